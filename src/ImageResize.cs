using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using FreeImageAPI;
using PhotoshopFile;

namespace Bulk_Image_Resizer
{
    /// <summary>
    /// Loads an image, scales it, optionally flips and rotates it, then saves it, trying several
    /// libraries when one fails.
    /// </summary>
    public class ImageResize
    {
        public enum Measurement
        {
            Pixel,
            Percent,
            Inch,
            Millimeter
        }

        /// <summary>
        /// Returns false when the image cannot be loaded, cannot be saved or throws while being
        /// transformed. A zero Width or Height is derived from the other to keep the aspect ratio.
        /// </summary>
        public bool ResizeImage(FileInfo OriginalImage, FileInfo DestinationLocation, double Width, double Height, Measurement MeasurementType,int JPEGQuality,string OutputType,bool FlipHorizontal, bool FlipVertical, double RotateAngle,bool FitToMax)
        {
            double WidthUserInput = Width;
            double HeightUserInput = Height;

            //open the original image from the disk
            FreeImageBitmap myFreeImageBitmap = LoadImage(OriginalImage);
            if (myFreeImageBitmap == null)
            {
                return false;
            }
            //the new file's extension will be changed if an Output Type is selected
            string DestinationName = DestinationLocation.FullName;
            // OutputType is an extension such as ".png"; only the file's own extension changes.
            if (OutputType != "")
            {
                DestinationName = Path.ChangeExtension(DestinationName, OutputType);
            }
            FileInfo DestinationFile = new FileInfo(DestinationName);

            //for fitting an image to a specific size...
            if (FitToMax == true && WidthUserInput != 0 && HeightUserInput != 0)
            {
                // Fit inside a box: first derive the height from the width. If that is too tall,
                // derive the width from the height instead. Example: a 3000x4000 image in an
                // 800x800 box gives 800x1067, which is too tall, so it becomes 600x800.
                Height = 0;
                //get new width and height
                GetImageSize(myFreeImageBitmap, MeasurementType, ref Width, ref Height);
                //check if the height exceeds the input height, both in pixels
                double MaxWidth = 0;
                double MaxHeight = HeightUserInput;
                GetImageSize(myFreeImageBitmap, MeasurementType, ref MaxWidth, ref MaxHeight);
                if (Height > MaxHeight)
                {
                    //if it exceeds reverse to how it was done before
                    Width = 0;
                    Height = HeightUserInput;
                    GetImageSize(myFreeImageBitmap, MeasurementType, ref Width, ref Height);
                }

            }
            else
            {
                // With both sizes non-zero, the image is stretched to exactly that size.
                GetImageSize(myFreeImageBitmap, MeasurementType, ref Width, ref Height);
            }

            try
            {
                //rescale the image
                myFreeImageBitmap.Rescale((int)Width, (int)Height, FREE_IMAGE_FILTER.FILTER_BICUBIC);

                if (FlipHorizontal)
                {
                    myFreeImageBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                if (FlipVertical)
                {
                    // Rotate180FlipX is the same as a vertical flip.
                    myFreeImageBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                // Rotation comes after scaling, so the requested size applies to the unrotated
                // image.
                if (RotateAngle != 0)
                {
                    myFreeImageBitmap.Rotate(RotateAngle);
                }
                bool Saved = SaveImage(myFreeImageBitmap, DestinationFile, JPEGQuality);
                myFreeImageBitmap.Dispose();
                if (Saved == false)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // Any failure in scaling, flipping, rotating or saving is recorded in the audit
                // and reported as false.
                Program.Statistic.AddAudit("Error:" + e);
                myFreeImageBitmap.Dispose();
                return false;
            }
            return true;
        }

        private void GetImageSize(FreeImageBitmap myFreeImageBitmap, Measurement MeasurementType, ref double Width, ref double Height)
        {
            //depending on the measurement type, change the image size setting member
            if (MeasurementType == Measurement.Percent)
            {
                // In percent mode Height wins when both are set and scales both axes, e.g. 50 on
                // 1000x800 gives 500x400.
                if (Height != 0)
                {
                    // Width must be computed first while Height still holds the percentage.
                    Width = myFreeImageBitmap.Width * (Height * .01);
                    Height = myFreeImageBitmap.Height * (Height * .01);
                }
                else if (Width != 0)
                {
                    // Height must be computed first while Width still holds the percentage.
                    Height = myFreeImageBitmap.Height * (Width * .01);
                    Width = myFreeImageBitmap.Width * (Width * .01);
                }
            }
            else
            {
                if (Height == 0)
                {
                    Height = (Width / myFreeImageBitmap.Width) * myFreeImageBitmap.Height;
                }
                if (Width == 0)
                {
                    Width = (Height / myFreeImageBitmap.Height) * myFreeImageBitmap.Width;
                }
                // Only the vertical resolution is used, for both axes. Example at 300 dpi: 4
                // inches gives 1200 px, and 50 mm gives 50 * 300 / 25.4 = 590.55 px.
                float Resolution = myFreeImageBitmap.VerticalResolution;
                if (MeasurementType == Measurement.Inch)
                {
                    Height = Height * Resolution;
                    Width = Width * Resolution;
                }
                if (MeasurementType == Measurement.Millimeter)
                {
                    Height = Height * (Resolution / 25.4);
                    Width = Width * (Resolution / 25.4);
                }
            }
        }

        /// <summary>
        /// Tries the PSD decoder or FreeImage, then MagickNet, then System.Drawing. Errors are
        /// swallowed, and null means every loader failed.
        /// </summary>
        private FreeImageBitmap LoadImage(FileInfo File)
        {
            FreeImageBitmap NewImage = null;
            //open the original image from the disk
            try
            {
                //for PSD images we have to do extra work decoding it
                if (File.Extension.ToLower() == ".psd")
                {
                    PsdFile psdFile = new PsdFile();
                    psdFile.Load(File.FullName);
                    using (Image Decoded = ImageDecoder.DecodeImage(psdFile))
                    {
                        NewImage = new FreeImageBitmap(Decoded);
                    }
                }
                else
                {
                    NewImage = FreeImageBitmap.FromFile(File.FullName);
                }
            }
            catch
            {
            }
            //if free image bitmap cant open image try the magick library
            try
            {
                // Each fallback runs only when the previous attempt produced nothing.
                if (NewImage == null)
                {
                    MagickNet.Image myImage = new MagickNet.Image(File.FullName);
                    //convert the image to a free image bitmap
                    using (Image Converted = MagickNet.Image.ToBitmap(myImage))
                    {
                        NewImage = new FreeImageBitmap(Converted);
                    }
                    myImage.Dispose();
                }
            }
            catch
            {
            }
            //if magick library cant open image try the .net framework
            try
            {
                if (NewImage == null)
                {
                    using (Image Loaded = Image.FromFile(File.FullName))
                    {
                        NewImage = new FreeImageBitmap(Loaded);
                    }
                }
            }
            catch
            {
            }
            return NewImage;
        }

        /// <summary>
        /// Quality bands: 90 and up superb, 70 to 89 good, 50 to 69 normal, 20 to 49 average, below
        /// 20 bad.
        /// </summary>
        private bool SaveImage(FreeImageBitmap Image, FileInfo File, int Quality)
        {
            bool Saved = false;

            FREE_IMAGE_SAVE_FLAGS Flags;
            //depending on the quality selected by the user set the needed save flag
            if (Quality >= 90)
            {
                Flags = FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYSUPERB;
            }
            else if (Quality >= 70)
            {
                Flags = FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYGOOD;
            }
            else if (Quality >= 50)
            {
                Flags = FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYNORMAL;
            }
            else if (Quality >= 20)
            {
                Flags = FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYAVERAGE;
            }
            else
            {
                Flags = FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYBAD;
            }
            try
            {
                // FIF_UNKNOWN lets FreeImage pick the format from the file extension.
                Image.Save(File.FullName, FREE_IMAGE_FORMAT.FIF_UNKNOWN, Flags);
                Saved = true;
            }
            catch
            {
            }

            //if FreeImage library cant save image save file with the magick library
            try
            {
                // The image is passed to MagickNet as an in-memory BMP so it can write formats
                // FreeImage would not.
                if (Saved == false)
                {
                    //initialize the Magick libray
                    MagickNet.Magick.Init();
                    //copy the free image bitmap to the memory stream
                    MemoryStream myStream = new MemoryStream();
                    MagickNet.Image myImage = null;
                    try
                    {
                        Image.Save(myStream, FREE_IMAGE_FORMAT.FIF_BMP);
                        // Rewind so MagickNet reads the stream from its start.
                        myStream.Position = 0;
                        //open the image from the stream
                        myImage = new MagickNet.Image(myStream);
                        //save the image
                        myImage.Write(File.FullName);
                    }
                    finally
                    {
                        //cleanup, also when writing fails
                        if (myImage != null)
                            myImage.Dispose();
                        MagickNet.Magick.Term();
                        myStream.Close();
                    }
                    Saved = true;
                }
            }
            catch
            {
            }
            return Saved;
        }
    }
}
