/*
 * Checks ImageResize.ResizeImage against real image files: sizing in pixels, percent, inches and
 * millimetres, fitting inside a box, changing the output type, flips and rotations, and input that
 * cannot be read. Each test generates its source images with TestEnvironment.Image in the folder
 * that TestEnvironment.Start returned for the test instance. The Resize helper converts a source
 * into an out subfolder and reads the result back with System.Drawing to check its size, format or
 * pixel colours. Every call on the same source writes the same output name, so a test reads each
 * result before the next call replaces it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Bulk_Image_Resizer;
using Xunit;

namespace BulkImageResizer.Tests
{
    public class ImageResizeTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test method, so this initializer runs once per
        /// test and each test works under the folder Start returned for it.
        /// </summary>
        private readonly string _folder = TestEnvironment.Start();

        /// <summary>
        /// Converts source into the out subfolder under the same file name and returns the written
        /// image's size. The conversion must report success or the test fails here. An empty type
        /// keeps the source extension; any other type means the output is looked up under that
        /// extension.
        /// </summary>
        private Size Resize(string source, double width, double height, ImageResize.Measurement unit = ImageResize.Measurement.Pixel, bool fit = false, string type = "", bool flipX = false, bool flipY = false, double angle = 0)
        {
            string output = Path.Combine(_folder, "out", Path.GetFileName(source));
            Directory.CreateDirectory(Path.GetDirectoryName(output));
            Assert.True(new ImageResize().ResizeImage(new FileInfo(source), new FileInfo(output), width, height, unit, 90, type, flipX, flipY, angle, fit));
            // Image.FromFile keeps the file locked, so the using block releases it before a later
            // call overwrites the same output.
            using (var image = Image.FromFile(Path.ChangeExtension(output, type == "" ? Path.GetExtension(source) : type)))
                return image.Size;
        }

        /// <summary>
        /// Opens the last output written for name; callers dispose it before the next Resize
        /// replaces that file.
        /// </summary>
        private Bitmap Result(string name)
        {
            return new Bitmap(Path.Combine(_folder, "out", name));
        }

        [Fact]
        public void WidthOnlyKeepsTheAspectRatio()
        {
            string source = TestEnvironment.Image(_folder, "wide.png", 400, 200, ImageFormat.Png);
            // With only a width, the height follows the ratio: 100 * 200 / 400 = 50. With only a
            // height, 30 * 400 / 200 = 60. Giving both sets both and ignores the ratio, so 70 x
            // 90.
            Assert.Equal(new Size(100, 50), Resize(source, 100, 0));
            Assert.Equal(new Size(60, 30), Resize(source, 0, 30));
            Assert.Equal(new Size(70, 90), Resize(source, 70, 90));
        }

        [Fact]
        public void FitToMaxFitsInsideTheBoxEitherWay()
        {
            string wide = TestEnvironment.Image(_folder, "wide.png", 400, 200, ImageFormat.Png);
            string tall = TestEnvironment.Image(_folder, "tall.png", 300, 400, ImageFormat.Png);
            // Fitting scales by the smaller ratio: the wide 400 x 200 takes min(80/400, 80/200) =
            // 0.2 to reach 80 x 40, and the tall 300 x 400 takes min(80/300, 80/400) = 0.2 to
            // reach 60 x 80.
            Assert.Equal(new Size(80, 40), Resize(wide, 80, 80, fit: true));
            Assert.Equal(new Size(60, 80), Resize(tall, 80, 80, fit: true));
        }

        [Fact]
        public void PercentScalesBothSides()
        {
            string source = TestEnvironment.Image(_folder, "photo.jpg", 400, 200, ImageFormat.Jpeg);
            // 50 percent with no height halves both sides; with 50 and 25, the expected 100 x 50
            // is a quarter of each side.
            Assert.Equal(new Size(200, 100), Resize(source, 50, 0, ImageResize.Measurement.Percent));
            Assert.Equal(new Size(100, 50), Resize(source, 50, 25, ImageResize.Measurement.Percent));
        }

        [Fact]
        public void InchAndMillimeterGoThroughTheResolution()
        {
            // System.Drawing here writes no resolution of its own, so the bitmap's header gets 100 dpi.
            string source = TestEnvironment.Image(_folder, "print.bmp", 400, 200, ImageFormat.Bmp);
            // Offsets 38 and 42 of a BMP file hold the horizontal and vertical pixels per metre;
            // 3937 per metre is about 100 per inch.
            byte[] bitmap = File.ReadAllBytes(source);
            BitConverter.GetBytes(3937).CopyTo(bitmap, 38);
            BitConverter.GetBytes(3937).CopyTo(bitmap, 42);
            File.WriteAllBytes(source, bitmap);
            // 2 inches at 100 dpi give 200 pixels wide and, by the ratio, 100 high; 25.4 mm is one
            // inch, so 100 x 50.
            Assert.Equal(new Size(200, 100), Resize(source, 2, 0, ImageResize.Measurement.Inch));
            Assert.Equal(new Size(100, 50), Resize(source, 25.4, 0, ImageResize.Measurement.Millimeter));
            // Fitting compares pixels with pixels: a 1 x 1 inch box holds 100 x 50.
            Assert.Equal(new Size(100, 50), Resize(source, 1, 1, ImageResize.Measurement.Inch, fit: true));
        }

        [Fact]
        public void OutputTypeReplacesTheExtensionAndTheFormat()
        {
            string source = TestEnvironment.Image(_folder, "picture.bmp", 120, 60, ImageFormat.Bmp);
            // The .jpg type changes both the written name and the encoding, and no file is left
            // under the source's .bmp name.
            Resize(source, 60, 0, type: ".jpg");
            Assert.False(File.Exists(Path.Combine(_folder, "out", "picture.bmp")));
            using (var image = Image.FromFile(Path.Combine(_folder, "out", "picture.jpg")))
                Assert.Equal(ImageFormat.Jpeg, image.RawFormat);

            // A folder whose name holds the same extension text keeps its name.
            string folder = Path.Combine(_folder, "copies.bmp");
            Directory.CreateDirectory(folder);
            // The extension swap touches only the file name, so the output lands inside copies.bmp
            // as picture.jpg.
            Assert.True(new ImageResize().ResizeImage(new FileInfo(source), new FileInfo(Path.Combine(folder, "picture.bmp")), 60, 0, ImageResize.Measurement.Pixel, 90, ".jpg", false, false, 0, false));
            Assert.True(File.Exists(Path.Combine(folder, "picture.jpg")));
        }

        [Fact]
        public void FlipsAndRotationsMoveThePixels()
        {
            string source = TestEnvironment.Image(_folder, "marks.png", 200, 100, ImageFormat.Png);

            // Width 200 keeps the original size, so pixel positions compare directly with the
            // generated marks; after a horizontal flip, a point near the left edge at mid height
            // must read blue.
            Resize(source, 200, 0, flipX: true);
            using (Bitmap flipped = Result("marks.png"))
                Assert.Equal(Color.Blue.ToArgb(), flipped.GetPixel(10, 50).ToArgb());

            // A vertical flip swaps the top and bottom rows: lime now sits near the bottom and red
            // near the top.
            Resize(source, 200, 0, flipY: true);
            using (Bitmap flipped = Result("marks.png"))
            {
                Assert.Equal(Color.Lime.ToArgb(), flipped.GetPixel(10, 98).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), flipped.GetPixel(10, 2).ToArgb());
            }

            // A clockwise quarter turn (a negative angle) puts the green top row on the right.
            Assert.Equal(new Size(100, 200), Resize(source, 200, 0, angle: -90));
            using (Bitmap turned = Result("marks.png"))
                Assert.Equal(Color.Lime.ToArgb(), turned.GetPixel(98, 100).ToArgb());

            // The opposite quarter turn also swaps the sides to 100 x 200 but puts the green row
            // on the left.
            Assert.Equal(new Size(100, 200), Resize(source, 200, 0, angle: 90));
            using (Bitmap turned = Result("marks.png"))
                Assert.Equal(Color.Lime.ToArgb(), turned.GetPixel(1, 100).ToArgb());

            // A half turn reverses left and right as the horizontal flip did, so the same point
            // reads blue again.
            Resize(source, 200, 0, angle: 180);
            using (Bitmap turned = Result("marks.png"))
                Assert.Equal(Color.Blue.ToArgb(), turned.GetPixel(10, 50).ToArgb());
        }

        [Fact]
        public void AFileNoLoaderReadsFails()
        {
            string broken = Path.Combine(_folder, "broken.png");
            File.WriteAllText(broken, "not an image");
            // A text file with an image extension makes ResizeImage return false rather than
            // throw.
            Assert.False(new ImageResize().ResizeImage(new FileInfo(broken), new FileInfo(Path.Combine(_folder, "broken-out.png")), 10, 0, ImageResize.Measurement.Pixel, 90, "", false, false, 0, false));
        }

        [Fact]
        public void FormatsFreeImageCannotWriteGoThroughImageMagick()
        {
            string source = TestEnvironment.Image(_folder, "art.png", 80, 40, ImageFormat.Png);
            // The output shares the source's name and folder, but the .pcx type makes it art.pcx,
            // so the source file is not overwritten.
            string output = Path.Combine(_folder, "art.png");
            Assert.True(new ImageResize().ResizeImage(new FileInfo(source), new FileInfo(output), 40, 0, ImageResize.Measurement.Pixel, 90, ".pcx", false, false, 0, false));
            byte[] pcx = File.ReadAllBytes(Path.Combine(_folder, "art.pcx"));
            // In a PCX header the first byte is 0x0A, and bytes 8 and 9 hold the inclusive right
            // edge in little-endian order. A value of 39 therefore means 40 pixels wide, which is
            // the 80-wide source resized to width 40.
            Assert.Equal(0x0A, pcx[0]);
            Assert.Equal(39, pcx[8] | pcx[9] << 8);
        }

        [Fact]
        public void PsdFilesAreDecoded()
        {
            string png = TestEnvironment.Image(_folder, "layer.png", 90, 60, ImageFormat.Png);
            string psd = Path.Combine(_folder, "layer.psd");
            // The PSD input is made from a generated PNG through MagickNet, then resized from 90 x
            // 60 to width 45 (30 high by the ratio) and written as PNG so System.Drawing can read
            // it back.
            new MagickNet.Image(png).Write(psd);
            Assert.Equal(new Size(45, 30), Resize(psd, 45, 0, type: ".png"));
        }
    }
}
