// Stand-in for the maker's update service (BrabeDor.Updater): it contacts nothing and finds no
// update.
using System;
using System.Drawing;

namespace BrabeDor.Updater
{
    public class BrabeDorUpdater
    {
        private readonly string _product;

        public BrabeDorUpdater(string product, Guid updateGuid, string publicKey, string url)
        {
            _product = product;
        }

        public Icon NotificationIcon { get; set; }

        public void Start()
        {
            Console.WriteLine("Update check for " + _product + ": no update found.");
        }

        public void Cancel()
        {
        }
    }
}
