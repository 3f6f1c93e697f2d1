/*
 * Exercises the core of LorrotorImaging with xUnit facts: creating and resetting images, reading
 * their properties, switching transparency and format, and saving to files, handles, Image objects
 * and Base64 text. It also covers the helper methods. Most pixel checks export the image with
 * SaveToImage and copy it into a System.Drawing Bitmap, so they rely on that export showing every
 * earlier call. Each fact owns its own instance through a using declaration, so facts share no
 * state. Within a fact, the assertions follow the order of the calls, because each call changes
 * the same image.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace Lorrotor.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Each call exports the whole image and copies it into a new Bitmap so GetPixel can read
        /// it. The copy is disposed before returning, so every call reflects the image as it is at
        /// that moment.
        /// </summary>
        private static Color PixelOf(LorrotorImaging image, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(image.SaveToImage()))
                return bitmap.GetPixel(x, y);
        }

        [Fact]
        public void CreateFillsWithTheBackgroundOrTransparencyAndResetDropsTheImage()
        {
            using LorrotorImaging image = new LorrotorImaging();
            // A zero width is expected to make Create fail and return false.
            Assert.False(image.Create(0, 5));
            // Opacity is given in percent: 50 becomes alpha 128 in the read-back pixel (255 × 0.5
            // = 127.5, rounded up), and the RGB channels of the 0xFF00FF background stay intact.
            Assert.True(image.Create(4, 3, false, 0xFF00FF, 50));
            Assert.Equal(Color.FromArgb(128, 255, 0, 255), PixelOf(image, 3, 2));
            // With only a size, Create is expected to give a fully transparent canvas, alpha 0.
            Assert.True(image.Create(4, 3));
            Assert.Equal(0, PixelOf(image, 0, 0).A);
            Assert.True(image.Create(2, 2, false, 0xFF0000, 100, LorrotorImagingFormat.LorrotorImagingFormatJPEG));
            Assert.Equal(LorrotorImagingFormat.LorrotorImagingFormatJPEG, image.Format);
            // Reset drops the pixels but keeps the object usable: IsLoaded turns false and Width
            // reads 0.
            image.Reset();
            Assert.False(image.IsLoaded);
            Assert.Equal(0u, image.Width);
            // Disposing twice, and once more at the end of the using declaration, must not throw.
            image.Dispose();
            image.Dispose();
        }

        [Fact]
        public void PropertiesDescribeTheImage()
        {
            using LorrotorImaging image = new LorrotorImaging();
            // 2000 × 500 gives 1,000,000 pixels, exactly 1 megapixel, and an opaque image reports
            // 24 bits per pixel.
            image.Create(2000, 500, false, 0x00FF00, 100);
            // One red pixel on a green canvas makes ColorCount exactly 2.
            image.SetPixel(0, 0, 0xFF0000, 100);
            Assert.Equal(1000000u, image.PixelCount);
            Assert.Equal(1f, image.MegaPixels);
            Assert.Equal(24u, image.BitsPerPixel);
            Assert.Equal(2u, image.ColorCount);
            Assert.True(image.IsLoaded);
            Assert.False(image.IsTransparent);
            Assert.Equal(0x00FF00u, image.BackgroundColor);
            Assert.Equal(1u, image.Frames);
            Assert.False(image.HasMultipleFrames || image.IsAnimated || image.IsCMYK || image.IsConverted);
            // Colour and opacity are stored apart and read back as BackgroundColor and
            // BackgroundOpacity.
            image.SetBackgroundColor(0x0000FF, 40);
            Assert.Equal(0x0000FFu, image.BackgroundColor);
            Assert.Equal(40u, image.BackgroundOpacity);
            image.CursorX = 7;
            Assert.Equal(7, image.CursorX);
        }

        [Fact]
        public void SetTransparencyMakesTheMaskColourTransparentAndOffFlattensOnTheBackground()
        {
            using LorrotorImaging image = new LorrotorImaging();
            image.Create(2, 1, false, 0xFFFFFF, 100);
            image.SetPixel(0, 0, 0xFF0000, 100);
            // Marking red as the transparency colour is expected to turn the red pixel's alpha to
            // 0 and the image to 32 bits per pixel.
            Assert.True(image.SetTransparency(true, 0xFF0000));
            Assert.True(image.IsTransparent);
            Assert.Equal(0xFF0000, image.Transparency);
            Assert.Equal(0, PixelOf(image, 0, 0).A);
            Assert.Equal(32u, image.BitsPerPixel);
            // This background is what turning transparency off flattens onto: the transparent
            // pixel becomes opaque blue, while the opaque white pixel stays white.
            image.SetBackgroundColor(0x0000FF);
            Assert.True(image.SetTransparency(false));
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), PixelOf(image, 0, 0));
            Assert.Equal(Color.FromArgb(255, 255, 255, 255), PixelOf(image, 1, 0));
        }

        [Fact]
        public void FormatsGiveNamesMimeTypesAndExtensions()
        {
            using LorrotorImaging image = new LorrotorImaging();
            // The default is set before Create, so the created image starts as GIF. After
            // SetFormat, Format is JPEG while FormatOriginal still reads GIF and IsConverted is
            // true.
            Assert.True(image.SetFormatDefault(LorrotorImagingFormat.LorrotorImagingFormatGIF));
            image.Create(1, 1);
            Assert.Equal(LorrotorImagingFormat.LorrotorImagingFormatGIF, image.FormatDefault);
            Assert.True(image.SetFormat(LorrotorImagingFormat.LorrotorImagingFormatJPEG));
            Assert.True(image.IsJPEG && image.IsConverted && image.IsSupported && image.IsSupportedOriginal);
            Assert.Equal(LorrotorImagingFormat.LorrotorImagingFormatGIF, image.FormatOriginal);
            Assert.Equal("JPEG", image.FormatAsString);
            Assert.Equal("GIF", image.FormatOriginalAsString);
            Assert.Equal("image/jpeg", image.MIME);
            Assert.Equal("image/png", image.GetMIMEFromFormat(LorrotorImagingFormat.LorrotorImagingFormatPNG));
            Assert.Equal("jpg", image.GetFileExtensionFromFormat());
            // A generated file name is 32 lowercase hex characters plus the format's extension,
            // "tif" for TIFF.
            Assert.Matches("^[0-9a-f]{32}\\.tif$", image.GetFileFromFormat(LorrotorImagingFormat.LorrotorImagingFormatTIFF));
            // Each call makes a fresh name, so two calls never match.
            Assert.NotEqual(image.GetFileFromFormat(), image.GetFileFromFormat());
            // 30 is outside the enum's named values, and SetFormat rejects it.
            Assert.False(image.SetFormat((LorrotorImagingFormat)30));
            // PCX is accepted as a format but reported as unsupported; SaveToFile later fails for
            // it.
            image.SetFormat(LorrotorImagingFormat.LorrotorImagingFormatPCX);
            Assert.False(image.IsSupported);
            image.JPEGQuality = 40;
            Assert.Equal(40u, image.JPEGQuality);
        }

        [Fact]
        public void SaveToFileWritesTheImageInItsFormatAndReportsTheFile()
        {
            using LorrotorImaging image = new LorrotorImaging();
            image.Create(3, 2, false, 0xFF0000, 100, LorrotorImagingFormat.LorrotorImagingFormatBitmap);
            // With no arguments, SaveToFile is expected to write a generated name into the current
            // directory and fill the File* properties from it.
            Assert.True(image.SaveToFile());
            try
            {
                Assert.Equal(Directory.GetCurrentDirectory(), image.FileFolder);
                Assert.Equal("bmp", image.FileExtension);
                Assert.Equal(image.FileName + ".bmp", image.FileWithoutFolder);
                // FilePathForWeb is FilePath with every backslash turned into a forward slash.
                Assert.Equal(image.FilePath.Replace('\\', '/'), image.FilePathForWeb);
                using (Bitmap saved = new Bitmap(image.FilePath))
                {
                    Assert.Equal(new Size(3, 2), saved.Size);
                    Assert.Equal(Color.FromArgb(255, 255, 0, 0), saved.GetPixel(1, 1));
                }
            }
            finally
            {
                // The finally block removes the file even when an assertion above fails.
                File.Delete(image.FilePath);
            }
            image.SetFormat(LorrotorImagingFormat.LorrotorImagingFormatPCX);
            Assert.False(image.SaveToFile());
        }

        [Fact]
        public void ExportsHoldTheRegion()
        {
            using LorrotorImaging image = new LorrotorImaging();
            image.Create(4, 4, true);
            image.SetPixel(2, 1, 0xFF00FF, 50);
            // With x 2, y 1 and width 2, the height runs to the bottom edge, 4 − 1 = 3. So the
            // region is 2 × 3, and its top-left pixel is the one set at (2, 1).
            using (Image region = Image.FromHbitmap(image.SaveToHBitmap(2, 1, 2)))
            using (Bitmap bitmap = new Bitmap(region))
            {
                Assert.Equal(new Size(2, 3), bitmap.Size);
                Assert.Equal(Color.FromArgb(128, 255, 0, 255), bitmap.GetPixel(0, 0));
            }
            // Premultiplied, the half-opaque magenta's red channel is about 255 × 128 / 255 = 128;
            // the range allows for rounding.
            using (Bitmap bitmap = new Bitmap(Image.FromHbitmap(image.SaveToHBitmapPreMultiplied(2, 1, 1, 1))))
                Assert.InRange(bitmap.GetPixel(0, 0).R, 126, 129);
            using (Bitmap bitmap = new Bitmap(image.Image))
                Assert.Equal(new Size(4, 4), bitmap.Size);
            // The Base64 export of the 1 × 1 region decodes into an image that keeps alpha 128.
            using (Bitmap decoded = new Bitmap(new MemoryStream(Convert.FromBase64String(image.GetBase64String(2, 1, 1, 1)))))
                Assert.Equal(Color.FromArgb(128, 255, 0, 255), decoded.GetPixel(0, 0));
        }

        [Fact]
        public void ImageExportsFreeTheEngineBitmap()
        {
            using LorrotorImaging image = new LorrotorImaging();
            // At 4 bytes per pixel, 2000 × 2000 is 16 MB. Each pass makes two exports, giving 20
            // in all.
            image.Create(2000, 2000);
            // WorkingSet is process-wide, so the bound is loose: 160L << 20 is 160 MiB, half of
            // what kept copies would take.
            long nBefore = Environment.WorkingSet;
            for (int i = 0; i < 10; i++)
            {
                // Both SaveToImage and the Image property hand back an object the caller disposes.
                image.SaveToImage().Dispose();
                image.Image.Dispose();
            }
            // Twenty kept copies of the 16 MB image would be 320 MB.
            Assert.InRange(Environment.WorkingSet - nBefore, long.MinValue, 160L << 20);
        }

        [Fact]
        public void HelpersMakePhrasesGuidsAndColours()
        {
            using LorrotorImaging image = new LorrotorImaging();
            // By default the phrase is five uppercase letters or digits; the argument sets its
            // length.
            Assert.Matches("^[A-Z0-9]{5}$", image.CaptchaPhrase());
            Assert.Equal(8, image.CaptchaPhrase(8).Length);
            // Without an argument the GUID is 32 uppercase hex characters; true adds hyphens in
            // 8-4-4-4-12 groups.
            Assert.Matches("^[0-9A-F]{32}$", image.GetGUID());
            Assert.Matches("^[0-9A-F]{8}-([0-9A-F]{4}-){3}[0-9A-F]{12}$", image.GetGUID(true));
            Assert.Equal(0x102030u, image.GetColorFromRGB(0x10, 0x20, 0x30));
            // CMYK values are percentages. Full cyan removes red, giving 0x00FFFF. 50 percent
            // black halves each channel, 255 × 0.5 = 127.5, which is 0x80.
            Assert.Equal(0x00FFFFu, image.GetColorFromCMYK(100, 0, 0, 0));
            Assert.Equal(0x808080u, image.GetColorFromCMYK(0, 0, 0, 50));
        }

        [Fact]
        public void TheLicenceIsAlwaysRefused()
        {
            using LorrotorImaging image = new LorrotorImaging();
            image.Create(1, 1);
            // Verification is expected to fail, and every licence field is empty or zero.
            Assert.False(image.LicenseVerify());
            Assert.False(image.LicenseValid);
            Assert.Equal("", image.LicenseName + image.LicenseCode + image.LicenseProductKey);
            Assert.Equal(0u, image.LicenseProductVersion);
        }

        [Fact]
        public void InformationAndExifAreEmptyForACreatedImage()
        {
            using LorrotorImaging image = new LorrotorImaging();
            image.Create(5, 5);
            // A created image has no source file, so the *FromInfo and Exif properties stay zero,
            // Unknown or empty.
            Assert.Equal(0u, image.WidthFromInfo);
            Assert.Equal(LorrotorImagingFormat.LorrotorImagingFormatUnknown, image.FormatFromInfo);
            Assert.Equal("", image.ExifCameraMaker);
            Assert.Equal("", image.ExifDateTakenFromInfo);
        }

        [Fact]
        public void OperationsWithoutAnImageGiveFalseZeroOrEmpty()
        {
            using LorrotorImaging image = new LorrotorImaging();
            image.Create(2, 2);
            // Reset after Create leaves no image. Each operation below is expected to return
            // false, IntPtr.Zero, "" or 0 rather than throw.
            image.Reset();
            Assert.False(image.SaveToFile());
            Assert.Equal(IntPtr.Zero, image.SaveToHBitmap());
            Assert.Equal("", image.GetBase64String());
            Assert.Equal("", image.MIME);
            Assert.Equal(0u, image.ColorCount);
            Assert.False(image.SetTransparency(true));
            Assert.False(image.AdjustBrightness(10));
            Assert.False(image.FilterBlurAverage(3));
            Assert.False(image.DrawLine(0, 0, 1, 1));
            Assert.False(image.Crop(0, 0, 1, 1));
        }
    }
}
