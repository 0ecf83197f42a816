using System;

namespace Bulk_Image_Resizer
{
    public partial class Message : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// The modal box for errors and notices: the title in the caption, the text above OK.
        /// </summary>
        public Message(string title, string text)
        {
            InitializeComponent();
            Text = title;
            kryptonWrapLabel1.Text = text;
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
