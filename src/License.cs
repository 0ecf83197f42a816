using System;

namespace BrabeDor.BulkImageResizer
{
    /// <summary>
    /// A licence as License.lic holds it, encrypted. Whether it is valid is decided by
    /// Security.ValidKey.
    /// </summary>
    [Serializable]
    public class License
    {
        private string _ID;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
    }
}
