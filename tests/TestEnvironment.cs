using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Bulk_Image_Resizer;
using BrabeDor.BulkImageResizer;
using BrabeDor.Utilities;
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

        /// <summary>The decrypted text of a message in the server stand-in's outbox.</summary>
        public static string Sent(string file)
        {
            return Security.Decrypt(File.ReadAllText(file).Split(new[] { "\n\n" }, 2, StringSplitOptions.None)[1], Utilities.Key, Utilities.Iv);
        }

        /// <summary>
        /// Puts a program of that name first on PATH until disposed; it writes its name and arguments to
        /// the log, a line a call.
        /// </summary>
        public static IDisposable FakeProgram(string name, string log)
        {
            string bin = Path.Combine(Path.GetTempPath(), "bir-tests", Guid.NewGuid().ToString("N"));
            string script = Path.Combine(bin, name);
            Directory.CreateDirectory(Path.GetDirectoryName(script));
            File.WriteAllText(script, "#!/bin/sh\necho \"$(basename \"$0\") $*\" >> '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            return new PathRestorer(path);
        }

        private sealed class PathRestorer : IDisposable
        {
            private readonly string _path;

            public PathRestorer(string path)
            {
                _path = path;
            }

            public void Dispose()
            {
                Environment.SetEnvironmentVariable("PATH", _path);
            }
        }

        /// <summary>Left half red, right half blue, the top tenth green.</summary>
        public static string Image(string folder, string name, int width, int height, ImageFormat format)
        {
            using (var bitmap = new Bitmap(width, height))
            {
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
