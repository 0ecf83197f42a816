/*
 * Drives the program's secondary windows (trial notice, feedback, license loader, options, about)
 * and the main form's help and purchase commands through FormRunner. FormRunner calls handlers by
 * name and records each window that opens as "TypeName: text" before closing it. Effects outside
 * the window are checked through files: a log passed to TestEnvironment.FakeProgram, the
 * Communication.Outbox folder, and the settings and license files under
 * Program.ApplicationLocation. Each log is read only after a Pump, which gives the launched
 * process time to write it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bulk_Image_Resizer;
using Bulk_Image_Resizer.Controls;
using BrabeDor.BulkImageResizer;
using BrabeDor.Utilities;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace BulkImageResizer.Tests
{
    public class DialogTests
    {
        private readonly string _folder = TestEnvironment.Start();
        private const string PurchasePage = "http:/www.BrabeDor.com/products.aspx?Product=BulkImageResizer&Tab=Purchase";
        private const string NoticePurchasePage = "http:/www.vendor.example/products.aspx?Product=BulkImageResizer&Tab=Purchase";

        /// <summary>
        /// Gives an empty list while the outbox folder does not exist yet, so a before-and-after
        /// comparison still works when nothing has been sent.
        /// </summary>
        private static string[] Outbox()
        {
            return Directory.Exists(Communication.Outbox) ? Directory.GetFiles(Communication.Outbox) : new string[0];
        }

        [Fact]
        public void TheTrialNoticeContinuesActivatesOrOpensThePurchasePage()
        {
            string log = Path.Combine(_folder, "browser.log");
            using (TestEnvironment.FakeProgram(NoticePurchasePage, log))
            using (var notice = new FormRunner<DemoNotice>(new DemoNotice()))
            {
                notice.Click("kryptonButton1_Click");
                FormRunner<DemoNotice>.Pump(500);
                // Expects the address's last path segment followed by a space, once the trailing
                // newline is trimmed.
                Assert.Equal("products.aspx?Product=BulkImageResizer&Tab=Purchase ", File.ReadAllText(log).TrimEnd('\n'));

                notice.Click("kryptonButton2_Click");
                // Button two must open exactly one window, the license loader, and hide the
                // notice.
                Assert.StartsWith("LoadLicense", Assert.Single(notice.Dialogs));
                Assert.False(notice.Form.Visible);
            }
            using (var notice = new FormRunner<DemoNotice>(new DemoNotice()))
            {
                notice.Click("kryptonButton3_Click");
                Assert.False(notice.Form.Visible);
                Assert.Empty(notice.Dialogs);
            }
        }

        [Fact]
        public void FeedbackIsRefusedWhenEmptyAndSentEncryptedOtherwise()
        {
            string[] before = Outbox();
            using (var feedback = new FormRunner<Feedback>(new Feedback()))
            {
                feedback.Click("kryptonButton1_Click");
                Assert.Contains("Please write your feedback", Assert.Single(feedback.Dialogs));
                // The refused attempt must leave the outbox count unchanged, so no message was
                // written.
                Assert.Equal(before.Length, Outbox().Length);

                feedback.Get<TextBox>("kryptonTextBox1").Text = "Works well.";
                feedback.Click("kryptonButton1_Click");
                // Except against the earlier listing isolates the one new file from any that were
                // already there.
                string sent = Assert.Single(Outbox().Except(before));
                // Only the header lines are compared as plain text; the body is checked through
                // TestEnvironment.Sent, which must give back the typed feedback.
                Assert.StartsWith("Kind: Feedback\nProduct: BulkImageResizer\n", File.ReadAllText(sent));
                Assert.Equal("Works well.", TestEnvironment.Sent(sent));
                Assert.False(feedback.Form.Visible);
            }
        }

        [Fact]
        public void ALicenseIsCheckedAndRefusedSoTheProgramStaysATrial()
        {
            string license = Path.Combine(_folder, "key.lic");
            // Holds a License with ID 1234, serialized and encrypted with Utilities.Key and
            // Utilities.Iv; the test expects even this to be refused, and later overwrites the
            // same path with plain text that must also be refused.
            File.WriteAllText(license, Security.Encrypt(Serialization.SerializeObject(new License { ID = "1234" }), Utilities.Key, Utilities.Iv));
            using (var dialog = new FormRunner<LoadLicense>(new LoadLicense()))
            {
                dialog.Click("kryptonButton2_Click");
                Assert.Contains("Please choose a license file.", dialog.Dialogs.Last());

                dialog.Get<TextBox>("kryptonTextBox1").Text = license;
                dialog.Click("kryptonButton2_Click");
                Assert.Contains("The license file is not valid.", dialog.Dialogs.Last());

                File.WriteAllText(license, "not a licence");
                dialog.Click("kryptonButton2_Click");
                Assert.Contains("The license file is not valid.", dialog.Dialogs.Last());

                // After both refusals nothing may change: the key stays invalid, no license is
                // held, and no License.lic is written.
                Assert.False(Program.Settings.ValidKey);
                Assert.Null(Program.Settings.License);
                Assert.False(File.Exists(Program.ApplicationLocation + "License.lic"));
            }
        }

        [Fact]
        public void OptionsPickAPageAndSaveOnOkOnly()
        {
            using (var options = new FormRunner<Options>(new Options()))
            {
                var bar = options.Get<OutlookBar>("outlookBar1");
                // OnMouseClick is protected, so it is invoked by reflection; y = ButtonHeight + 5
                // (35 with a height of 30) must select index 1, which shows the folders panel.
                typeof(OutlookBar).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, bar.ButtonHeight + 5, 0) });
                Assert.Equal(1, bar.SelectedIndex);
                Assert.True(options.Get<Panel>("panelFolders").Visible);
                Assert.False(options.Get<Panel>("panelGeneral").Visible);

                options.Get<CheckBox>("chkSearchSubFolders").Checked = false;
                options.Get<NumericUpDown>("numSearchDepth").Value = 3;
                options.Get<CheckBox>("chkSendStats").Checked = false;
                // Cancel must discard every edit: SearchSubFolders keeps its true value and no
                // Options.dat appears.
                options.Click("btnCancel_Click");
                Assert.True(Program.Settings.SearchSubFolders);
                Assert.False(File.Exists(Program.ApplicationLocation + "Options.dat"));
            }
            using (var options = new FormRunner<Options>(new Options()))
            {
                options.Get<CheckBox>("chkAutoUpdate").Checked = false;
                options.Get<NumericUpDown>("numSearchDepth").Value = 3;
                options.Click("btnOK_Click");
                // Reloading from disk proves that OK wrote the file, and the next assertion shows
                // that it also updated Program.Settings.
                UserSettings saved = UserSettings.Load();
                Assert.False(saved.AutoUpdate);
                Assert.Equal(3, saved.SearchDepth);
                Assert.Equal(3, Program.Settings.SearchDepth);
                // SendStats is still true because it was changed only on the cancelled form.
                Assert.True(saved.SendStats);
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            using (var about = new FormRunner<About>(new About()))
                Assert.Equal("Version " + typeof(About).Assembly.GetName().Version, about.Get<KryptonLabel>("kryptonLabel2").Text);
        }

        [Fact]
        public void HelpOpensTheHelpFileOrSaysSoAndPurchaseOpensThePage()
        {
            string log = Path.Combine(_folder, "browser.log");
            string helpLog = Path.Combine(_folder, "help.log");
            using (TestEnvironment.FakeProgram(PurchasePage, log))
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                app.Click("helpToolStripMenuItem1_Click");
                // With no program set up for the help file, the main form shows a Message window
                // instead.
                Assert.Equal("Message: Can not find the help file!", app.Dialogs.Last());

                // The count taken here shows that the second help click opens no window.
                int dialogs = app.Dialogs.Count;
                using (TestEnvironment.FakeProgram("Bulk Image Resizer.chm", helpLog))
                    app.Click("helpToolStripMenuItem1_Click");
                FormRunner<ImageResizer>.Pump(500);
                Assert.Equal("Bulk Image Resizer.chm \n", File.ReadAllText(helpLog));
                Assert.Equal(dialogs, app.Dialogs.Count);

                app.Click("ttP_Click");
                FormRunner<ImageResizer>.Pump(500);
                Assert.StartsWith("products.aspx?Product=BulkImageResizer&Tab=Purchase", File.ReadAllText(log));

                app.Click("ttLL_Click");
                Assert.StartsWith("LoadLicense", app.Dialogs.Last());
                // The loader opens but loads nothing, so the title keeps the trial suffix.
                Assert.EndsWith(" - Trial Version", app.Form.Text);
            }
        }
    }
}
