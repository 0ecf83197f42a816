/*
 * Drives the ImageResizer main form through FormRunner, calling its private handlers by name and
 * reading its private fields. The tests cover the file list, input checks before a run, a full
 * conversion run, the trial limits, stopping and themes. Dialog texts the form raises are read
 * from app.Dialogs. Options and counters live in the static Program.Settings and
 * Program.Statistic, which tests set before a run and read afterwards. Pressing Start launches
 * worker threads held in _conversionThreads; tests wait on them before checking the output folder,
 * the row marks and the counters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Bulk_Image_Resizer;
using BrabeDor.BulkImageResizer;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using Resources = Bulk_Image_Resizer.Properties.Resources;

namespace BulkImageResizer.Tests
{
    public class ImageResizerTests
    {
        private readonly string _folder = TestEnvironment.Start();

        /// <summary>
        /// The file list is the first table of the form's filesDataSet; each row holds a FileName
        /// and an Image mark.
        /// </summary>
        private static DataTable Rows(FormRunner<ImageResizer> app)
        {
            return app.Get<FilesDataSet>("filesDataSet").Tables[0];
        }

        private static string[] Names(FormRunner<ImageResizer> app)
        {
            // Sorted so that assertions do not depend on the order in which files were found or
            // added.
            return Rows(app).Rows.Cast<DataRow>().Select(r => (string)r["FileName"]).OrderBy(n => n).ToArray();
        }

        private static DataGridViewRow Row(DataGridView grid, string name)
        {
            // Finds the grid row whose bound DataRowView has the given FileName; First throws if
            // no row matches.
            return grid.Rows.Cast<DataGridViewRow>().First(r => (string)((DataRowView)r.DataBoundItem)["FileName"] == name);
        }

        private static void AddFolder(FormRunner<ImageResizer> app, string folder)
        {
            // Goes through the form's own AddFolder, so the search options currently in
            // Program.Settings apply.
            app.Call("AddFolder", new DirectoryInfo(folder), 0);
        }

        /// <summary>Presses Start and waits until the run's workers have ended.</summary>
        private static void Start(FormRunner<ImageResizer> app)
        {
            app.Call("btnStart_Click", null, EventArgs.Empty);
            // The thread list is copied right after the click, so the wait covers exactly the
            // workers this run started.
            app.WaitFor(new List<Thread>(app.Get<List<Thread>>("_conversionThreads")));
        }

        private static bool Marked(DataRow row, Bitmap mark)
        {
            // The resource bitmap is disposed after the check; only the top-left pixel of the
            // row's mark is compared.
            using (mark)
                return ((Bitmap)row["Image"]).GetPixel(0, 0) == mark.GetPixel(0, 0);
        }

        private string Folder(string name)
        {
            // Each folder sits under the test's own folder, and CreateDirectory does nothing if
            // the folder already exists.
            string folder = Path.Combine(_folder, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void StartsAsATrialBehindTheNotice()
        {
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                // Creating the form raises the trial notice, which is the only dialog at this
                // point.
                Assert.StartsWith("DemoNotice: This trial version", Assert.Single(app.Dialogs));
                Assert.EndsWith(" - Trial Version", app.Form.Text);
                Assert.Equal(0, app.Get<ComboBox>("drpMeasure").SelectedIndex);
                Assert.True(app.Get<KryptonHeaderGroup>("headerAdvanced").Collapsed);
            }
        }

        [Fact]
        public void AddingAFolderFollowsTheSearchSettingsAndAddsEachFileOnce()
        {
            string root = Folder("tree");
            TestEnvironment.Image(root, "a.png", 20, 20, ImageFormat.Png);
            TestEnvironment.Image(root, "sub/b.jpg", 20, 20, ImageFormat.Jpeg);
            TestEnvironment.Image(root, "sub/deeper/c.BMP", 20, 20, ImageFormat.Bmp);
            File.WriteAllText(Path.Combine(root, "notes.txt"), "text");

            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                // The same folder is added three times with a wider search each time, and each add
                // brings in only files not yet listed. Turning subfolders off keeps the search to
                // the top level, so only a.png is added and notes.txt is never picked up.
                Program.Settings.SearchSubFolders = false;
                AddFolder(app, root);
                Assert.Equal(new[] { "a.png" }, Names(app));

                Program.Settings.SearchSubFolders = true;
                // Depth 1 reaches sub but not sub/deeper.
                Program.Settings.SearchDepth = 1;
                AddFolder(app, root);
                Assert.Equal(new[] { "a.png", "b.jpg" }, Names(app));

                // Depth 0 reaches every level and picks up c.BMP despite its upper-case extension.
                // Adding the folder twice still leaves one row per file.
                Program.Settings.SearchDepth = 0;
                AddFolder(app, root);
                AddFolder(app, root);
                Assert.Equal(new[] { "a.png", "b.jpg", "c.BMP" }, Names(app));
            }
        }

        [Fact]
        public void AddFileOpensAFileDialogForImages()
        {
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                app.Click("btnAdd_Click");
                app.Click("addFilesToolStripMenuItem_Click");
                // One file dialog from each of the two handlers, plus the trial notice from
                // start-up, makes three.
                Assert.Equal(3, app.Dialogs.Count);
            }
        }

        [Fact]
        public void DroppedFilesAndFoldersAreAdded()
        {
            string root = Folder("drop");
            string single = TestEnvironment.Image(root, "one.gif", 20, 20, ImageFormat.Gif);
            TestEnvironment.Image(root, "inside/two.tif", 20, 20, ImageFormat.Tiff);
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                // The drop holds one file and one folder; the folder is searched, so two.tif
                // inside it is added too.
                var data = new DataObject(DataFormats.FileDrop, new[] { single, Path.Combine(root, "inside") });
                app.Call("dgFiles_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(new[] { "one.gif", "two.tif" }, Names(app));
            }
        }

        [Fact]
        public void SelectedRowsAreRemovedAndTheListCleared()
        {
            string root = Folder("list");
            foreach (string name in new[] { "a.png", "b.png", "c.png", "d.png" })
                TestEnvironment.Image(root, name, 20, 20, ImageFormat.Png);
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                AddFolder(app, root);
                // Pumping messages lets the grid bind the new rows before any of them is selected.
                FormRunner<ImageResizer>.Pump(200);
                var grid = app.Get<DataGridView>("dgFiles");

                grid.ClearSelection();
                // Only b.png is selected, so Remove must take out just that row.
                Row(grid, "b.png").Selected = true;
                app.Click("btnRemove_Click");
                Assert.Equal(new[] { "a.png", "c.png", "d.png" }, Names(app));

                Row(grid, "a.png").Selected = true;
                // The Delete key removes the selected row as Remove does, and the grid's row count
                // must shrink along with the table.
                app.Call("dgFiles_KeyDown", null, new KeyEventArgs(Keys.Delete));
                FormRunner<ImageResizer>.Pump(200);
                Assert.Equal(new[] { "c.png", "d.png" }, Names(app));
                Assert.Equal(2, grid.Rows.Count);

                // Select All and Clear Selection act only on the grid's selection; the rows stay
                // listed.
                app.Click("selectAllFilesToolStripMenuItem_Click");
                Assert.Equal(2, grid.SelectedRows.Count);
                app.Click("clearSelectionToolStripMenuItem_Click");
                Assert.Equal(0, grid.SelectedRows.Count);

                app.Click("btnClear_Click");
                Assert.Empty(Names(app));
            }
        }

        [Fact]
        public void OpenFileAndOpenFolderHandTheFirstSelectedRowToExplorer()
        {
            string root = Folder("open");
            string picture = TestEnvironment.Image(root, "seen.png", 20, 20, ImageFormat.Png);
            string log = Path.Combine(_folder, "explorer.log");
            // While FakeProgram is in effect, each explorer.exe call is expected to append its
            // command line to log.
            using (TestEnvironment.FakeProgram("explorer.exe", log))
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                AddFolder(app, root);
                FormRunner<ImageResizer>.Pump(200);
                app.Get<DataGridView>("dgFiles").Rows[0].Selected = true;
                app.Click("openFileToolStripMenuItem_Click");
                app.Click("openFolderToolStripMenuItem_Click");
                // The pump gives the started processes time to write the log. Open File passes the
                // file's full path, and Open Folder passes the folder that holds it.
                FormRunner<ImageResizer>.Pump(500);
                Assert.Equal(new[] { "explorer.exe " + picture, "explorer.exe " + root }, File.ReadAllLines(log));
            }
        }

        [Fact]
        public void EachMistakeShowsItsMessageAndConvertsNothing()
        {
            string output = Folder("nothing");
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                // Each press of Start stops at the first check that fails, so the test fixes one
                // mistake at a time, beginning with the empty list.
                app.Click("btnStart_Click");
                Assert.EndsWith(Resources.AtLeastImage, app.Dialogs.Last());

                TestEnvironment.Image(Folder("in"), "a.png", 40, 20, ImageFormat.Png);
                AddFolder(app, Path.Combine(_folder, "in"));
                // With files listed, an output folder that does not exist is refused.
                app.Get<TextBox>("txtOutput").Text = Path.Combine(_folder, "missing");
                app.Click("btnStart_Click");
                Assert.EndsWith(Resources.ValidFolder, app.Dialogs.Last());

                // With a real output folder, the default width mode with the width left unset asks
                // for a width.
                app.Get<TextBox>("txtOutput").Text = output;
                app.Click("btnStart_Click");
                Assert.EndsWith(Resources.ProvideWidth, app.Dialogs.Last());

                // Height mode with no height asks for a height.
                app.Get<RadioButton>("rdHeight").Checked = true;
                app.Click("btnStart_Click");
                Assert.EndsWith(Resources.ProvideHeight, app.Dialogs.Last());

                // Both mode with a width but no height asks for both.
                app.Get<RadioButton>("rdBoth").Checked = true;
                app.Get<NumericUpDown>("numWidth").Value = 10;
                app.Click("btnStart_Click");
                Assert.EndsWith(Resources.ProvideBoth, app.Dialogs.Last());

                // None of the refused attempts wrote a file or counted an image or a conversion
                // run.
                Assert.Empty(Directory.GetFiles(output));
                Assert.Equal(0, Program.Settings.TotalImagesConverted);
                Assert.Empty(Program.Statistic.Conversions);
            }
        }

        [Fact]
        public void ARunConvertsEveryRowWithTheNamingAndMarksIt()
        {
            string input = Folder("in");
            string output = Folder("out");
            TestEnvironment.Image(input, "a.png", 200, 100, ImageFormat.Png);
            TestEnvironment.Image(input, "b.jpg", 100, 200, ImageFormat.Jpeg);
            TestEnvironment.Image(input, "c.bmp", 300, 300, ImageFormat.Bmp);
            // d.png holds text, so it cannot be loaded and is expected to end with the BAD mark.
            File.WriteAllText(Path.Combine(input, "d.png"), "broken");
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                AddFolder(app, input);
                app.Get<TextBox>("txtOutput").Text = output;
                app.Get<TextBox>("txtPrefix").Text = "s_";
                app.Get<TextBox>("txtSuffix").Text = "_x";
                app.Get<CheckBox>("chkCounter").Checked = true;
                // A 50 x 50 box with fitting turns a (200 x 100) into 50 x 25, b (100 x 200) into
                // 25 x 50, and c (300 x 300) into 50 x 50.
                app.Get<RadioButton>("rdBoth").Checked = true;
                app.Get<NumericUpDown>("numWidth").Value = 50;
                app.Get<NumericUpDown>("numHeight").Value = 50;
                app.Get<CheckBox>("chkFitImage").Checked = true;
                // Type entries begin with their extension in brackets; choosing the (.gif) entry
                // makes every output a GIF.
                app.Get<ComboBox>("drpType").SelectedItem = app.Get<ComboBox>("drpType").Items.Cast<string>().First(t => t.StartsWith("(.gif)"));

                Start(app);

                string[] written = Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                Assert.Equal(3, written.Length);
                // Names read s_<name>_x(<n>).gif, for example s_a_x(1).gif, so index 2 holds the
                // source letter and index 6 the counter digit. The counters 1 to 3 are checked as
                // a set, without tying a counter to a particular file.
                Assert.Equal(new[] { "a", "b", "c" }, written.Select(n => n.Substring(2, 1)).ToArray());
                Assert.All(written, n => Assert.Matches(@"^s_[abc]_x\([123]\)\.gif$", n));
                Assert.Equal(new[] { "1", "2", "3" }, written.Select(n => n.Substring(6, 1)).OrderBy(c => c).ToArray());
                // written is sorted by name, so written[1] is b's output, fitted to 25 x 50.
                using (var b = Image.FromFile(Path.Combine(output, written[1])))
                    Assert.Equal(new Size(25, 50), b.Size);

                DataRow[] rows = Rows(app).Rows.Cast<DataRow>().OrderBy(r => (string)r["FileName"]).ToArray();
                // Sorting the rows by name puts the three images first and d.png last.
                Assert.True(rows.Take(3).All(r => Marked(r, Resources.Pic_OK)));
                Assert.True(Marked(rows[3], Resources.Pic_BAD));
                Assert.Equal(Resources.ConvertButtonStart, app.Get<Button>("btnStart").Text);
                Assert.True(app.Get<TextBox>("txtOutput").Enabled);

                // The failed d.png still counts, so four images appear both in the running total
                // and in the run's record.
                Assert.Equal(4, Program.Settings.TotalImagesConverted);
                Conversion run = Assert.Single(Program.Statistic.Conversions);
                Assert.Equal(4, run.NumImages);
                Assert.Equal("True-False-False", run.Method);
                Assert.Equal("50-50", run.Size);
                Assert.True(run.End >= run.Start);

                // A worker that runs out of files early leaves the run going until the last one ends,
                // and a name that holds its extension twice loses only the last one.
                app.Click("btnClear_Click");
                string more = Folder("more");
                TestEnvironment.Image(more, "small.png.png", 10, 10, ImageFormat.Png);
                TestEnvironment.Image(more, "large.png", 4000, 3000, ImageFormat.Png);
                AddFolder(app, more);
                app.Get<RadioButton>("rdWidth").Checked = true;
                // Width mode in Percent, with the width still at 50, halves each image. The 4000 x
                // 3000 image keeps its worker busy after the small image's worker ends.
                app.Get<ComboBox>("drpMeasure").SelectedItem = "Percent";
                // Called directly rather than through Start, because the test must look at the
                // form while workers are still running.
                app.Call("btnStart_Click", null, EventArgs.Empty);
                var workers = new List<Thread>(app.Get<List<Thread>>("_conversionThreads"));
                Assert.NotEmpty(workers);
                // Pumps until at least one worker has ended, then checks that the button still
                // reads Stop.
                while (workers.TrueForAll(w => w.IsAlive))
                    FormRunner<ImageResizer>.Pump(20);
                Assert.Equal(Resources.ConvertButtonStop, app.Get<Button>("btnStart").Text);
                app.WaitFor(workers);
                Assert.Equal(Resources.ConvertButtonStart, app.Get<Button>("btnStart").Text);
                // Three files from the first run plus two from this one; the prefix, suffix,
                // counter and GIF type carry over from the first run.
                Assert.Equal(5, Directory.GetFiles(output).Length);
                // The ? matches the single counter digit, and the name keeps small.png from
                // small.png.png.
                Assert.Single(Directory.GetFiles(output, "s_small.png_x(?).gif"));
            }
        }

        [Fact]
        public void TheTrialStopsQueueingPastItsLimits()
        {
            string input = Folder("in");
            string output = Folder("out");
            foreach (string name in new[] { "a.png", "b.png", "c.png", "d.png" })
                TestEnvironment.Image(input, name, 40, 40, ImageFormat.Png);
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                AddFolder(app, input);
                app.Get<TextBox>("txtOutput").Text = output;
                // Default width mode with width 20. The four rows stay listed between runs, so
                // each Start tries all four again.
                app.Get<NumericUpDown>("numWidth").Value = 20;

                // Ten images this session already: the run takes one more, then the next is refused.
                app.Set("_imgnum", 10);
                Start(app);
                Assert.StartsWith("Message: You are running the trial version. The program will resize the first 10", app.Dialogs.Last());
                Assert.Single(Directory.GetFiles(output));
                // The second run is refused outright, so no file is added.
                Start(app);
                Assert.Contains("already resized 10 images this session", app.Dialogs.Last());
                Assert.Single(Directory.GetFiles(output));

                // Nineteen in total: the run takes two, then the next is refused.
                app.Set("_imgnum", 0);
                Program.Settings.TotalImagesConverted = 19;
                // A fresh output folder makes the file count cover only the runs that follow.
                app.Get<TextBox>("txtOutput").Text = output = Folder("total");
                Start(app);
                Assert.Equal(2, Directory.GetFiles(output).Length);
                Assert.Equal(21, Program.Settings.TotalImagesConverted);
                Start(app);
                Assert.Contains("already resized 20 images in total", app.Dialogs.Last());
                Assert.Equal(2, Directory.GetFiles(output).Length);
            }
        }

        [Fact]
        public void StopEndsTheRunAndASecondRunWorks()
        {
            string input = Folder("in");
            string output = Folder("out");
            for (int i = 0; i < 8; i++)
                TestEnvironment.Image(input, "big" + i + ".png", 3000, 2000, ImageFormat.Png);
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                AddFolder(app, input);
                app.Get<TextBox>("txtOutput").Text = output;
                app.Get<NumericUpDown>("numWidth").Value = 2500;
                app.Call("btnStart_Click", null, EventArgs.Empty);
                var workers = new List<Thread>(app.Get<List<Thread>>("_conversionThreads"));
                Assert.Equal(Resources.ConvertButtonStop, app.Get<Button>("btnStart").Text);
                Assert.False(app.Get<TextBox>("txtOutput").Enabled);

                // Pressing the button while it reads Stop ends the run and brings back the Start
                // caption at once.
                app.Click("btnStart_Click");
                Assert.Equal(Resources.ConvertButtonStart, app.Get<Button>("btnStart").Text);
                // Workers are waited on before counting; the stopped run must have written at
                // least one of the eight files but not all of them.
                app.WaitFor(workers);
                int stopped = Directory.GetFiles(output).Length;
                Assert.InRange(stopped, 1, 7);

                app.Get<NumericUpDown>("numWidth").Value = 10;
                app.Get<TextBox>("txtOutput").Text = Folder("again");
                // Eight images this session so far: the trial lets three more through.
                Start(app);
                Assert.Equal(3, Directory.GetFiles(Path.Combine(_folder, "again")).Length);
            }
        }

        [Fact]
        public void AThemeIsAppliedTickedSavedAndRestored()
        {
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                // PerformClick goes through the menu item's real click handler, and the pump lets
                // the theme change apply.
                app.Get<ToolStripMenuItem>("menuOffice2007Black").PerformClick();
                FormRunner<ImageResizer>.Pump(100);
                Assert.Equal(typeof(PaletteOffice2007Black).FullName, Program.Settings.Theme);
                // Load reads the saved options file, which shows the choice was written to disk as
                // the palette's full type name.
                Assert.Equal(typeof(PaletteOffice2007Black).FullName, UserSettings.Load().Theme);
                Assert.True(app.Get<ToolStripMenuItem>("menuOffice2007Black").Checked);
                Assert.False(app.Get<ToolStripMenuItem>("menuOffice2010Blue").Checked);
                // The status strip is recoloured from the palette's FormMain background.
                Assert.Equal(KryptonManager.PaletteOffice2007Black.GetBackColor1(PaletteBackStyle.FormMain, PaletteState.Normal), app.Get<StatusStrip>("statusStrip1").BackColor);
            }
            // The next start makes the saved palette anew from its type name.
            using (var app = new FormRunner<ImageResizer>(new ImageResizer()))
            {
                // A new form applies the saved theme by creating a new palette of that type, so it
                // is not the shared KryptonManager instance.
                Assert.IsType<PaletteOffice2007Black>(KryptonManager.CurrentGlobalPalette);
                Assert.NotSame(KryptonManager.PaletteOffice2007Black, KryptonManager.CurrentGlobalPalette);
                Assert.True(app.Get<ToolStripMenuItem>("menuOffice2007Black").Checked);
            }
        }
    }
}
