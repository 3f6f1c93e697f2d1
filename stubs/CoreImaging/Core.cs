// Stand-in for the native imaging engine: core entry points.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using static Lorrotor.CoreImaging;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        private static bool CoreImagingLicenseVerify(CCoreImaging* pCoreImaging, uint nKey, uint nReserved)
        { return false; }

        private static char* CoreImagingLicenseCodeGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static long CoreImagingLicenseDateCreatedGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static long CoreImagingLicenseDateExpiredGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static long CoreImagingLicenseDateRenewedGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static bool CoreImagingLicenseExpiredGet(CCoreImaging* pCoreImaging)
        { return false; }

        private static char* CoreImagingLicenseNameGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static char* CoreImagingLicenseProductGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static char* CoreImagingLicenseProductKeyGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static uint CoreImagingLicenseProductVersionGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static char* CoreImagingLicensePublisherGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static char* CoreImagingLicenseReferenceGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static bool LorrotorImagingLicenseValid(CCoreImaging* pCoreImaging)
        { return false; }

        private static IntPtr LorrotorImagingGetBase64String(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return IntPtr.Zero; }

        private static IntPtr LorrotorImagingGetGUID(CCoreImaging* pCoreImaging, bool bSeparators)
        { return IntPtr.Zero; }

        private static IntPtr LorrotorImagingGetMIMEFromFormat(CCoreImaging* pCoreImaging, LorrotorImagingFormat nFormat)
        { return IntPtr.Zero; }

        private static void LorrotorImagingSetBackgroundColor(CCoreImaging* pCoreImaging, uint nColor, int nOpacity)
        {}

        private static bool LorrotorImagingSetFormat(CCoreImaging* pCoreImaging, LorrotorImagingFormat nFormat)
        { return false; }

        private static bool LorrotorImagingSetFormatDefault(CCoreImaging* pCoreImaging, LorrotorImagingFormat nFormat)
        { return false; }

        private static bool LorrotorImagingSetTransparency(CCoreImaging* pCoreImaging, bool bTransparency, int nMask)
        { return false; }

        private static uint LorrotorImagingBackgroundColor(CCoreImaging* pCoreImaging)
        { return 0; }

        private static uint LorrotorImagingBackgroundOpacity(CCoreImaging* pCoreImaging)
        { return 0; }

        private static uint LorrotorImagingBitsPerPixel(CCoreImaging* pCoreImaging)
        { return 0; }

        private static uint LorrotorImagingBitsPerPixelFromInfo(CCoreImaging* pCoreImaging)
        { return 0; }

        private static uint LorrotorImagingColorCount(CCoreImaging* pCoreImaging)
        { return 0; }

        private static int LorrotorImagingCursorX(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetCursorX(CCoreImaging* pCoreImaging, int value)
        {}

        private static int LorrotorImagingCursorY(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetCursorY(CCoreImaging* pCoreImaging, int value)
        {}

        private static CoreImagingFormat LorrotorImagingFormat(CCoreImaging* pCoreImaging)
        { return 0; }

        private static IntPtr LorrotorImagingFormatAsString(CCoreImaging* pCoreImaging)
        { return IntPtr.Zero; }

        private static IntPtr LorrotorImagingFormatAsStringFromInfo(CCoreImaging* pCoreImaging)
        { return IntPtr.Zero; }

        private static CoreImagingFormat LorrotorImagingFormatDefault(CCoreImaging* pCoreImaging)
        { return 0; }

        private static CoreImagingFormat LorrotorImagingFormatFromInfo(CCoreImaging* pCoreImaging)
        { return 0; }

        private static CoreImagingFormat LorrotorImagingFormatOriginal(CCoreImaging* pCoreImaging)
        { return 0; }

        private static IntPtr LorrotorImagingFormatOriginalAsString(CCoreImaging* pCoreImaging)
        { return IntPtr.Zero; }

        private static uint LorrotorImagingFrame(CCoreImaging* pCoreImaging)
        { return 0; }

        private static uint LorrotorImagingFrames(CCoreImaging* pCoreImaging)
        { return 0; }

        private static uint LorrotorImagingFramesFromInfo(CCoreImaging* pCoreImaging)
        { return 0; }

        private static bool LorrotorImagingHasMultipleFrames(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingHasMultipleFramesFromInfo(CCoreImaging* pCoreImaging)
        { return false; }

        private static uint LorrotorImagingHeight(CCoreImaging* pCoreImaging)
        {
            return (uint)(Loaded(pCoreImaging)?.Image.Height ?? 0);
        }

        private static uint LorrotorImagingHeightFromInfo(CCoreImaging* pCoreImaging)
        { return 0; }

        private static bool LorrotorImagingIsAnimated(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsAnimatedFromInfo(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsCMYK(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsCMYKFromInfo(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsConverted(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsJPEG(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsLoaded(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsSupported(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsSupportedFromInfo(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsSupportedOriginal(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingIsTransparent(CCoreImaging* pCoreImaging)
        { return false; }

        private static bool LorrotorImagingJPEGProgressive(CCoreImaging* pCoreImaging)
        { return false; }

        private static void LorrotorImagingSetJPEGProgressive(CCoreImaging* pCoreImaging, bool value)
        {}

        private static uint LorrotorImagingJPEGQuality(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetJPEGQuality(CCoreImaging* pCoreImaging, uint value)
        {}

        private static float LorrotorImagingMegaPixels(CCoreImaging* pCoreImaging)
        { return 0; }

        private static float LorrotorImagingMegaPixelsFromInfo(CCoreImaging* pCoreImaging)
        { return 0; }

        private static IntPtr LorrotorImagingMIME(CCoreImaging* pCoreImaging)
        { return IntPtr.Zero; }

        private static IntPtr LorrotorImagingMIMEFromInfo(CCoreImaging* pCoreImaging)
        { return IntPtr.Zero; }

        private static uint LorrotorImagingPixelCount(CCoreImaging* pCoreImaging)
        { return 0; }

        private static int LorrotorImagingTransparency(CCoreImaging* pCoreImaging)
        { return 0; }

        private static bool LorrotorImagingWebFilter(CCoreImaging* pCoreImaging)
        { return false; }

        private static void LorrotorImagingSetWebFilter(CCoreImaging* pCoreImaging, bool value)
        {}

        private static uint LorrotorImagingWidth(CCoreImaging* pCoreImaging)
        {
            return (uint)(Loaded(pCoreImaging)?.Image.Width ?? 0);
        }

        private static uint LorrotorImagingWidthFromInfo(CCoreImaging* pCoreImaging)
        { return 0; }
    }

    internal static unsafe partial class NativeMethods
    {
        internal static IntPtr LorrotorImaging_SaveToImage(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, int nReserved)
        {
            return EvnoNo.SaveToHBitmap(pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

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
        internal static char* GetExifCameraMaker(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCameraMakerFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCameraModel(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCameraModelFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCompressedBitsPerPixel(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCompressedBitsPerPixelFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCompression(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCompressionFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCopyright(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifCopyrightFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifDateTaken(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifDateTakenFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifExposureBias(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifExposureBiasFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifExposureTime(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifExposureTimeFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFlashEnergy(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFlashEnergyFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFlashMode(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFlashModeFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFocalLength(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFocalLengthFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFStop(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifFStopFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifHorizontalResolution(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifHorizontalResolutionFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifISOSpeed(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifISOSpeedFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifLightSource(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifLightSourceFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifMaxAperture(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifMaxApertureFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifMeteringMode(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifMeteringModeFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifOrientation(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifOrientationFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifProgramMode(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifProgramModeFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifResolutionUnit(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifResolutionUnitFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifSubjectDistance(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifSubjectDistanceFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifVersion(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifVersionFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifVerticalResolution(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetExifVerticalResolutionFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileExtensionFromFormat(CCoreImaging* pCoreImaging, CoreImagingFormat nFormat)
        { return null; }

        internal static char* GetFileFromFormat(CCoreImaging* pCoreImaging, CoreImagingFormat nFormat)
        { return null; }

        internal static char* GetFileExtension(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileExtensionFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileFolder(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileFolderFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileName(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileNameFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFilePath(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFilePathForWeb(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFilePathFromInfo(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileWithoutFolder(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileWithoutFolderForWeb(CCoreImaging* pCoreImaging)
        { return null; }

        internal static char* GetFileWithoutFolderFromInfo(CCoreImaging* pCoreImaging)
        { return null; }
    }

    internal static unsafe partial class EvnoNo
    {
        internal static bool Create(CCoreImaging* pCoreImaging, uint nWidth, uint nHeight, bool bTransparency, int nBackgroundColor, int nBackgroundOpacity, CoreImagingFormat nFormat)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null || nWidth == 0 || nHeight == 0)
                return false;
            if (nBackgroundColor != -1)
                e.BackgroundColor = (uint)nBackgroundColor & 0xFFFFFF;
            if (nBackgroundOpacity != -1)
                e.BackgroundOpacity = Math.Min(100u, (uint)nBackgroundOpacity);
            e.Image?.Dispose();
            e.Image = new Bitmap((int)nWidth, (int)nHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            e.Transparency = bTransparency;
            e.Format = nFormat == CoreImagingFormat.Default ? e.FormatDefault : nFormat;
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

        internal static bool SaveToFile(CCoreImaging* pCoreImaging)
        { return false; }

        internal static IntPtr SaveToHBitmap(CCoreImaging* pCoreImaging, uint nLeft = 0, uint nTop = 0, uint nWidth = 0, uint nHeight = 0)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return IntPtr.Zero;
            using (Bitmap region = e.Image.Clone(r, PixelFormat.Format32bppArgb))
                return region.GetHbitmap();
        }

        internal static IntPtr SaveToHBitmapPreMultiplied(CCoreImaging* pCoreImaging, uint nLeft = 0, uint nTop = 0, uint nWidth = 0, uint nHeight = 0)
        { return IntPtr.Zero; }

        internal static char* CaptchaPhrase(CCoreImaging* pCoreImaging, uint nLength)
        { return null; }

        internal static uint GetColorFromCMYK(CCoreImaging* pCoreImaging, uint nC, uint nM, uint nY, uint nK)
        { return 0; }

        internal static uint GetColorFromRGB(CCoreImaging* pCoreImaging, uint nR, uint nG, uint nB)
        { return 0; }
    }
}
