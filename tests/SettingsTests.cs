/*
 * Checks that user options and statistics survive a save and load through their encrypted files,
 * and that missing or unreadable options fall back to the defaults. It also checks that the lists
 * of image extensions agree with the file-dialog filter.
 */
using System.IO;
using System.Windows.Forms;
using Bulk_Image_Resizer;
using BrabeDor.BulkImageResizer;
using Xunit;

namespace BulkImageResizer.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OptionsRoundTripThroughTheEncryptedFile()
        {
            string folder = TestEnvironment.Start();
            Program.Settings.Theme = "ComponentFactory.Krypton.Toolkit.PaletteOffice2007Black";
            Program.Settings.SearchDepth = 2;
            Program.Settings.SendStats = false;
            Program.Settings.TotalImagesConverted = 17;
            Program.Settings.Save();

            // The theme name is absent from the raw file, so Options.dat is not stored as plain
            // text.
            Assert.DoesNotContain("PaletteOffice2007Black", File.ReadAllText(folder + "Options.dat"));
            UserSettings loaded = UserSettings.Load();
            Assert.Equal("ComponentFactory.Krypton.Toolkit.PaletteOffice2007Black", loaded.Theme);
            Assert.Equal(2, loaded.SearchDepth);
            Assert.False(loaded.SendStats);
            Assert.Equal(17, loaded.TotalImagesConverted);
            // ValidKey was never set, so it loads as false.
            Assert.False(loaded.ValidKey);
        }

        [Fact]
        public void MissingOrUnreadableOptionsGiveTheDefaults()
        {
            string folder = TestEnvironment.Start();
            UserSettings defaults = UserSettings.Load();
            Assert.True(defaults.AutoUpdate && defaults.SendStats && defaults.SearchSubFolders);
            Assert.Equal(5, defaults.SearchDepth);
            Assert.Equal(0, defaults.TotalImagesConverted);
            Assert.Null(defaults.Theme);

            // Content that cannot be decrypted yields the defaults rather than an exception.
            File.WriteAllText(folder + "Options.dat", "not encrypted");
            Assert.Equal(5, UserSettings.Load().SearchDepth);
        }

        [Fact]
        public void StatisticsKeepAuditsAndConversions()
        {
            TestEnvironment.Start();
            var statistic = new Statistic();
            // EndConvert with no conversion added records nothing.
            statistic.EndConvert();
            Assert.Empty(statistic.Conversions);

            statistic.AddAudit("Startup");
            statistic.Add(new Conversion { Measurement = "Pixels", NumImages = 3, Prefix = "s_" });
            // EndConvert closes the added conversion, so its End is set at or after its Start.
            statistic.EndConvert();
            Statistics.Save(statistic);

            Statistic loaded = Statistics.Load();
            Assert.Equal("Startup", Assert.Single(loaded.Audits).Text);
            Conversion conversion = Assert.Single(loaded.Conversions);
            Assert.Equal("Pixels", conversion.Measurement);
            Assert.Equal(3, conversion.NumImages);
            Assert.Equal("s_", conversion.Prefix);
            Assert.True(conversion.End >= conversion.Start);
        }

        [Fact]
        public void ExtensionListsAgreeAndMakeAValidFilter()
        {
            Utilities.Load();
            // Patterns are *.EXT entries joined by semicolons. Each pattern, minus the star and
            // lower-cased, must be a valid extension, and each extension, upper-cased with a star
            // in front, must be a pattern.
            string[] patterns = Utilities.FilterPattern.Split(';');
            foreach (string pattern in patterns)
                Assert.Contains(pattern.Substring(1).ToLower(), Utilities.ValidExtensions);
            foreach (string extension in Utilities.ValidExtensions)
                Assert.Contains("*" + extension.ToUpper(), patterns);
            Assert.Contains(".psd", Utilities.ValidExtensions);

            // Setting Filter throws ArgumentException when the string is not made of description
            // and pattern pairs, so a bad filter fails the test here.
            new OpenFileDialog().Filter = Utilities.ExtensionFilter;
        }
    }
}
