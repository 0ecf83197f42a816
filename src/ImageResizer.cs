/*
 * Main window of a batch image converter: files go into a bound data table shown in a grid, and
 * Start turns the table into a queue that worker threads drain. btnStart_Click checks the inputs,
 * copies the settings into fields, fills FilesToBeConverted and starts one low-priority thread per
 * processor, capped at the row count. Each worker runs Parse, which converts files one at a time
 * through ImageResize and puts each finished file on FilesConverted or FilesFailed. UpdateProgress
 * runs on the UI thread through Invoke and turns those queues into row icons and progress. The
 * last worker to finish calls EndParse, which resets the shared state and unlocks the controls;
 * Stop and closing the form call EndParse too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using BrabeDor.BulkImageResizer;

namespace Bulk_Image_Resizer
{
    public partial class ImageResizer : KryptonForm
    {
        #region global variables
        /// <summary>
        /// Worker threads of the current run. EndParse empties the list, and btnStart_Click indexes
        /// it from 0 when it adds threads, so it must be empty before a new run.
        /// </summary>
        private readonly List<Thread> _conversionThreads = new List<Thread>();
        /// <summary>
        /// Shared file-name counter for the "(n)" tag. It is reset to 0 per run and raised with
        /// Interlocked because several workers use it at once.
        /// </summary>
        private int _counter;
        /// <summary>
        /// Number of images queued in this session. It is never reset here, so it adds up across
        /// runs and drives the per-session trial cap.
        /// </summary>
        private int _imgnum;
        /// <summary>
        /// Quality from trackBar1, which ranges from 1 to 100. It is copied at start so the workers
        /// see one fixed value.
        /// </summary>
        private int _jpegQuality;
        /// <summary>
        /// Text of the selected measurement item. The switch in btnStart_Click maps it to
        /// _measurementType.
        /// </summary>
        private string _measurement;
        private ImageResize.Measurement _measurementType;
        /// <summary>
        /// Files processed so far in the run, whether they succeeded or failed. Workers raise it
        /// with Interlocked and UpdateProgress copies it into the progress bar.
        /// </summary>
        private int _numFilesConverted;
        /// <summary>
        /// Output type code taken from inside the parentheses of the drpType item. It stays empty
        /// when the first item is selected.
        /// </summary>
        private string _outputType;
        /// <summary>
        /// Width in pixels that headerAdvanced_Click gives the advanced panel before it clicks the
        /// panel's button.
        /// </summary>
        private const int advancedHeaderWidth = 200;
        #endregion

        #region Queues
        //***********************************
        private Queue<FileInfo> FilesConverted = new Queue<FileInfo>();
        //***********************************
        private Queue<FileInfo> FilesFailed = new Queue<FileInfo>();
        //***********************************
        private Queue<FileInfo> FilesToBeConverted = new Queue<FileInfo>();
        //***********************************
        #endregion

        #region Main Form Events

        public ImageResizer()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            // Program.Settings.Theme holds the ToString of the last palette, which
            // KryptonManager_GlobalPaletteChanged saves. The code creates an instance from that
            // name in the Krypton assembly. If this throws, the exception is swallowed and the
            // palette set by the designer stays.
            try // Apply the chosen palette when the form is first loaded
            {
                kryptonManager1.GlobalPalette =
                    (IPalette)System.Reflection.Assembly.GetAssembly(typeof(KryptonManager)).CreateInstance(Program.Settings.Theme);
            }
            catch
            {
            }
        }

        private void ImageResizer_Load(object sender, EventArgs e)
        {
            // Subscribing before any palette change lets later theme picks save the setting and
            // refresh colours and menu checks.
            KryptonManager.GlobalPaletteChanged += KryptonManager_GlobalPaletteChanged;

            // Change the color theme of the form
            ChangeColor();

            // Initialize the combobox with default value
            drpType.SelectedIndex = 0;

            // Enables and disables textboxes based on radiobutton selection
            rd_CheckedChanged(null, null);

            // Position for toolstrip label
            ImageResizer_Resize(null, null);

            // Default value measurement drop down
            drpMeasure.SelectedIndex = 0;

            // Bind the label to the trackbar, so it always shows the correct value
            lblQuality.DataBindings.Add("Text", trackBar1, "Value");

            // Update the lblNewName
            txtPrefix_TextChanged(null, null);

            // Prepares the helper data used later by AddFile and AddRowToGrid, such as the
            // extension filter and the valid extensions.
            Utilities.Load();

            // Close the splashscreen
            SplashForm.CloseForm();
            // The splash screen is closed first so the main window shows before any demo dialog
            // opens over it.
            Show();

            // Demo notice
            if (!Program.Settings.ValidKey)
            {
                // Modal, so loading waits until the notice is closed.
                var dm = new DemoNotice();
                dm.ShowDialog();
            }

            // Without a valid key the title gets a suffix that ttLL_Click removes later. With a
            // key, the separator and the two licence menu items are hidden.
            if (!Program.Settings.ValidKey)
            {
                Text += " - Trial Version";
            }
            else
            {
                ttS.Visible = ttP.Visible = ttLL.Visible = false;
            }
        }

        private void ImageResizer_Resize(object sender, EventArgs e)
        {
            // Spring is turned off so the label's current width can be read as a fixed value while
            // the bar is sized.
            toolStripStatusLabel1.Spring = false;

            // The bar takes the form width minus both labels and a 30-pixel margin. For example, a
            // width of 800 with labels of 100 and 50 gives 620.
            progressbar.Width = Width - lblStatus.Width - toolStripStatusLabel1.Width - 30;

            // Spring is turned back on so the label takes up whatever space the bar leaves.
            toolStripStatusLabel1.Spring = true;
        }

        private void ImageResizer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form goes through the same teardown as Stop, so no run stays active
            // after the window goes away.
            EndParse();
        }

        #endregion

        #region Menu

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmAbout = new About();
            frmAbout.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends any run before Close. Close raises FormClosing, which runs
            // ImageResizer_FormClosing.
            EndParse();
            Close();
         }

        /// <summary>
        /// Each theme item shares this handler, and the sender picks the palette. Check marks are
        /// not set here. ChangeColor sets them when the palette-changed handler runs, and that
        /// handler also saves the choice.
        /// </summary>
        private void themeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender == menuOffice2007Blue)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2007Blue;
                return;
            }
            if (sender == menuOffice2007Silver)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2007Silver;
                return;
            }
            if (sender == menuOffice2007Black)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2007Black;
                return;
            }
            if (sender == menuOffice2003)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.ProfessionalOffice2003;
                return;
            }
            if (sender == menuSystem)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.ProfessionalSystem;
                return;
            }
            if (sender == menuSparkleBlue)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.SparkleBlue;
                return;
            }
            if (sender == menuOffice2010Blue)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2010Blue;
                return;
            }
            if (sender == menuOffice2010Silver)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2010Silver;
                return;
            }
            if (sender == menuOffice2010Black)
            {
                kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2010Black;
            }
        }

        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var frmOptions = new Options();
            frmOptions.ShowDialog();
        }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmfeedback = new Feedback();
            frmfeedback.ShowDialog();
        }

        private void ttP_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.BrabeDor.com/products.aspx?Product=BulkImageResizer&Tab=Purchase");
        }

        private void ttLL_Click(object sender, EventArgs e)
        {
            // Modal, so the key is checked again only after the licence dialog closes.
            var ld = new LoadLicense();
            ld.ShowDialog();
            if (Program.Settings.ValidKey)
            {
                // Removes the suffix added in ImageResizer_Load and hides the licence items, the
                // same as a licensed start does.
                Text = Text.Replace(" - Trial Version", "");
                ttS.Visible = ttP.Visible = ttLL.Visible = false;

            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is relative, so the help file is looked up from the working directory.
                // Any failure to start it shows the error message.
                System.Diagnostics.Process.Start("Bulk Image Resizer.chm");
            }
            catch (Exception)
            {
                new Message(Properties.Resources.Error, "Can not find the help file!").ShowDialog();
            }
        }

        #endregion

        #region Button Events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddFile();
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            AddFolder();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The grid is bound to the files table, so removing a grid row also removes its row
            // from that table.
            foreach (DataGridViewRow Item in dgFiles.SelectedRows)
            {
                dgFiles.Rows.Remove(Item);
            }

            dgFiles.ClearSelection();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the bound table. The grid empties through the binding source.
            filesDataSet.Tables[0].Clear();
        }

        /// <summary>
        /// Used for all three mode radio buttons and called directly with nulls to resync. The
        /// disabled dimension is set to 0, so Width mode sends height 0 and Height mode sends width
        /// 0. chkFitImage is enabled only in Both mode.
        /// </summary>
        private void rd_CheckedChanged(object sender, EventArgs e)
        {
            if (rdWidth.Checked == true)
            {
                numHeight.Value = 0;
                numHeight.Enabled = false;
                numWidth.Enabled = true;
                chkFitImage.Enabled = false;
            }
            else if (rdHeight.Checked == true)
            {
                numWidth.Value = 0;
                numHeight.Enabled = true;
                numWidth.Enabled = false;
                chkFitImage.Enabled = false;
            }
            else if (rdBoth.Checked == true)
            {
                numHeight.Enabled = true;
                numWidth.Enabled = true;
                chkFitImage.Enabled = true;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var fb = new FolderBrowserDialog();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                txtOutput.Text = fb.SelectedPath;
            }
        }

        /// <summary>
        /// The button doubles as Stop. While a run is active its text is ConvertButtonStop, and a
        /// click ends the run instead of starting one.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (btnStart.Text == Properties.Resources.ConvertButtonStop)
            {
                EndParse();
                return;
            }
            // Checks run in order: at least one row, a real output folder, a non-zero size for the
            // mode, then the trial caps. The first check that fails shows a message and returns
            // before any state changes.
            if (filesDataSet.Tables[0].Rows.Count == 0)
            {
                new Message(Properties.Resources.Error, Properties.Resources.AtLeastImage).ShowDialog();
                return;
            }

            try
            {
                // An empty or malformed path makes the DirectoryInfo constructor throw. The catch
                // below shows the same folder message as a missing folder.
                var directory = new DirectoryInfo(txtOutput.Text);

                if (!directory.Exists)
                {
                    new Message(Properties.Resources.Error, Properties.Resources.ValidFolder).ShowDialog();
                    return;
                }
            }
            catch
            {
                new Message(Properties.Resources.Error, Properties.Resources.ValidFolder).ShowDialog();
                return;
            }

            if (rdWidth.Checked)
            {
                if (numWidth.Value == 0)
                {
                    new Message(Properties.Resources.Error, Properties.Resources.ProvideWidth).ShowDialog();
                    return;
                }
            }
            if (rdHeight.Checked)
            {
                if (numHeight.Value == 0)
                {
                    new Message(Properties.Resources.Error, Properties.Resources.ProvideHeight).ShowDialog();
                    return;
                }
            }
            if (rdBoth.Checked)
            {
                if (numWidth.Value == 0 || numHeight.Value == 0)
                {
                    new Message(Properties.Resources.Error, Properties.Resources.ProvideBoth).ShowDialog();
                    return;
                }
            }
            // _imgnum counts this session and TotalImagesConverted counts across sessions. Over
            // either cap, an unlicensed start is refused. Otherwise only a notice is shown and the
            // run goes on.
            if (!Program.Settings.ValidKey && _imgnum > 10)
            {
                new Message(Properties.Resources.Error, "You are running the trial version. You have already resized 10 images this session, and 20 images maximum. To purchase a license, please navigate to Help->Purchase or visit www.BrabeDor.com").ShowDialog();
                return;
            }
            if (!Program.Settings.ValidKey && Program.Settings.TotalImagesConverted > 20)
            {
                new Message(Properties.Resources.Error, "You are running the trial version. You have already resized 20 images in total. To purchase a license, please navigate to Help->Purchase or visit www.BrabeDor.com").ShowDialog();
                return;
            }
            if (!Program.Settings.ValidKey)
            {
                new Message(Properties.Resources.Error, "You are running the trial version. The program will resize the first 10 images only per session. To purchase a license, please navigate to Help->Purchase or visit www.BrabeDor.com").ShowDialog();
            }
            // Read before StartParse disables the drop-down.
            _measurement = drpMeasure.SelectedItem.ToString();

            StartParse();

            // Update Progress Bar
            progressbar.Maximum = filesDataSet.Tables[0].Rows.Count;
            // The maximum is the full row count even when fewer files are queued.
            progressbar.Value = 0;

            // Loads the queue. This will be removed once each item is converted
            FilesToBeConverted.Clear();
            // Reset so the progress bar starts again from 0 for this run.
            _numFilesConverted = 0;

            // Each queued row raises both counters before the caps are checked. Once either count
            // goes past its limit for an unlicensed copy, queuing stops and the rest of the rows
            // are left out of this run.
            foreach (FilesDataSet.DataTableFilesRow data in filesDataSet.Tables[0].Rows)
            {
                Program.Settings.TotalImagesConverted++;
                _imgnum++;
                var file = new FileInfo(data.FullPath);
                FilesToBeConverted.Enqueue(file);

                if (!Program.Settings.ValidKey && _imgnum > 10)
                {
                    break;
                }
                if (!Program.Settings.ValidKey && Program.Settings.TotalImagesConverted > 20)
                {
                   break;
                }
            }

            // Enums and Ints

            switch (_measurement)
            {
                // The strings must match the measurement items exactly. Text outside these four
                // cases leaves _measurementType as it was.
                case "Inch":
                    _measurementType = ImageResize.Measurement.Inch;
                    break;
                case "Pixels":
                    _measurementType = ImageResize.Measurement.Pixel;
                    break;
                case "Millimeter":
                    _measurementType = ImageResize.Measurement.Millimeter;
                    break;
                case "Percent":
                    _measurementType = ImageResize.Measurement.Percent;
                    break;
            }

            // The track bar value is passed to the workers as the quality setting.
            _jpegQuality = trackBar1.Value;

            if (drpType.SelectedIndex > 0)
            {
                // Takes the text between the first character and the first ")". For example, an
                // item shaped like "(abc) Description" gives "abc".
                _outputType = drpType.SelectedItem.ToString().Substring(1, drpType.SelectedItem.ToString().IndexOf(")") - 1);
            }
            else
            {
                // Index 0 sends an empty type to ResizeImage.
                _outputType = "";
            }


            // Create the threads
            int procCount = Environment.ProcessorCount;
            // One thread per processor, but never more threads than rows. For example, 8
            // processors and 3 rows give 3 threads.
            if (procCount > filesDataSet.Tables[0].Rows.Count)
                procCount = filesDataSet.Tables[0].Rows.Count;

            // Counter numbering restarts at 1 for every run, because Interlocked.Increment returns
            // 1 first.
            _counter = 0;
            for (int i = 0; i < procCount; i++)
            {
                // All threads share the one queue. Lowest priority keeps the UI responsive while
                // they work.
                _conversionThreads.Add(new Thread(Parse));
                _conversionThreads[i].Priority = ThreadPriority.Lowest;
            }

            // Records the run's settings for Program.Statistic. Method is a flag string such as
            // "False-False-True" in Width mode. Size joins width and height, for example "800-0".
            var conv = new Conversion();
            conv.Measurement = _measurement;
            conv.Method = rdBoth.Checked + "-" + rdHeight.Checked + "-" + rdWidth.Checked;
            conv.Quality = _jpegQuality.ToString();
            conv.Type = drpType.SelectedItem.ToString();
            conv.NumImages = FilesToBeConverted.Count;
            conv.Size = numWidth.Value + "-" + numHeight.Value;
            conv.Start = DateTime.Now;
            conv.Prefix = txtPrefix.Text;
            conv.Suffix = txtSuffix.Text;

            Program.Statistic.Add(conv);

            // Start the threads and convert baby!
            foreach (Thread th in _conversionThreads)
            {
                // Threads start only after every shared field and the queue are set, since Parse
                // reads them right away.
                th.Start();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Locks the inputs for the run, turns Start into Stop, shows the progress bar and sizes it
        /// again now that it is visible.
        /// </summary>
        private void StartParse()
        {
            dgFiles.ReadOnly = true;
            headerFlip.Enabled = false;
            headerRotate.Enabled = false;
            headerNaming.Enabled = false;

            rdWidth.Enabled = false;
            rdHeight.Enabled = false;
            rdBoth.Enabled = false;
            numWidth.Enabled = false;
            numHeight.Enabled = false;
            txtPrefix.Enabled = false;
            txtSuffix.Enabled = false;
            txtOutput.Enabled = false;
            btnBrowse.Enabled = false;
            btnAdd.Enabled = false;
            btnRemove.Enabled = false;
            btnClear.Enabled = false;
            drpMeasure.Enabled = false;
            trackBar1.Enabled = false;
            drpType.Enabled = false;

            progressbar.Visible = true;

            btnStart.Text = Properties.Resources.ConvertButtonStop;
            lblStatus.Text = "Converting";

            ImageResizer_Resize(null, null);
        }

        private void EndParse()
        {
            // Aborts each listed thread whose state is not Running. Any exception thrown by Abort
            // is swallowed.
            foreach (Thread th in _conversionThreads)
            {
                if (th.ThreadState != ThreadState.Running)
                {
                    try
                    {
                        th.Abort();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Drains whatever results are still queued into the grid icons before the run state is
            // cleared.
            UpdateProgress();
            Program.Statistic.EndConvert();

            // Empty the queue and thread list
            FilesToBeConverted.Clear();
            // The list must be emptied here, because btnStart_Click indexes _conversionThreads[i]
            // from 0 when it adds new threads.
            _conversionThreads.Clear();
            
            // Re-enables the controls that StartParse disabled and restores the Start text and the
            // idle status.
            drpType.Enabled = true;

            dgFiles.ReadOnly = false;
            headerFlip.Enabled = true;
            headerRotate.Enabled = true;
            headerNaming.Enabled = true;
            
            rdWidth.Enabled = true;
            rdHeight.Enabled = true;
            rdBoth.Enabled = true;
            numWidth.Enabled = true;
            numHeight.Enabled = true;
            txtPrefix.Enabled = true;
            txtSuffix.Enabled = true;
            txtOutput.Enabled = true;
            btnBrowse.Enabled = true;
            btnAdd.Enabled = true;
            btnRemove.Enabled = true;
            btnClear.Enabled = true;
            drpMeasure.Enabled = true;
            trackBar1.Enabled = true;
            progressbar.Visible = false;

            btnStart.Text = Properties.Resources.ConvertButtonStart;
            lblStatus.Text = Properties.Resources.Idle;

            // StartParse disabled the size boxes and the code above enabled both. This resync
            // applies the current mode again, disabling and zeroing the unused dimension.
            rd_CheckedChanged(null, null);
            ImageResizer_Resize(null, null);
        }

        /// <summary>
        ///  Updates the Progress bar and flags images as success/failure
        /// </summary>
        private void UpdateProgress()
        {
            // Must run on the UI thread. Parse reaches it through Invoke and EndParse calls it
            // directly.
            progressbar.Value = _numFilesConverted;

            // Mark files as successfuly resized
            while (FilesConverted.Count > 0)
            {
                FileInfo pic;
                // Only the dequeue is locked, so workers can keep adding while the grid rows are
                // searched.
                lock (FilesConverted) // prevent others from accessing
                {
                    pic = FilesConverted.Dequeue();
                }
                // Finds rows by full path, which means a scan of the whole table for each file. A
                // match changes the row's icon, and the Image column shows it.
                foreach (FilesDataSet.DataTableFilesRow data in filesDataSet.Tables[0].Rows)
                {
                    if (data.FullPath == pic.FullName)
                    {
                        data.Image = Properties.Resources.Pic_OK;
                    }
                }
            }

            // Mark files failed to resized
            while (FilesFailed.Count > 0)
            {
                FileInfo pic;
                lock (FilesFailed) // prevent others from accessing
                {
                    pic = FilesFailed.Dequeue();
                }
                foreach (FilesDataSet.DataTableFilesRow data in filesDataSet.Tables[0].Rows)
                {
                    if (data.FullPath == pic.FullName)
                    {
                        data.Image = Properties.Resources.Pic_BAD;
                    }
                }
            }
        }

        /// <summary>
        /// A parameterless delegate so Control.Invoke can run UpdateProgress and the end-of-run
        /// block on the UI thread.
        /// </summary>
        private delegate void MethodCallback();

        #endregion

        #region Add/Remove + Helper Methods

        private void AddFile()
        {
            // Multiselect lets one dialog add many files. Each file then goes through
            // AddRowToGrid's duplicate and extension checks.
            var of = new OpenFileDialog();
            of.Multiselect = true;
            of.CheckFileExists = true;
            of.Filter = Utilities.ExtensionFilter;

            if (of.ShowDialog() == DialogResult.OK)
            {
                foreach (string Line in of.FileNames)
                {
                    var pic = new FileInfo(Line);
                    AddRowToGrid(pic);
                }
            }
        }

        private void AddFolder()
        {
            var fb = new FolderBrowserDialog();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                // Depth 0 marks the chosen folder as the root for the sub-folder limit.
                AddFolder(new DirectoryInfo(fb.SelectedPath), 0);
            }
        }

        /// <summary>
        /// Parses the queue as long as there are items left to convert
        /// </summary>
        void Parse()
        {
            // Prepare the variables
            string tempFileName;
            FileInfo newFile;
            ImageResize ir;
            double rotate;
            bool success;

            // Each pass takes one file under the queue lock, so two workers never get the same
            // file. A worker stops when it finds the queue empty.
            while (true)
            {
                FileInfo file;
                lock (FilesToBeConverted)
                {
                    if (FilesToBeConverted.Count == 0)
                        break;
                    file = FilesToBeConverted.Dequeue();
                }

                // With the counter on, every file gets a unique "(n)" tag across all workers.
                // Which file gets which number depends on which thread increments first.
                if (chkCounter.Checked)
                {
                    tempFileName = "(" + Interlocked.Increment(ref _counter) + ")";
                }
                else
                    tempFileName = "";

                // The new path is output folder + prefix + name without extension + suffix +
                // counter + extension. For example, folder "C:\out", prefix "s_", "cat.png",
                // suffix "_x" and counter 3 give "C:\out\s_cat_x(3).png".
                newFile = new FileInfo(txtOutput.Text + "\\" + txtPrefix.Text + Path.GetFileNameWithoutExtension(file.Name) + txtSuffix.Text + tempFileName + file.Extension);

                ir = new ImageResize();
                // Rotation starts at 0 and takes the first checked option. The custom value ranges
                // from 1 to 359.
                rotate = 0;
                if (rotate180.Checked)
                    rotate = 180;
                else if (rotate90.Checked)
                    rotate = 90;
                else if (rotate270.Checked)
                    rotate = 270;
                else if (rotateCustom.Checked)
                    rotate = (double)rotateCustomValue.Value;

                // Clockwise makes the angle negative. For example, 90 with clockwise checked
                // passes -90 to ResizeImage.
                if (rotateClockwise.Checked)
                    rotate *= -1;

                // ResizeImage returns false on failure, and the result decides which queue the
                // file goes to. Width, height and quality come from the UI and from the fields set
                // at start.
                success = ir.ResizeImage(file, newFile, Convert.ToInt32(numWidth.Value), Convert.ToInt32(numHeight.Value),
                                         _measurementType, _jpegQuality, _outputType,
                                         flipHorizontally.Checked, flipVertically.Checked, rotate, chkFitImage.Checked);

                // Add the file to queue of either FilesConverted or FilesFailed depending on if convert succeeded
                if (success)
                {
                    lock (FilesConverted)
                    {
                        FilesConverted.Enqueue(file);
                    }
                }
                else
                {
                    lock (FilesFailed)
                    {
                        FilesFailed.Enqueue(file);
                    }
                }

                // Counts every file that was tried, not only successful ones, so the bar can reach
                // its maximum even when files fail.
                Interlocked.Increment(ref _numFilesConverted);

                var progress = new MethodCallback(UpdateProgress);
                try
                {
                    // Blocks until the UI thread has run UpdateProgress. The empty catch keeps the
                    // worker from failing if Invoke throws, for example when the form's handle is
                    // gone.
                    Invoke(progress);
                }
                catch
                {
                }
            }

            // Every worker that finds the queue empty leaves the run's thread list on the UI
            // thread. Only the last one runs EndParse; a worker of a run already ended by Stop
            // is no longer listed, so it ends nothing.
            Thread worker = Thread.CurrentThread;
            var end = new MethodCallback(delegate
            {
                if (_conversionThreads.Remove(worker) && _conversionThreads.Count == 0)
                    EndParse();
            });
            try
            {
                // Runs the removal on the UI thread, where EndParse also changes the list, so only
                // the UI thread touches _conversionThreads.
                Invoke(end);
            }
            catch
            {
            }
        }

        private void txtPrefix_TextChanged(object sender, EventArgs e)
        {
            // Previews the output name as prefix, a placeholder name and suffix. Both text boxes
            // share this handler.
            lblNewName.Text = txtPrefix.Text + Properties.Resources.name + txtSuffix.Text;
        }
        #endregion

        #region other stuff
        private void ChangeColor()
        {
            // Copies palette colours onto the standard controls, which do not follow the Krypton
            // palette by themselves.
            statusStrip1.BackColor = KryptonManager.CurrentGlobalPalette.GetBackColor1(PaletteBackStyle.FormMain,
                                                                                              PaletteState.Normal);
            groupBoxFileNaming.ForeColor = KryptonManager.CurrentGlobalPalette.GetContentShortTextColor1(PaletteContentStyle.LabelNormalControl,
                                                                                                              PaletteState.Normal);

            groupBoxFileType.ForeColor = groupBoxFileNaming.ForeColor;
            groupBoxNewDimensions.ForeColor = groupBoxFileNaming.ForeColor;
            groupBoxQuality.ForeColor = groupBoxFileNaming.ForeColor;
            groupBoxResizeMode.ForeColor = groupBoxFileNaming.ForeColor;

            // Remove "checked" from all menu options
            menuOffice2010Blue.Checked = false;
            // Clears every theme check so that only the match found below stays checked. If no
            // palette matches, none is checked.
            menuOffice2010Silver.Checked = false;
            menuOffice2010Black.Checked = false;
            menuOffice2007Blue.Checked = false;
            menuOffice2007Silver.Checked = false;
            menuOffice2007Black.Checked = false;
            menuOffice2003.Checked = false;
            menuSystem.Checked = false;
            menuSparkleBlue.Checked = false;

            // Update Menu item
            if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteOffice2007Blue.ToString())
            {
                menuOffice2007Blue.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteOffice2007Silver.ToString())
            {
                menuOffice2007Silver.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteOffice2007Black.ToString())
            {
                menuOffice2007Black.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteProfessionalOffice2003.ToString())
            {
                menuOffice2003.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteProfessionalSystem.ToString())
            {
                menuSystem.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteSparkleBlue.ToString())
            {
                menuSparkleBlue.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteOffice2010Black.ToString())
            {
                menuOffice2010Black.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteOffice2010Blue.ToString())
            {
                menuOffice2010Blue.Checked = true;
            }
            else if (KryptonManager.CurrentGlobalPalette.ToString() == KryptonManager.PaletteOffice2010Silver.ToString())
            {
                menuOffice2010Silver.Checked = true;
            }
        }

        private void KryptonManager_GlobalPaletteChanged(object sender, EventArgs e)
        {
            // Saves at once so the constructor can restore this palette on the next start.
            Program.Settings.Theme = KryptonManager.CurrentGlobalPalette.ToString();
            Program.Settings.Save();
            ChangeColor();
        }

        #region timer

        private void timerGC_Tick(object sender, EventArgs e)
        {
            // Runs on the timer, which the designer sets to every 30000 ms, and forces a full
            // collection followed by pending finalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion

        #endregion

        private void headerAdvanced_Click(object sender, EventArgs e)
        {
            // Sets the panel to its fixed width, then clicks its first button spec.
            headerAdvanced.Width = advancedHeaderWidth;
            headerAdvanced.ButtonSpecs[0].PerformClick();
        }

        private void headerAdvanced_CollapsedChanged(object sender, EventArgs e)
        {

            // The panel changes the form's minimum width by 180 pixels. On collapse, the minimum
            // drops first so the width can then shrink by 180 without being held by the old
            // minimum. On expand, raising the minimum widens a narrower form.
            if (headerAdvanced.Collapsed)
            {
                MinimumSize = new Size(MinimumSize.Width - 180, MinimumSize.Height);
                headerAdvanced.HeaderPositionPrimary = VisualOrientation.Right;
                Width -= 180;

            }
            else
            {
                MinimumSize = new Size(MinimumSize.Width + 180, MinimumSize.Height);
                headerAdvanced.HeaderPositionPrimary = VisualOrientation.Top;
            }
        }

        private void headerFlip_CollapsedChanged(object sender, EventArgs e)
        {
            // Fixed heights: 21 shows only the header, and 84 fits both flip check boxes.
            if (headerFlip.Collapsed)
            {
                headerFlip.Height = 21;
            }
            else
            {
                headerFlip.Height = 84;
            }


        }

        private void headerRotate_CollapsedChanged(object sender, EventArgs e)
        {
              
            // 21 shows only the header, and 180 fits the angle options with the direction panel.
            if (headerRotate.Collapsed)
            {
                headerRotate.Height = 21;
            } 
            else
            {

                headerRotate.Height = 180;
            }
              

        }

        private void rotateCustom_CheckedChanged(object sender, EventArgs e)
        {
            // The angle box is usable only while the custom option is checked.
            rotateCustomValue.Enabled = rotateCustom.Checked;
        }

        private void dgFiles_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-drop data gets the copy cursor. Anything else is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;

        }

        private void dgFiles_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                foreach (string dropped in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    // A path that is not an existing file is treated as a folder and scanned with
                    // the same depth rules as Add Folder.
                    if (File.Exists(dropped))
                    {
                        var nFile = new FileInfo(dropped);
                        AddRowToGrid(nFile);
                    }
                    else
                    {
                        AddFolder(new DirectoryInfo(dropped), 0);
                    }
                }
            }
        }

        /// <summary>
        /// This function is called both to add files from a folder and a recursive function that goes through sub folders
        /// </summary>
        /// <param name="Folder">Directory/Folder to search for images</param>
        /// <param name="depth">Recursion depth. Initial call set to 0</param>
        private void AddFolder(DirectoryInfo Folder, int depth)
        {
            // An UnauthorizedAccessException stops this folder and its sub-folders. Files added
            // before the exception stay in the grid.
            try {
                List<FileInfo> result = GetFiles(Folder);
                foreach (FileInfo Picture in result) {
                    AddRowToGrid(Picture);
                }

                // how deep to recurse
                if (Program.Settings.SearchSubFolders) {
                    // SearchDepth 0 means no limit. With SearchDepth 2, the root (depth 0) and its
                    // sub-folders (depth 1) recurse, so depth 2 is scanned but goes no deeper.
                    if (depth < Program.Settings.SearchDepth || Program.Settings.SearchDepth == 0) {
                        foreach (DirectoryInfo SubFolder in Folder.GetDirectories()) {
                            // recurse into the sub folder.
                            AddFolder(SubFolder, depth + 1);
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException) {
            }
        }

        private List<FileInfo> GetFiles(DirectoryInfo MyDirectory)
        {
            // Each pattern from the semicolon-separated list gets its own search, so a file
            // matching two patterns is returned twice. AddRowToGrid then drops the second copy.
            List<FileInfo> result = new List<FileInfo>();
            // We need to perform the search once for each pattern
            string[] filterArray = Utilities.FilterPattern.Split(';');
            foreach (string filter in filterArray) {
                result.AddRange(MyDirectory.GetFiles(filter));

            }

            return result;
        }

        // Add a row to the Grid
        private void AddRowToGrid(FileInfo File)
        {
            // Values must follow the table's column order: icon, name, extension, folder, full
            // path.
            object[] Row = new object[] { Properties.Resources.Pic, File.Name, File.Extension, File.Directory.ToString(), File.FullName };

            // Rows.Contains works by primary key, so the full path keys the table and adding the
            // same file again is ignored. The extension is lower-cased before it is checked
            // against Utilities.ValidExtensions.
            if (!filesDataSet.Tables[0].Rows.Contains(File.FullName) && Utilities.ValidExtensions.Contains(File.Extension.ToLower()))
            {
                filesDataSet.Tables[0].Rows.Add(Row);
            }
        }

        private void dgFiles_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A click on blank grid space or a header clears the selection. HitTest exceptions
                // are swallowed.
                var hti = dgFiles.HitTest(e.X, e.Y);
                if (hti.Type != DataGridViewHitTestType.Cell)
                {
                    dgFiles.ClearSelection();
                }
            }
            catch (Exception)
            {
            }
        }
        private void dgFiles_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click selects the row under the cursor unless that row is already selected.
            // This keeps a multi-row selection for the context menu, and a right click on empty
            // space clears the selection.
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hti = dgFiles.HitTest(e.X, e.Y);
                if (hti.RowIndex > -1)
                {
                    if (!dgFiles.Rows[hti.RowIndex].Selected)
                    {
                        dgFiles.ClearSelection();
                        dgFiles.Rows[hti.RowIndex].Selected = true;
                    }
                }
                else
                {
                    dgFiles.ClearSelection();
                }
            }
        }

        private void dgFiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete does the same as the context menu's remove command.
                removeFileToolStripMenuItem_Click(null, null);
            }
        }

        private FileInfo GetFileFromRow(DataGridViewRow Row)
        {
            // Goes from the grid row to its DataRowView, then to the typed table row, to read the
            // stored full path.
            return new FileInfo(((FilesDataSet.DataTableFilesRow)((DataRowView)Row.DataBoundItem).Row).FullPath);
        }

        private void clearSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgFiles.ClearSelection();
        }

        private void removeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filesDataSet.Tables[0].Rows.Clear();
        }
        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgFiles.SelectedRows.Count > 0)
            {
                // Quoting keeps a path with spaces as one argument. Only the first selected row is
                // opened.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + GetFileFromRow(dgFiles.SelectedRows[0]).FullName + "\"");
            }

        }

        private void removeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Item in dgFiles.SelectedRows)
            {
                dgFiles.Rows.Remove(Item);
            }

            dgFiles.ClearSelection();
        }

        private void addFolderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddFolder();
        }

        private void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var of = new OpenFileDialog();
            of.Multiselect = true;
            of.CheckFileExists = true;
            of.Filter = Utilities.ExtensionFilter;

            if (of.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < of.FileNames.Length; ++i) {
                    AddRowToGrid(new FileInfo(of.FileNames[i]));
                }
            }
        }

        private void openFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgFiles.SelectedRows.Count > 0)
            {
                // Opens the folder of the first selected row, quoted for the same reason.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + GetFileFromRow(dgFiles.SelectedRows[0]).Directory.FullName + "\"");
            }
        }

        private void selectAllFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgFiles.SelectAll();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Open needs exactly one selected row. Remove, open folder and clear need at least
            // one. Remove all and select all need any rows at all.
            openFileToolStripMenuItem.Enabled = dgFiles.SelectedRows.Count == 1;
            removeFileToolStripMenuItem.Enabled = dgFiles.SelectedRows.Count > 0;
            removeAllToolStripMenuItem.Enabled = dgFiles.Rows.Count > 0;
            openFolderToolStripMenuItem.Enabled = dgFiles.SelectedRows.Count > 0;
            selectAllFilesToolStripMenuItem.Enabled = dgFiles.Rows.Count > 0;
            clearSelectionToolStripMenuItem.Enabled = dgFiles.SelectedRows.Count > 0;
        }
	}
}
