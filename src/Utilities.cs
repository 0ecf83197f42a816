using System.Collections.Generic;

namespace Bulk_Image_Resizer
{
    /// <summary>
    /// The image types the loaders read, and the key and IV that Options.dat, License.lic and
    /// Statistics.dat are encrypted with.
    /// </summary>
    public static class Utilities
    {
        private static readonly string[] ImageTypes = { "bmp", "jpg", "jpeg", "png", "gif", "tif", "tiff", "psd", "tga", "pcx", "ico" };

        public static readonly byte[] Key = { 0x42, 0x72, 0x61, 0x62, 0x65, 0x44, 0x6F, 0x72, 0x2E, 0x42, 0x75, 0x6C, 0x6B, 0x49, 0x6D, 0x61, 0x67, 0x65, 0x52, 0x65, 0x73, 0x69, 0x7A, 0x65, 0x72, 0x2E, 0x4F, 0x70, 0x74, 0x69, 0x6F, 0x6E };
        public static readonly byte[] Iv = { 0x13, 0x37, 0x5A, 0x0C, 0x91, 0x2E, 0x66, 0xB4, 0x08, 0xD3, 0x7F, 0x21, 0xC5, 0x4A, 0x9E, 0x60 };

        /// <summary>Lower-case extensions with their dot, e.g. ".jpg".</summary>
        public static List<string> ValidExtensions = new List<string>();
        /// <summary>"*.bmp;*.BMP;*.jpg;…", search patterns for each extension.</summary>
        public static string FilterPattern = "";
        /// <summary>An OpenFileDialog filter, "Images|*.bmp;*.jpg;…".</summary>
        public static string ExtensionFilter = "";

        public static void Load()
        {
            ValidExtensions = new List<string>();
            List<string> patterns = new List<string>();
            foreach (string type in ImageTypes)
            {
                ValidExtensions.Add("." + type);
                // Both cases, since file name patterns match case-sensitively under Mono.
                patterns.Add("*." + type);
                patterns.Add("*." + type.ToUpper());
            }
            FilterPattern = string.Join(";", patterns.ToArray());
            ExtensionFilter = "Images|" + FilterPattern;
        }
    }
}
