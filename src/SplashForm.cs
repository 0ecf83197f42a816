using System.Windows.Forms;

namespace Bulk_Image_Resizer
{
    public partial class SplashForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private static SplashForm _splash;

        /// <summary>
        /// Shows the product name while the main form loads; ImageResizer_Load closes it.
        /// </summary>
        public SplashForm()
        {
            InitializeComponent();
        }

        public static void ShowSplashScreen()
        {
            _splash = new SplashForm();
            _splash.Show();
            // Lets the window appear and paint before the main form is built.
            Application.DoEvents();
        }

        /// <summary>
        /// Does nothing when no splash screen is shown.
        /// </summary>
        public static void CloseForm()
        {
            if (_splash != null)
            {
                _splash.Close();
                _splash = null;
            }
        }
    }
}
