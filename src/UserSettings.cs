/*
 * Keeps the user's preferences and license state and reads and writes them as files in the
 * application folder. Load runs the options file through Security.Decrypt and deserializes it,
 * using defaults when that yields null. It then reads the license file the same way and sets
 * ValidKey from it. Save serializes and encrypts this instance back to the options file only.
 */
using BrabeDor.Utilities;

namespace Bulk_Image_Resizer
{
    public class UserSettings
    {
        private string _Theme;
        /// <summary>
        /// These initializers are the defaults a fresh instance carries when Load finds no usable
        /// options data.
        /// </summary>
        private bool _AutoUpdate = true;
        private bool _SendStats = true;
        private bool _AskForFeedback = true;
        /// <summary>
        /// Recomputed by Load from the license each time, so a value stored in the options file
        /// does not survive loading.
        /// </summary>
        private bool _ValidKey;
        private BrabeDor.BulkImageResizer.License _License;
        private int _SearchDepth = 5;
        private bool _SearchSubFolders = true;
        private int _TotalImagesConverted = 0;

        public string Theme
        {
            get { return _Theme; }
            set { _Theme = value; }
        }
        public bool AutoUpdate
        {
            get { return _AutoUpdate; }
            set { _AutoUpdate = value; }
        }
        public bool SendStats
        {
            get { return _SendStats; }
            set { _SendStats = value; }
        }
        public bool AskForFeedback
        {
            get { return _AskForFeedback; }
            set { _AskForFeedback = value; }
        }
        public BrabeDor.BulkImageResizer.License License
        {
            get { return _License; }
            set { _License = value; }
        }
        public bool ValidKey
        {
            get { return _ValidKey; }
            set { _ValidKey = value; }
        }
        public int SearchDepth
        {
            get { return _SearchDepth; }
            set { _SearchDepth = value; }
        }
        public bool SearchSubFolders
        {
            get { return _SearchSubFolders; }
            set { _SearchSubFolders = value; }
        }
        public int TotalImagesConverted
        {
            get { return _TotalImagesConverted; }
            set { _TotalImagesConverted = value; }
        }

        public static UserSettings Load()
        {
            // Exceptions from reading, decrypting or deserializing are not caught here; only a
            // null result falls back to defaults.
            UserSettings UserSettings = (UserSettings)Serialization.DeserializeObject(Security.Decrypt(FileUtilities.LoadFile(Program.ApplicationLocation + "Options.dat"), Utilities.Key, Utilities.Iv), typeof(UserSettings));
            if (UserSettings == null)
            {
                UserSettings = new UserSettings();
            }
            //load the License
            string LicenseXML = Security.Decrypt(FileUtilities.LoadFile(Program.ApplicationLocation + "License.lic"), Utilities.Key, Utilities.Iv);
            // Set through the field, replacing any license the options data carried.
            UserSettings._License = (BrabeDor.BulkImageResizer.License)Serialization.DeserializeObject(LicenseXML, typeof(BrabeDor.BulkImageResizer.License));
            UserSettings.ValidKey = Security.ValidKey(UserSettings.License);
            return UserSettings;
        }
        public void Save()
        {

            // License.lic is not written here.
            FileUtilities.SaveFile(Program.ApplicationLocation + "Options.dat", Security.Encrypt(Serialization.SerializeObject(this), Utilities.Key, Utilities.Iv));
        }
    }
}
