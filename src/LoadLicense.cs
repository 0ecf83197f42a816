/*
 * Lets the user pick a licence file, decrypts and deserialises it into a License, and checks it
 * with Security.ValidKey. On success the still-encrypted text is copied to License.lic beside the
 * application and Program.Settings is marked licensed. On failure an error is shown and the dialog
 * stays open.
 */
using System;
using System.Windows.Forms;
using BrabeDor.BulkImageResizer;
using BrabeDor.Utilities;

namespace Bulk_Image_Resizer
{
    public partial class LoadLicense : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Reads a licence file the way UserSettings.Load reads License.lic and checks it; a valid
        /// one is kept as License.lic and activates the program.
        /// </summary>
        public LoadLicense()
        {
            InitializeComponent();
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            var of = new OpenFileDialog();
            of.Filter = "License files|*.lic|All files|*.*";
            // Cancelling the file dialog leaves the path box unchanged.
            if (of.ShowDialog() == DialogResult.OK)
            {
                kryptonTextBox1.Text = of.FileName;
            }
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            if (kryptonTextBox1.Text.Length == 0)
            {
                new Message(Properties.Resources.Error, "Please choose a license file.").ShowDialog();
                return;
            }
            // The raw encrypted text is kept so that the saved copy stays encrypted.
            string LicenseText = FileUtilities.LoadFile(kryptonTextBox1.Text);
            License License = (License)Serialization.DeserializeObject(Security.Decrypt(LicenseText, Utilities.Key, Utilities.Iv), typeof(License));
            // A null result or a failed key check rejects the file; nothing is saved and the
            // settings stay as they were.
            if (License == null || !Security.ValidKey(License))
            {
                new Message(Properties.Resources.Error, "The license file is not valid. The program stays a trial version.").ShowDialog();
                return;
            }
            // The file is written before the settings change, so if saving throws, the settings
            // are not marked licensed.
            FileUtilities.SaveFile(Program.ApplicationLocation + "License.lic", LicenseText);
            Program.Settings.License = License;
            Program.Settings.ValidKey = true;
            this.Close();
        }

        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
