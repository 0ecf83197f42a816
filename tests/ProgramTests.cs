/*
 * Runs the real program entry point under a separate data folder. It checks the
 * unhandled-exception handler, the window title, the saved settings, and whether statistics go to
 * the communication outbox or stay in the encrypted statistics file. RunMain uses a Windows Forms
 * timer, whose ticks run on the message loop that Main starts. The timer closes the trial notice,
 * then exits the program once the main window stands alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bulk_Image_Resizer;
using BrabeDor.BulkImageResizer;
using BrabeDor.Utilities;
using Xunit;

namespace BulkImageResizer.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Runs Program.Main with the application folder under a new data folder, answers the
        /// trial notice, then chooses File > Exit once the main window is up.
        /// </summary>
        private static string RunMain(string data, out string title)
        {
            // The application folder is placed under XDG_DATA_HOME, as the later StartsWith check
            // on ApplicationLocation expects.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            string seen = null;
            var user = new Timer { Interval = 100 };
            user.Tick += delegate
            {
                // OpenForms is copied first because closing a form changes the collection while it
                // is being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open is DemoNotice)
                        open.Close();
                    else if (open is ImageResizer && open.Visible && Application.OpenForms.Count == 1)
                    {
                        seen = open.Text;
                        // The timer is stopped before Exit is clicked through the private menu
                        // field, so the program's normal shutdown runs once and Main returns.
                        user.Stop();
                        ((ToolStripMenuItem)typeof(ImageResizer).GetField("exitToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open)).PerformClick();
                    }
                }
            };
            user.Start();
            // Invoke blocks until Main returns, which happens only after the timer has clicked
            // Exit.
            typeof(ImageResizer).Assembly.EntryPoint.Invoke(null, null);
            user.Stop();
            title = seen;
            return Program.ApplicationLocation;
        }

        private static Statistic Saved(string location)
        {
            // Statistics.dat is stored encrypted with Utilities.Key and Utilities.Iv; it is
            // decrypted first and then deserialized.
            return (Statistic)Serialization.DeserializeObject(Security.Decrypt(File.ReadAllText(location + "Statistics.dat"), Utilities.Key, Utilities.Iv), typeof(Statistic));
        }

        [Fact]
        public void AnErrorOnAnotherThreadIsWrittenToTheAudit()
        {
            TestEnvironment.Start();
            MethodInfo handler = typeof(ImageResizer).Assembly.GetType("Bulk_Image_Resizer.Program").GetMethod("CurrentDomain_UnhandledException", BindingFlags.NonPublic | BindingFlags.Static);
            // The handler is private, so it is invoked by reflection; the audit entry it writes
            // starts with Error: followed by the exception text.
            handler.Invoke(null, new object[] { null, new UnhandledExceptionEventArgs(new InvalidOperationException("lost"), false) });
            Assert.StartsWith("Error:System.InvalidOperationException: lost", Program.Statistic.Audits.Last().Text);

            Program.Statistic = null;
            // With no Statistic, the handler must still return without throwing, or Invoke would
            // raise and fail the test.
            handler.Invoke(null, new object[] { null, new UnhandledExceptionEventArgs(new InvalidOperationException("lost"), false) });
        }

        [Fact]
        public void StartAndExitKeepTheSettingsAndSendOrKeepTheStatistics()
        {
            // A fresh GUID folder means the first run finds no saved settings.
            string data = Path.Combine(Path.GetTempPath(), "bir-tests", Guid.NewGuid().ToString("N"));
            // Files already in the outbox are noted, so only those this test adds are counted.
            string[] before = Directory.Exists(Communication.Outbox) ? Directory.GetFiles(Communication.Outbox) : new string[0];
            string title;
            string location = RunMain(data, out title);

            Assert.StartsWith(data, location);
            Assert.Equal("Bulk Image Resizer - Trial Version", title);
            Assert.True(UserSettings.Load().SendStats);
            // With SendStats on by default, the statistics go to the outbox and the saved file
            // keeps no audits.
            Assert.Empty(Saved(location).Audits);
            string sent = Assert.Single(Directory.GetFiles(Communication.Outbox).Except(before));
            string statistics = TestEnvironment.Sent(sent);
            Assert.Contains("<Text>Startup</Text>", statistics);
            Assert.Contains("<Text>Shutdown</Text>", statistics);
            Assert.Contains("<Licensed>false</Licensed>", statistics);

            Program.Settings.SendStats = false;
            Program.Settings.Save();
            // With SendStats off, the second run keeps its Startup and Shutdown audits in the file
            // and adds nothing to the outbox.
            RunMain(data, out title);
            Assert.Equal(new[] { "Startup", "Shutdown" }, Saved(location).Audits.Select(a => a.Text).ToArray());
            Assert.Single(Directory.GetFiles(Communication.Outbox).Except(before));
        }
    }
}
