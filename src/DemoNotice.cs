/*
 * Shows a demo notice whose buttons open the license dialog, open the purchase page in the
 * browser, or just close the notice.
 */
using System;
using System.Windows.Forms;

namespace Bulk_Image_Resizer
{
    public partial class DemoNotice : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public DemoNotice()
        {
            InitializeComponent();
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            LoadLicense LoadLicense = new LoadLicense();
            LoadLicense.ShowDialog();
            LoadLicense.Dispose();
            // Runs after the modal license dialog returns, so the notice closes whatever the
            // activation outcome.
            this.Close();
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/products.aspx?Product=BulkImageResizer&Tab=Purchase");
        }

        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
