// Stand-in for the MagickNet ImageMagick wrapper, which no registry here serves: the members the
// program uses, over ImageMagick's MagickWand C library (Debian's libmagickwand-6.q16-6).
// Failures throw.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace MagickNet
{
    internal static class Wand
    {
        private const string Lib = "libMagickWand-6.Q16.so.6";

        [DllImport(Lib)] internal static extern void MagickWandGenesis();
        [DllImport(Lib)] internal static extern int IsMagickWandInstantiated();
        [DllImport(Lib)] internal static extern IntPtr NewMagickWand();
        [DllImport(Lib)] internal static extern IntPtr DestroyMagickWand(IntPtr wand);
        [DllImport(Lib)] internal static extern int MagickReadImage(IntPtr wand, string filename);
        [DllImport(Lib)] internal static extern int MagickReadImageBlob(IntPtr wand, byte[] blob, UIntPtr length);
        [DllImport(Lib)] internal static extern int MagickWriteImage(IntPtr wand, string filename);
        [DllImport(Lib)] internal static extern int MagickSetImageFormat(IntPtr wand, string format);
        [DllImport(Lib)] internal static extern IntPtr MagickGetImageBlob(IntPtr wand, out UIntPtr length);
        [DllImport(Lib)] internal static extern IntPtr MagickRelinquishMemory(IntPtr memory);
        [DllImport(Lib)] internal static extern IntPtr MagickGetException(IntPtr wand, out int severity);

        private static readonly object Started = new object();

        /// <summary>Starts the library once for the whole process.</summary>
        internal static IntPtr Create()
        {
            lock (Started)
            {
                if (IsMagickWandInstantiated() == 0)
                    MagickWandGenesis();
            }
            return NewMagickWand();
        }

        internal static void Check(IntPtr wand, int result)
        {
            if (result != 0)
                return;
            int severity;
            IntPtr text = MagickGetException(wand, out severity);
            string message = Marshal.PtrToStringAnsi(text);
            MagickRelinquishMemory(text);
            throw new Exception("ImageMagick: " + message);
        }
    }

    public static class Magick
    {
        public static void Init()
        {
            Wand.DestroyMagickWand(Wand.Create());
        }

        /// <summary>
        /// Leaves the library running: other threads may still be using images, and every image
        /// starts it again where needed.
        /// </summary>
        public static void Term()
        {
        }
    }

    public class Image : IDisposable
    {
        private readonly IntPtr _wand = Wand.Create();

        public Image(string filename)
        {
            Wand.Check(_wand, Wand.MagickReadImage(_wand, filename));
        }

        public Image(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            byte[] data = copy.ToArray();
            Wand.Check(_wand, Wand.MagickReadImageBlob(_wand, data, (UIntPtr)data.Length));
        }

        ~Image()
        {
            Wand.DestroyMagickWand(_wand);
        }

        public void Dispose()
        {
            Wand.DestroyMagickWand(_wand);
            GC.SuppressFinalize(this);
        }

        /// <summary>The format is taken from the file name.</summary>
        public void Write(string filename)
        {
            Wand.Check(_wand, Wand.MagickWriteImage(_wand, filename));
        }

        public static Bitmap ToBitmap(Image image)
        {
            Wand.Check(image._wand, Wand.MagickSetImageFormat(image._wand, "PNG"));
            UIntPtr length;
            IntPtr blob = Wand.MagickGetImageBlob(image._wand, out length);
            Wand.Check(image._wand, blob == IntPtr.Zero ? 0 : 1);
            var data = new byte[(int)length];
            Marshal.Copy(blob, data, 0, data.Length);
            Wand.MagickRelinquishMemory(blob);
            return new Bitmap(new MemoryStream(data));
        }
    }
}
