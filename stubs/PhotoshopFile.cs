// Stand-in for the PhotoshopFile PSD reader, which no registry here serves: the decoding is handed
// to FreeImage's PSD reader.
using System.Drawing;
using System.IO;
using FreeImageAPI;

namespace PhotoshopFile
{
    public class PsdFile
    {
        internal string FileName;

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("No such PSD file.", filename);
            FileName = filename;
        }
    }

    public static class ImageDecoder
    {
        public static Bitmap DecodeImage(PsdFile psdFile)
        {
            var stream = new MemoryStream();
            FreeImageBitmap.FromFile(psdFile.FileName).Save(stream, FREE_IMAGE_FORMAT.FIF_PNG);
            stream.Position = 0;
            return new Bitmap(stream);
        }
    }
}
