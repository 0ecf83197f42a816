using System;
using System.Reflection;

namespace Bulk_Image_Resizer
{
    public partial class About : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Shows the product name and the version of the running assembly.
        /// </summary>
        public About()
        {
            InitializeComponent();
            kryptonLabel2.Values.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
