/*
 * Lets the user edit four values of Program.Settings on two pages. The constructor adds one bar
 * button per page, with that page's panel in its Tag, and copies the settings into the controls;
 * OK copies them back and saves before closing.
 */
using System;
using Bulk_Image_Resizer.Controls;

namespace Bulk_Image_Resizer
{
    public partial class Options : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Edits the settings the program reads, on two pages picked from the bar on the left.
        /// OK saves them; Cancel leaves Program.Settings as it was.
        /// </summary>
        public Options()
        {
            InitializeComponent();
            outlookBar1.AddButton(new OutlookBarButton(outlookBar1) { Text = "General", Tag = panelGeneral, Image = Properties.Resources.Options_16 });
            outlookBar1.AddButton(new OutlookBarButton(outlookBar1) { Text = "Folders", Tag = panelFolders, Image = Properties.Resources.Folder_Large });
            outlookBar1.SelectedIndex = 0;

            chkAutoUpdate.Checked = Program.Settings.AutoUpdate;
            chkSendStats.Checked = Program.Settings.SendStats;
            chkSearchSubFolders.Checked = Program.Settings.SearchSubFolders;
            numSearchDepth.Value = Program.Settings.SearchDepth;
        }

        private void outlookBar1_ButtonClicked(OutlookBar sender, OutlookBarButton button)
        {
            // Each panel is visible only when the clicked button's Tag is that same panel object,
            // so one page shows at a time; a button whose Tag is neither panel hides both.
            panelGeneral.Visible = button.Tag == panelGeneral;
            panelFolders.Visible = button.Tag == panelFolders;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Program.Settings.AutoUpdate = chkAutoUpdate.Checked;
            Program.Settings.SendStats = chkSendStats.Checked;
            Program.Settings.SearchSubFolders = chkSearchSubFolders.Checked;
            // The cast keeps only the whole part of the control's decimal Value.
            Program.Settings.SearchDepth = (int)numSearchDepth.Value;
            Program.Settings.Save();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
