/*
 * Checks that the feedback box is not empty, then encrypts its text with Utilities.Key and
 * Utilities.Iv, sends it through Communication.SendToServer and closes the dialog.
 */
using System;
using BrabeDor.Utilities;

namespace Bulk_Image_Resizer
{
    public partial class Feedback : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Sends the user's text to the server, encrypted as the statistics are.
        /// </summary>
        public Feedback()
        {
            InitializeComponent();
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            // An empty box shows an error and keeps the dialog open.
            if (kryptonTextBox1.Text.Length == 0)
            {
                new Message(Properties.Resources.Error, "Please write your feedback before sending it.").ShowDialog();
                return;
            }
            Communication.SendToServer("Feedback", Security.Encrypt(kryptonTextBox1.Text, Utilities.Key, Utilities.Iv), "BulkImageResizer");
            this.Close();
        }
    }
}
