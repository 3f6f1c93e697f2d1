// Stand-in for the native imaging engine: lifetime, image properties, formats, export, helpers,
// licence and file information. The stand-in holds no licence and refuses every verification.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using static Lorrotor.CoreImaging;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        // The licence: none is held, so every check refuses and every licence field is empty.
        private static bool CoreImagingLicenseVerify(CCoreImaging* pCoreImaging, uint nKey, uint nReserved) => false;
        private static bool LorrotorImagingLicenseValid(CCoreImaging* pCoreImaging) => false;
        private static bool CoreImagingLicenseExpiredGet(CCoreImaging* pCoreImaging) => false;
        private static long CoreImagingLicenseDateCreatedGet(CCoreImaging* pCoreImaging) => 0;
        private static long CoreImagingLicenseDateExpiredGet(CCoreImaging* pCoreImaging) => 0;
        private static long CoreImagingLicenseDateRenewedGet(CCoreImaging* pCoreImaging) => 0;
        private static uint CoreImagingLicenseProductVersionGet(CCoreImaging* pCoreImaging) => 0;
        private static char* CoreImagingLicenseCodeGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        private static char* CoreImagingLicenseNameGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        private static char* CoreImagingLicenseProductGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        private static char* CoreImagingLicenseProductKeyGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        private static char* CoreImagingLicensePublisherGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        private static char* CoreImagingLicenseReferenceGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");

        private static IntPtr LorrotorImagingGetBase64String(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            using (MemoryStream stream = new MemoryStream())
                return AnsiString(pCoreImaging, Encode(pCoreImaging, nLeft, nTop, nWidth, nHeight, stream) ? Convert.ToBase64String(stream.ToArray()) : "");
        }

        private static IntPtr LorrotorImagingGetGUID(CCoreImaging* pCoreImaging, bool bSeparators)
        {
            return AnsiString(pCoreImaging, Guid.NewGuid().ToString(bSeparators ? "D" : "N").ToUpperInvariant());
        }

        private static IntPtr LorrotorImagingGetMIMEFromFormat(CCoreImaging* pCoreImaging, LorrotorImagingFormat nFormat)
        {
            return AnsiString(pCoreImaging, FormatInfo(pCoreImaging, (CoreImagingFormat)nFormat).sMIME);
        }

        private static void LorrotorImagingSetBackgroundColor(CCoreImaging* pCoreImaging, uint nColor, int nOpacity)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null)
                return;
            e.BackgroundColor = nColor & 0xFFFFFF;
            if (nOpacity != -1)
                e.BackgroundOpacity = (uint)Math.Min(100, Math.Max(0, nOpacity));
        }

        private static bool LorrotorImagingSetFormat(CCoreImaging* pCoreImaging, LorrotorImagingFormat nFormat)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null || nFormat <= 0 || (CoreImagingFormat)nFormat > CoreImagingFormat.SGI)
                return false;
            e.Format = (CoreImagingFormat)nFormat;
            return true;
        }

        private static bool LorrotorImagingSetFormatDefault(CCoreImaging* pCoreImaging, LorrotorImagingFormat nFormat)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null || nFormat <= 0 || (CoreImagingFormat)nFormat > CoreImagingFormat.SGI)
                return false;
            e.FormatDefault = (CoreImagingFormat)nFormat;
            return true;
        }

        /// <summary>
        /// Turns transparency on or off; off lays the image over the background colour. A mask
        /// colour other than -1 makes the pixels of that colour transparent.
        /// </summary>
        private static bool LorrotorImagingSetTransparency(CCoreImaging* pCoreImaging, bool bTransparency, int nMask)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null)
                return false;
            uint nBackground = Background(e, -1, -1);
            ForEachPixel(e, new Rectangle(Point.Empty, e.Image.Size), (p, x, y) =>
                nMask != -1 && (p & 0xFFFFFF) == ((uint)nMask & 0xFFFFFF) ? p & 0xFFFFFF : bTransparency ? p : Blend(nBackground, p));
            e.Transparency = bTransparency;
            e.TransparencyMask = nMask;
            return true;
        }

        private static uint LorrotorImagingBackgroundColor(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.BackgroundColor ?? 0;
        private static uint LorrotorImagingBackgroundOpacity(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.BackgroundOpacity ?? 0;

        /// <summary>32 with transparency (an alpha channel), else 24.</summary>
        private static uint LorrotorImagingBitsPerPixel(CCoreImaging* pCoreImaging)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            return e == null ? 0u : e.Transparency ? 32u : 24u;
        }

        /// <summary>The number of distinct colours (with their alpha) in the image.</summary>
        private static uint LorrotorImagingColorCount(CCoreImaging* pCoreImaging)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            return e == null ? 0 : (uint)Pixels(e.Image).Distinct().Count();
        }

        private static int LorrotorImagingCursorX(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.CursorX ?? 0;
        private static int LorrotorImagingCursorY(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.CursorY ?? 0;

        private static void LorrotorImagingSetCursorX(CCoreImaging* pCoreImaging, int value)
        {
            if (Engine(pCoreImaging) is CoreImagingEngine e)
                e.CursorX = value;
        }

        private static void LorrotorImagingSetCursorY(CCoreImaging* pCoreImaging, int value)
        {
            if (Engine(pCoreImaging) is CoreImagingEngine e)
                e.CursorY = value;
        }

        private static CoreImagingFormat LorrotorImagingFormat(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging)?.Format ?? CoreImagingFormat.Default;
        private static CoreImagingFormat LorrotorImagingFormatDefault(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.FormatDefault ?? CoreImagingFormat.Default;
        private static CoreImagingFormat LorrotorImagingFormatOriginal(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging)?.FormatOriginal ?? CoreImagingFormat.Default;
        private static IntPtr LorrotorImagingFormatAsString(CCoreImaging* pCoreImaging) => AnsiString(pCoreImaging, FormatInfo(pCoreImaging, CoreImagingFormat.Default).sName);
        private static IntPtr LorrotorImagingFormatOriginalAsString(CCoreImaging* pCoreImaging) => AnsiString(pCoreImaging, FormatInfo(pCoreImaging, LorrotorImagingFormatOriginal(pCoreImaging)).sName);
        private static IntPtr LorrotorImagingMIME(CCoreImaging* pCoreImaging) => AnsiString(pCoreImaging, FormatInfo(pCoreImaging, CoreImagingFormat.Default).sMIME);

        // A created image has a single frame and is neither animated nor CMYK.
        private static uint LorrotorImagingFrame(CCoreImaging* pCoreImaging) => 0;
        private static uint LorrotorImagingFrames(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging) == null ? 0u : 1u;
        private static bool LorrotorImagingHasMultipleFrames(CCoreImaging* pCoreImaging) => LorrotorImagingFrames(pCoreImaging) > 1;
        private static bool LorrotorImagingIsAnimated(CCoreImaging* pCoreImaging) => LorrotorImagingFrames(pCoreImaging) > 1;
        private static bool LorrotorImagingIsCMYK(CCoreImaging* pCoreImaging) => false;

        private static bool LorrotorImagingIsConverted(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging) is CoreImagingEngine e && e.Format != e.FormatOriginal;
        private static bool LorrotorImagingIsJPEG(CCoreImaging* pCoreImaging) => LorrotorImagingFormat(pCoreImaging) == CoreImagingFormat.JPEG;
        private static bool LorrotorImagingIsLoaded(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging) != null;
        private static bool LorrotorImagingIsSupported(CCoreImaging* pCoreImaging) => Encoder(LorrotorImagingFormat(pCoreImaging)) != null;
        private static bool LorrotorImagingIsSupportedOriginal(CCoreImaging* pCoreImaging) => Encoder(LorrotorImagingFormatOriginal(pCoreImaging)) != null;
        private static bool LorrotorImagingIsTransparent(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging)?.Transparency ?? false;
        private static int LorrotorImagingTransparency(CCoreImaging* pCoreImaging) => Loaded(pCoreImaging)?.TransparencyMask ?? -1;

        private static bool LorrotorImagingJPEGProgressive(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.JPEGProgressive ?? false;
        private static uint LorrotorImagingJPEGQuality(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.JPEGQuality ?? 0;
        private static bool LorrotorImagingWebFilter(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.WebFilter ?? false;

        private static void LorrotorImagingSetJPEGProgressive(CCoreImaging* pCoreImaging, bool value)
        {
            if (Engine(pCoreImaging) is CoreImagingEngine e)
                e.JPEGProgressive = value;
        }

        private static void LorrotorImagingSetJPEGQuality(CCoreImaging* pCoreImaging, uint value)
        {
            if (Engine(pCoreImaging) is CoreImagingEngine e)
                e.JPEGQuality = Math.Min(100, value);
        }

        private static void LorrotorImagingSetWebFilter(CCoreImaging* pCoreImaging, bool value)
        {
            if (Engine(pCoreImaging) is CoreImagingEngine e)
                e.WebFilter = value;
        }

        private static uint LorrotorImagingWidth(CCoreImaging* pCoreImaging) => (uint)(Loaded(pCoreImaging)?.Image.Width ?? 0);
        private static uint LorrotorImagingHeight(CCoreImaging* pCoreImaging) => (uint)(Loaded(pCoreImaging)?.Image.Height ?? 0);
        private static uint LorrotorImagingPixelCount(CCoreImaging* pCoreImaging) => LorrotorImagingWidth(pCoreImaging) * LorrotorImagingHeight(pCoreImaging);
        private static float LorrotorImagingMegaPixels(CCoreImaging* pCoreImaging) => LorrotorImagingPixelCount(pCoreImaging) / 1000000f;

        // The *FromInfo members read an image file's information header; no public member reads
        // one, so there is never any information.
        private static uint LorrotorImagingBitsPerPixelFromInfo(CCoreImaging* pCoreImaging) => 0;
        private static IntPtr LorrotorImagingFormatAsStringFromInfo(CCoreImaging* pCoreImaging) => AnsiString(pCoreImaging, "");
        private static CoreImagingFormat LorrotorImagingFormatFromInfo(CCoreImaging* pCoreImaging) => CoreImagingFormat.Default;
        private static uint LorrotorImagingFramesFromInfo(CCoreImaging* pCoreImaging) => 0;
        private static bool LorrotorImagingHasMultipleFramesFromInfo(CCoreImaging* pCoreImaging) => false;
        private static uint LorrotorImagingHeightFromInfo(CCoreImaging* pCoreImaging) => 0;
        private static bool LorrotorImagingIsAnimatedFromInfo(CCoreImaging* pCoreImaging) => false;
        private static bool LorrotorImagingIsCMYKFromInfo(CCoreImaging* pCoreImaging) => false;
        private static bool LorrotorImagingIsSupportedFromInfo(CCoreImaging* pCoreImaging) => false;
        private static float LorrotorImagingMegaPixelsFromInfo(CCoreImaging* pCoreImaging) => 0;
        private static IntPtr LorrotorImagingMIMEFromInfo(CCoreImaging* pCoreImaging) => AnsiString(pCoreImaging, "");
        private static uint LorrotorImagingWidthFromInfo(CCoreImaging* pCoreImaging) => 0;

        private static readonly (string sName, string sExtension, string sMIME)[] Formats =
        {
            ("Unknown", "", ""), ("BMP", "bmp", "image/bmp"), ("JPEG", "jpg", "image/jpeg"), ("PNG", "png", "image/png"),
            ("GIF", "gif", "image/gif"), ("TIFF", "tif", "image/tiff"), ("HDR", "hdr", "image/vnd.radiance"),
            ("ICO", "ico", "image/x-icon"), ("PSD", "psd", "image/vnd.adobe.photoshop"), ("JNG", "jng", "image/x-jng"),
            ("KOALA", "koa", "image/x-koala"), ("IFF", "iff", "image/x-iff"), ("MNG", "mng", "video/x-mng"),
            ("PBM", "pbm", "image/x-portable-bitmap"), ("PBMRAW", "pbm", "image/x-portable-bitmap"), ("PCD", "pcd", "image/x-photo-cd"),
            ("PCX", "pcx", "image/x-pcx"), ("PGM", "pgm", "image/x-portable-graymap"), ("PGMRAW", "pgm", "image/x-portable-graymap"),
            ("PPM", "ppm", "image/x-portable-pixmap"), ("PPMRAW", "ppm", "image/x-portable-pixmap"), ("RAS", "ras", "image/x-cmu-raster"),
            ("TARGA", "tga", "image/x-tga"), ("WBMP", "wbmp", "image/vnd.wap.wbmp"), ("CUT", "cut", "image/x-cut"),
            ("XBM", "xbm", "image/x-xbitmap"), ("XPM", "xpm", "image/x-xpixmap"), ("DDS", "dds", "image/vnd-ms.dds"),
            ("FAXG3", "g3", "image/g3fax"), ("SGI", "sgi", "image/x-sgi")
        };

        /// <summary>
        /// Name, extension and MIME type of a format; Default is the image's own format, Unknown
        /// without an image.
        /// </summary>
        internal static (string sName, string sExtension, string sMIME) FormatInfo(CCoreImaging* pCoreImaging, CoreImagingFormat nFormat)
        {
            if (nFormat == CoreImagingFormat.Default)
                nFormat = Loaded(pCoreImaging)?.Format ?? CoreImagingFormat.Default;
            return Formats[(int)nFormat >= 0 && (int)nFormat < Formats.Length ? (int)nFormat : 0];
        }

        /// <summary>A new unique file name with the format's extension, or the extension alone.</summary>
        internal static string FileFromFormat(CCoreImaging* pCoreImaging, CoreImagingFormat nFormat, bool bFile)
        {
            string sExtension = FormatInfo(pCoreImaging, nFormat).sExtension;
            return bFile && sExtension != "" ? Guid.NewGuid().ToString("N") + "." + sExtension : sExtension;
        }

        /// <summary>The GDI+ encoder of a format, null for one that GDI+ can't write.</summary>
        internal static ImageCodecInfo Encoder(CoreImagingFormat nFormat)
        {
            ImageFormat format = nFormat switch
            {
                CoreImagingFormat.Bitmap => ImageFormat.Bmp,
                CoreImagingFormat.JPEG => ImageFormat.Jpeg,
                CoreImagingFormat.PNG => ImageFormat.Png,
                CoreImagingFormat.GIF => ImageFormat.Gif,
                CoreImagingFormat.TIFF => ImageFormat.Tiff,
                _ => null
            };
            return ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == format?.Guid);
        }

        /// <summary>Writes the region to the stream in the image's format (JPEG at its quality).</summary>
        internal static bool Encode(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, Stream stream)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r) || Encoder(e.Format) == null)
                return false;
            using (EncoderParameters parameters = new EncoderParameters(1))
            using (Bitmap region = e.Image.Clone(r, PixelFormat.Format32bppArgb))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)e.JPEGQuality);
                region.Save(stream, Encoder(e.Format), parameters);
            }
            return true;
        }
    }

    internal static unsafe partial class NativeMethods
    {
        internal static IntPtr LorrotorImaging_SaveToImage(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, int nReserved)
        {
            return CoreImagingNative.SaveToHBitmap(pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Stands in for gdi32's DeleteObject, with which the wrapper frees a bitmap handle: under
        /// libgdiplus a bitmap handle is a GDI+ image, so it is disposed as one.
        /// </summary>
        internal static bool DeleteObject(IntPtr hObject)
        {
            // gdi32's DeleteObject frees any GDI object (pen, brush, font, bitmap) and returns
            // nonzero on success, but this stub only disposes a GDI+ image and returns true only
            // when GdipDisposeImage reports status 0 (Ok).
            return GdipDisposeImage(hObject) == 0;
        }

        [DllImport("libgdiplus", ExactSpelling = true)]
        private static extern int GdipDisposeImage(IntPtr pImage);

        internal static void* newNoThrow(ulong nSize)
        {
            return (void*)Marshal.AllocHGlobal((IntPtr)(long)nSize);
        }

        internal static void CoreImaging_Construct(CCoreImaging* pCoreImaging)
        {
            pCoreImaging->hEngine = GCHandle.ToIntPtr(GCHandle.Alloc(new CoreImagingEngine()));
        }

        internal static void CoreImaging_Destroy(CCoreImaging* pCoreImaging)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null)
                return;
            e.Image?.Dispose();
            Marshal.FreeHGlobal(e.WideString);
            Marshal.FreeHGlobal(e.AnsiString);
            GCHandle.FromIntPtr(pCoreImaging->hEngine).Free();
            pCoreImaging->hEngine = IntPtr.Zero;
        }

        internal static void deleteNoThrow(void* pMemory)
        {
            Marshal.FreeHGlobal((IntPtr)pMemory);
        }
    }

    internal static unsafe partial class CoreImagingNative
    {
        /// <summary>An EXIF tag of the image as text; empty where the image has none.</summary>
        private static char* Exif(CCoreImaging* pCoreImaging, int nTag)
        {
            PropertyItem item = Loaded(pCoreImaging)?.Image.PropertyItems.FirstOrDefault(i => i.Id == nTag);
            string sValue = item == null || item.Value == null ? "" : item.Type switch
            {
                3 => BitConverter.ToUInt16(item.Value, 0).ToString(),
                4 => BitConverter.ToUInt32(item.Value, 0).ToString(),
                5 => BitConverter.ToUInt32(item.Value, 0) + "/" + BitConverter.ToUInt32(item.Value, 4),
                10 => BitConverter.ToInt32(item.Value, 0) + "/" + BitConverter.ToInt32(item.Value, 4),
                _ => System.Text.Encoding.ASCII.GetString(item.Value).TrimEnd('\0')
            };
            return WideString(pCoreImaging, sValue);
        }

        internal static char* GetExifCameraMaker(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x010F);
        internal static char* GetExifCameraModel(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x0110);
        internal static char* GetExifCompressedBitsPerPixel(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9102);
        internal static char* GetExifCompression(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x0103);
        internal static char* GetExifCopyright(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x8298);
        internal static char* GetExifDateTaken(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9003);
        internal static char* GetExifExposureBias(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9204);
        internal static char* GetExifExposureTime(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x829A);
        internal static char* GetExifFlashEnergy(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0xA20B);
        internal static char* GetExifFlashMode(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9209);
        internal static char* GetExifFocalLength(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x920A);
        internal static char* GetExifFStop(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x829D);
        internal static char* GetExifHorizontalResolution(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x011A);
        internal static char* GetExifISOSpeed(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x8827);
        internal static char* GetExifLightSource(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9208);
        internal static char* GetExifMaxAperture(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9205);
        internal static char* GetExifMeteringMode(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9207);
        internal static char* GetExifOrientation(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x0112);
        internal static char* GetExifProgramMode(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x8822);
        internal static char* GetExifResolutionUnit(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x0128);
        internal static char* GetExifSubjectDistance(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9206);
        internal static char* GetExifVersion(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x9000);
        internal static char* GetExifVerticalResolution(CCoreImaging* pCoreImaging) => Exif(pCoreImaging, 0x011B);

        // No public member reads an image file's information, so these are always empty.
        internal static char* GetExifCameraMakerFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifCameraModelFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifCompressedBitsPerPixelFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifCompressionFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifCopyrightFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifDateTakenFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifExposureBiasFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifExposureTimeFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifFlashEnergyFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifFlashModeFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifFocalLengthFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifFStopFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifHorizontalResolutionFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifISOSpeedFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifLightSourceFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifMaxApertureFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifMeteringModeFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifOrientationFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifProgramModeFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifResolutionUnitFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifSubjectDistanceFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifVersionFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetExifVerticalResolutionFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetFileExtensionFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetFileFolderFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetFileNameFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetFilePathFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");
        internal static char* GetFileWithoutFolderFromInfo(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, "");

        internal static char* GetFileExtensionFromFormat(CCoreImaging* pCoreImaging, CoreImagingFormat nFormat)
        {
            return WideString(pCoreImaging, LorrotorImaging.FileFromFormat(pCoreImaging, nFormat, false));
        }

        /// <summary>A new unique file name with the format's extension.</summary>
        internal static char* GetFileFromFormat(CCoreImaging* pCoreImaging, CoreImagingFormat nFormat)
        {
            return WideString(pCoreImaging, LorrotorImaging.FileFromFormat(pCoreImaging, nFormat, true));
        }

        // The file last saved: its path, the parts of it, and the forms for the web (forward
        // slashes, spaces escaped).
        internal static char* GetFilePath(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, Engine(pCoreImaging)?.FilePath);
        internal static char* GetFileExtension(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, Path.GetExtension(Engine(pCoreImaging)?.FilePath ?? "").TrimStart('.'));
        internal static char* GetFileFolder(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, Path.GetDirectoryName(Engine(pCoreImaging)?.FilePath ?? ""));
        internal static char* GetFileName(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, Path.GetFileNameWithoutExtension(Engine(pCoreImaging)?.FilePath ?? ""));
        internal static char* GetFileWithoutFolder(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, Path.GetFileName(Engine(pCoreImaging)?.FilePath ?? ""));
        internal static char* GetFilePathForWeb(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, ForWeb(Engine(pCoreImaging)?.FilePath));
        internal static char* GetFileWithoutFolderForWeb(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, ForWeb(Path.GetFileName(Engine(pCoreImaging)?.FilePath ?? "")));

        private static string ForWeb(string sPath) => (sPath ?? "").Replace('\\', '/').Replace(" ", "%20");

        internal static bool Create(CCoreImaging* pCoreImaging, uint nWidth, uint nHeight, bool bTransparency, int nBackgroundColor, int nBackgroundOpacity, CoreImagingFormat nFormat)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null || nWidth == 0 || nHeight == 0)
                return false;
            if (nBackgroundColor != -1)
                e.BackgroundColor = (uint)nBackgroundColor & 0xFFFFFF;
            if (nBackgroundOpacity != -1)
                e.BackgroundOpacity = (uint)Math.Min(100, Math.Max(0, nBackgroundOpacity));
            e.Image?.Dispose();
            e.Image = new Bitmap((int)nWidth, (int)nHeight, PixelFormat.Format32bppArgb);
            e.Transparency = bTransparency;
            e.TransparencyMask = -1;
            e.Format = e.FormatOriginal = nFormat == CoreImagingFormat.Default ? e.FormatDefault : nFormat;
            using (Graphics g = Graphics.FromImage(e.Image))
                g.Clear(ToColor(bTransparency ? Transparent : Background(e, -1, -1)));
            return true;
        }

        internal static void Reset(CCoreImaging* pCoreImaging)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null)
                return;
            e.Image?.Dispose();
            e.Image = null;
        }

        /// <summary>Saves in the image's format under a new name from GetFileFromFormat in the current folder.</summary>
        internal static bool SaveToFile(CCoreImaging* pCoreImaging)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null || LorrotorImaging.Encoder(e.Format) == null)
                return false;
            string sPath = Path.Combine(Directory.GetCurrentDirectory(), LorrotorImaging.FileFromFormat(pCoreImaging, e.Format, true));
            using (FileStream stream = File.Create(sPath))
                LorrotorImaging.Encode(pCoreImaging, 0, 0, 0, 0, stream);
            e.FilePath = sPath;
            return true;
        }

        internal static IntPtr SaveToHBitmap(CCoreImaging* pCoreImaging, uint nLeft = 0, uint nTop = 0, uint nWidth = 0, uint nHeight = 0)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return IntPtr.Zero;
            using (Bitmap region = e.Image.Clone(r, PixelFormat.Format32bppArgb))
                return region.GetHbitmap();
        }

        /// <summary>As SaveToHBitmap, with each colour multiplied by its alpha.</summary>
        internal static IntPtr SaveToHBitmapPreMultiplied(CCoreImaging* pCoreImaging, uint nLeft = 0, uint nTop = 0, uint nWidth = 0, uint nHeight = 0)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return IntPtr.Zero;
            using (Bitmap region = e.Image.Clone(r, PixelFormat.Format32bppArgb))
            {
                SetPixels(region, Pixels(region).Select(p => Argb(A(p), R(p) * A(p) / 255.0, G(p) * A(p) / 255.0, B(p) * A(p) / 255.0)).ToArray());
                return region.GetHbitmap();
            }
        }

        /// <summary>nLength random capital letters and digits.</summary>
        internal static char* CaptchaPhrase(CCoreImaging* pCoreImaging, uint nLength)
        {
            const string sCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return WideString(pCoreImaging, new string(Enumerable.Range(0, (int)nLength).Select(i => sCharacters[Random.Shared.Next(sCharacters.Length)]).ToArray()));
        }

        /// <summary>CMYK percentages (0 to 100) as 0xRRGGBB.</summary>
        internal static uint GetColorFromCMYK(CCoreImaging* pCoreImaging, uint nC, uint nM, uint nY, uint nK)
        {
            Func<uint, double> channel = n => 255 * (1 - Math.Min(100, n) / 100.0) * (1 - Math.Min(100, nK) / 100.0);
            return Argb(0, channel(nC), channel(nM), channel(nY));
        }

        internal static uint GetColorFromRGB(CCoreImaging* pCoreImaging, uint nR, uint nG, uint nB)
        {
            return Math.Min(255, nR) << 16 | Math.Min(255, nG) << 8 | Math.Min(255, nB);
        }
    }
}
