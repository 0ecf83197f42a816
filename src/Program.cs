/*
 * Starts the application and tears it down. Main hooks exception logging, builds the data folder
 * path, loads the shared Settings and Statistic, and may start a background updater. It then shows
 * the splash screen and runs the main form. When the form closes, it saves settings, may send
 * encrypted statistics, saves the statistics and stops the updater.
 */
using System;
using System.Windows.Forms;
using System.IO;
using BrabeDor.Updater;
using BrabeDor.Utilities;
using Bulk_Image_Resizer.Properties;
using BrabeDor.BulkImageResizer;

namespace Bulk_Image_Resizer
{
    /// <summary>
    /// Main startup class.
    /// </summary>
    static class Program
    {
        #region Private Fields
        /// <summary>
        /// Stays null unless Update manages to construct the updater; Main checks for null before
        /// cancelling it.
        /// </summary>
        private static BrabeDorUpdater _updater = null;
        #endregion

        #region Public Fields
        public static UserSettings Settings;
        public static Statistic Statistic;
        public static string ApplicationLocation;
        #endregion
        #region Private Methods
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // CatchException sends UI-thread exceptions to Application.ThreadException; the
            // AppDomain handler below sees exceptions from other threads.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            //Setup application data directory
            String appDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Combines the per-user local application data folder with a fixed relative subfolder.
            ApplicationLocation = Path.Combine(appDataDirectory, @"BrabeDor\BulkImageResizer\");
            
            //Load settings
            Settings = UserSettings.Load();
            Statistic = Statistics.Load();
            Statistic.ProductInfo = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);

            // Both calls come before any window, splash screen or update UI is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (Settings.AutoUpdate)
                Update();
            Statistic.AddAudit("Startup");
            SplashForm.ShowSplashScreen();
            // Application.Run blocks until the main form closes, so the lines that follow run at
            // shutdown.
            Application.Run(new ImageResizer());
            Statistic.AddAudit("Shutdown");
            Settings.Save();
                            
            
            //Send statistics
            if (Settings.SendStats)
            {
                try
                {
                    // A license ID is recorded only when the key is valid.
                    Statistic.Licensed = Settings.ValidKey;
                    if (Settings.ValidKey)
                        Statistic.LicenseID = Settings.License.ID;

                    // The statistic is serialized, then encrypted with the key and IV held by
                    // Utilities before upload.
                    String encryptedStatistic = Security.Encrypt(Serialization.SerializeObject(Statistic), Utilities.Key, Utilities.Iv);

                    Communication.SendToServer("Statistics", encryptedStatistic, "BulkImageResizer");

                    //Clear Statistics
                    Statistic = new Statistic();
                }
                catch (Exception)
                {
                }
            }

            // Runs whether sending was off, failed or succeeded.
            Statistics.Save(Statistic);

            if (_updater != null)
                _updater.Cancel();
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// Builds the updater from a product name, an empty Guid, an RSA public key and an update
        /// address, sets its icon and starts it. Exceptions are swallowed so startup goes on
        /// without updates.
        /// </summary>
        public static void Update()
        {
            Guid updateGuid = Guid.Empty;

            try
            {
                _updater = new BrabeDorUpdater("BrabeDor Bulk Image Resizer", updateGuid, "<RSAKeyValue><Modulus>jazsz5Ymmt0btFiIMVDKwUlmrVnDc7/pwimSyPSyRGXCQwh04sKfTHI2GF2Y5aAtJziPwsimVvULpZCnG17lbtAra6qzF5IxxkpwQwyAL/EPXGtJohAflBcdPtVMnpUFdxliaDHhFAiwQZGX5ri2exTgvTfktRekW6vj5ugPzbk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>", "http://updates.example/softwareupdates/bulkimageresizer/");
                _updater.NotificationIcon = Resources.ImageResizer;
                _updater.Start();
            }
            catch
            {
            }
        }

        #endregion
        #region Events
        /// <summary>
        /// Logs the exception's full text as an audit entry. The try block covers a failed cast and
        /// a Statistic that is still null, since this handler is attached before statistics load.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var ex = (Exception)e.ExceptionObject;
                Statistic.AddAudit("Error:" + ex);
            }
            catch
            {
            }
        }
        #endregion

    }
}
