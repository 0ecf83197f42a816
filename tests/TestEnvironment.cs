using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Bulk_Image_Resizer;
using BrabeDor.BulkImageResizer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BulkImageResizer.Tests
{
    /// <summary>
    /// Sets Program up as Program.Main does, with ApplicationLocation in a new temporary folder,
    /// and makes test images.
    /// </summary>
    public static class TestEnvironment
    {
        public static string Start()
        {
            string folder = Path.Combine(Path.GetTempPath(), "bir-tests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            Program.ApplicationLocation = folder;
            Program.Settings = UserSettings.Load();
            Program.Statistic = Statistics.Load();
            Utilities.Load();
            return folder;
        }

        /// <summary>Left half red, right half blue, top row green, unless given one colour.</summary>
        public static string Image(string folder, string name, int width, int height, ImageFormat format, float dpi = 72)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.FillRectangle(Brushes.Red, 0, 0, width / 2, height);
                    g.FillRectangle(Brushes.Blue, width / 2, 0, width - width / 2, height);
                    g.FillRectangle(Brushes.Lime, 0, 0, width, Math.Max(1, height / 10));
                }
                string path = Path.Combine(folder, name);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                bitmap.Save(path, format);
                return path;
            }
        }
    }
}
