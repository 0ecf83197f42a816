// Stand-in for FreeImage's .NET wrapper (FreeImageAPI), which no registry here serves: the
// members the program uses, over the FreeImage C library (Debian's libfreeimage3). A load or save
// that the library refuses throws.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    /// <summary>
    /// Only three of the library's format numbers are named; the real wrapper's enumeration names
    /// every format FreeImage reads, and values found in files pass through these calls unnamed.
    /// </summary>
    public enum FREE_IMAGE_FORMAT
    {
        FIF_UNKNOWN = -1,
        FIF_BMP = 0,
        FIF_PNG = 13
    }

    /// <summary>
    /// Only bicubic is named; the real enumeration also has box, bilinear, B-spline, Catmull-Rom
    /// and Lanczos filters.
    /// </summary>
    public enum FREE_IMAGE_FILTER
    {
        FILTER_BICUBIC = 1
    }

    [Flags]
    public enum FREE_IMAGE_SAVE_FLAGS
    {
        JPEG_QUALITYSUPERB = 0x80,
        JPEG_QUALITYGOOD = 0x0100,
        JPEG_QUALITYNORMAL = 0x0200,
        JPEG_QUALITYAVERAGE = 0x0400,
        JPEG_QUALITYBAD = 0x0800
    }

    internal static class Native
    {
        private const string Lib = "libfreeimage.so.3";

        [DllImport(Lib, EntryPoint = "FreeImage_GetFileType")]
        internal static extern FREE_IMAGE_FORMAT GetFileType(string path, int size);
        [DllImport(Lib, EntryPoint = "FreeImage_GetFIFFromFilename")]
        internal static extern FREE_IMAGE_FORMAT GetFIFFromFilename(string path);
        [DllImport(Lib, EntryPoint = "FreeImage_Load")]
        internal static extern IntPtr Load(FREE_IMAGE_FORMAT fif, string path, int flags);
        [DllImport(Lib, EntryPoint = "FreeImage_Save")]
        internal static extern bool Save(FREE_IMAGE_FORMAT fif, IntPtr dib, string path, int flags);
        [DllImport(Lib, EntryPoint = "FreeImage_Unload")]
        internal static extern void Unload(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_GetWidth")]
        internal static extern uint GetWidth(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_GetHeight")]
        internal static extern uint GetHeight(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_GetDotsPerMeterY")]
        internal static extern uint GetDotsPerMeterY(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_Rescale")]
        internal static extern IntPtr Rescale(IntPtr dib, int width, int height, FREE_IMAGE_FILTER filter);
        [DllImport(Lib, EntryPoint = "FreeImage_Rotate")]
        internal static extern IntPtr Rotate(IntPtr dib, double angle, IntPtr background);
        [DllImport(Lib, EntryPoint = "FreeImage_FlipHorizontal")]
        internal static extern bool FlipHorizontal(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_GetImageType")]
        internal static extern int GetImageType(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_ConvertTo32Bits")]
        internal static extern IntPtr ConvertTo32Bits(IntPtr dib);
        [DllImport(Lib, EntryPoint = "FreeImage_OpenMemory")]
        internal static extern IntPtr OpenMemory(IntPtr data, uint size);
        [DllImport(Lib, EntryPoint = "FreeImage_CloseMemory")]
        internal static extern void CloseMemory(IntPtr memory);
        [DllImport(Lib, EntryPoint = "FreeImage_LoadFromMemory")]
        internal static extern IntPtr LoadFromMemory(FREE_IMAGE_FORMAT fif, IntPtr memory, int flags);
        [DllImport(Lib, EntryPoint = "FreeImage_SaveToMemory")]
        internal static extern bool SaveToMemory(FREE_IMAGE_FORMAT fif, IntPtr dib, IntPtr memory, int flags);
        [DllImport(Lib, EntryPoint = "FreeImage_AcquireMemory")]
        internal static extern bool AcquireMemory(IntPtr memory, out IntPtr data, out uint size);
    }

    /// <summary>An image held by the FreeImage library.</summary>
    public class FreeImageBitmap : IDisposable
    {
        private const int StandardBitmap = 1;
        private IntPtr _dib;

        private FreeImageBitmap(IntPtr dib)
        {
            if (dib == IntPtr.Zero)
                throw new Exception("FreeImage could not read the image.");
            _dib = dib;
        }

        /// <summary>Copies a System.Drawing image, its alpha channel included.</summary>
        public FreeImageBitmap(Image image)
        {
            var stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            byte[] data = stream.ToArray();
            GCHandle pinned = GCHandle.Alloc(data, GCHandleType.Pinned);
            IntPtr memory = Native.OpenMemory(pinned.AddrOfPinnedObject(), (uint)data.Length);
            try
            {
                _dib = Native.LoadFromMemory(FREE_IMAGE_FORMAT.FIF_PNG, memory, 0);
            }
            finally
            {
                Native.CloseMemory(memory);
                pinned.Free();
            }
            if (_dib == IntPtr.Zero)
                throw new Exception("FreeImage could not copy the image.");
        }

        ~FreeImageBitmap()
        {
            Native.Unload(_dib);
        }

        public void Dispose()
        {
            Native.Unload(_dib);
            _dib = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        public static FreeImageBitmap FromFile(string filename)
        {
            FREE_IMAGE_FORMAT format = Native.GetFileType(filename, 0);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                format = Native.GetFIFFromFilename(filename);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                throw new Exception("FreeImage does not know the format of " + filename);
            return new FreeImageBitmap(Native.Load(format, filename, 0));
        }

        public int Width
        {
            get { return (int)Native.GetWidth(_dib); }
        }

        public int Height
        {
            get { return (int)Native.GetHeight(_dib); }
        }

        /// <summary>Dots per inch.</summary>
        public float VerticalResolution
        {
            get { return (float)Math.Round(Native.GetDotsPerMeterY(_dib) * 0.0254); }
        }

        private void Replace(IntPtr dib)
        {
            if (dib == IntPtr.Zero)
                throw new Exception("FreeImage could not transform the image.");
            Native.Unload(_dib);
            _dib = dib;
        }

        public void Rescale(int width, int height, FREE_IMAGE_FILTER filter)
        {
            Replace(Native.Rescale(_dib, width, height, filter));
        }

        /// <summary>A positive angle turns the image counter-clockwise.</summary>
        public void Rotate(double angle)
        {
            Replace(Native.Rotate(_dib, angle, IntPtr.Zero));
        }

        /// <summary>Turns the image clockwise by the type's angle, then flips it horizontally for the FlipX types.</summary>
        public void RotateFlip(RotateFlipType type)
        {
            int quarters = (int)type % 4;
            if (quarters != 0)
                Rotate(-90 * quarters);
            if ((int)type >= 4 && !Native.FlipHorizontal(_dib))
                throw new Exception("FreeImage could not flip the image.");
        }

        /// <summary>FIF_UNKNOWN takes the format from the file name.</summary>
        public void Save(string filename, FREE_IMAGE_FORMAT format, FREE_IMAGE_SAVE_FLAGS flags)
        {
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                format = Native.GetFIFFromFilename(filename);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN || !Native.Save(format, _dib, filename, (int)flags))
                throw new Exception("FreeImage could not save " + filename);
        }

        /// <summary>An image of more than 8 bits a channel is written as a 32-bit bitmap.</summary>
        public void Save(Stream stream, FREE_IMAGE_FORMAT format)
        {
            IntPtr dib = Native.GetImageType(_dib) == StandardBitmap ? _dib : Native.ConvertTo32Bits(_dib);
            IntPtr memory = Native.OpenMemory(IntPtr.Zero, 0);
            try
            {
                IntPtr data;
                uint size;
                if (!Native.SaveToMemory(format, dib, memory, 0) || !Native.AcquireMemory(memory, out data, out size))
                    throw new Exception("FreeImage could not write the image.");
                var bytes = new byte[size];
                Marshal.Copy(data, bytes, 0, (int)size);
                stream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                Native.CloseMemory(memory);
                if (dib != _dib)
                    Native.Unload(dib);
            }
        }
    }
}
