/*
 * Exposes a native imaging engine to managed callers through overloaded methods, each of which
 * makes exactly one call into CoreImagingNative with the stored m_pCoreImaging pointer as its
 * first argument. Shorter overloads fill the arguments they omit with fixed defaults: -1 for
 * background colour and opacity, CoreImagingChannel.All, CoreImagingTone.Midtones, luminosity
 * preservation on, CoreImagingFormat.Default, a captcha length of 5, and 0u for every region bound
 * not given. The two SaveToHBitmap families are the exception: they choose a native overload that
 * matches the bounds supplied. Public enum arguments reach the native side by a plain cast, and no
 * method here changes the pointer. Native results come back unchanged, except captcha text, which
 * is wrapped in a managed string.
 */
using System;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging : IDisposable
    {
        /// <summary>
        /// Native engine instance that every method here passes to CoreImagingNative; all state lives on the
        /// native side, and this partial part never assigns or checks it.
        /// </summary>
        unsafe CCoreImaging* m_pCoreImaging;
        
        /// <summary>
        /// Forwards nDegrees with -1 for both background colour and opacity; the next two overloads
        /// replace those -1 values in order, so Straighten(2.5f, 0x00FF00) sends (2.5, 0x00FF00,
        /// -1).
        /// </summary>
        public bool Straighten(float nDegrees)
        {
            return CoreImagingNative.Straighten(m_pCoreImaging, nDegrees, -1, -1);
        }

        public bool Straighten(float nDegrees, int nBackgroundColor)
        {
            return CoreImagingNative.Straighten(m_pCoreImaging, nDegrees, nBackgroundColor, -1);
        }

        public bool Straighten(float nDegrees, int nBackgroundColor, int nBackgroundOpacity)
        {
            return CoreImagingNative.Straighten(m_pCoreImaging, nDegrees, nBackgroundColor, nBackgroundOpacity);
        }

        /// <summary>
        /// Every Create overload ends in the same native call, and omitted arguments default to
        /// transparency true, colour -1, opacity -1 and CoreImagingFormat.Default, so Create(640,
        /// 480) sends (640, 480, true, -1, -1, Default).
        /// </summary>
        public bool Create(uint nWidth, uint nHeight)
        {
            return CoreImagingNative.Create(m_pCoreImaging, nWidth, nHeight, true, -1, -1, CoreImagingFormat.Default);
        }

        /// <summary>
        /// This is the shortest overload that lets a caller turn transparency off while keeping
        /// every other default.
        /// </summary>
        public bool Create(uint nWidth, uint nHeight, bool bTransparency)
        {
            return CoreImagingNative.Create(m_pCoreImaging, nWidth, nHeight, bTransparency, -1, -1, CoreImagingFormat.Default);
        }

        public bool Create(uint nWidth, uint nHeight, bool bTransparency, int nBackgroundColor)
        {
            return CoreImagingNative.Create(m_pCoreImaging, nWidth, nHeight, bTransparency, nBackgroundColor, -1, CoreImagingFormat.Default);
        }

        public bool Create(uint nWidth, uint nHeight, bool bTransparency, int nBackgroundColor, int nBackgroundOpacity)
        {
            return CoreImagingNative.Create(m_pCoreImaging, nWidth, nHeight, bTransparency, nBackgroundColor, nBackgroundOpacity, CoreImagingFormat.Default);
        }

        /// <summary>
        /// The LorrotorImagingFormat value is cast directly to CoreImagingFormat, and the cast
        /// keeps its underlying number, so each public format must share its numeric value with the
        /// matching native format.
        /// </summary>
        public bool Create(uint nWidth, uint nHeight, bool bTransparency, int nBackgroundColor, int nBackgroundOpacity, LorrotorImagingFormat nFormat)
        {
            return CoreImagingNative.Create(m_pCoreImaging, nWidth, nHeight, bTransparency, nBackgroundColor, nBackgroundOpacity, (CoreImagingFormat)nFormat);
        }

        /// <summary>
        /// Resets the native image through CoreImagingNative without touching the pointer field.
        /// </summary>
        public void Reset()
        {
            CoreImagingNative.Reset(m_pCoreImaging);
        }

        /// <summary>
        /// No path or format is passed from this side; the call works from the engine pointer
        /// alone, and its bool result is returned unchanged.
        /// </summary>
        public bool SaveToFile()
        {
            return CoreImagingNative.SaveToFile(m_pCoreImaging);
        }

        /// <summary>
        /// Returns the native handle as a bare IntPtr with no wrapper, so this layer takes no part
        /// in releasing it; the same holds for every SaveToHBitmap and SaveToHBitmapPreMultiplied
        /// overload.
        /// </summary>
        public IntPtr SaveToHBitmap()
        {
            return CoreImagingNative.SaveToHBitmap(m_pCoreImaging);
        }

        /// <summary>
        /// Each SaveToHBitmap overload adds one region bound (left, top, width, height) and
        /// forwards only the ones given, leaving the rest to CoreImagingNative's own overloads.
        /// </summary>
        public IntPtr SaveToHBitmap(uint nLeft)
        {
            return CoreImagingNative.SaveToHBitmap(m_pCoreImaging, nLeft);
        }

        public IntPtr SaveToHBitmap(uint nLeft, uint nTop)
        {
            return CoreImagingNative.SaveToHBitmap(m_pCoreImaging, nLeft, nTop);
        }

        public IntPtr SaveToHBitmap(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.SaveToHBitmap(m_pCoreImaging, nLeft, nTop, nWidth);
        }

        public IntPtr SaveToHBitmap(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.SaveToHBitmap(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Mirrors the SaveToHBitmap family overload for overload but forwards to
        /// SaveToHBitmapPreMultiplied, so here too bounds that are not given are not filled in on
        /// the managed side.
        /// </summary>
        public IntPtr SaveToHBitmapPreMultiplied()
        {
            return CoreImagingNative.SaveToHBitmapPreMultiplied(m_pCoreImaging);
        }

        /// <summary>
        /// SaveToHBitmapPreMultiplied(10) forwards only the left bound 10, and the native overload
        /// that receives it decides how the region is completed.
        /// </summary>
        public IntPtr SaveToHBitmapPreMultiplied(uint nLeft)
        {
            return CoreImagingNative.SaveToHBitmapPreMultiplied(m_pCoreImaging, nLeft);
        }

        public IntPtr SaveToHBitmapPreMultiplied(uint nLeft, uint nTop)
        {
            return CoreImagingNative.SaveToHBitmapPreMultiplied(m_pCoreImaging, nLeft, nTop);
        }

        public IntPtr SaveToHBitmapPreMultiplied(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.SaveToHBitmapPreMultiplied(m_pCoreImaging, nLeft, nTop, nWidth);
        }

        public IntPtr SaveToHBitmapPreMultiplied(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.SaveToHBitmapPreMultiplied(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Requests a phrase of the fixed length 5 and builds a new managed string from the pointer
        /// the native call returns, so callers receive ordinary string data instead of a raw
        /// pointer.
        /// </summary>
        public string CaptchaPhrase()
        {
            unsafe
            {
                return new string(CoreImagingNative.CaptchaPhrase(m_pCoreImaging, 5u));
            }
        }

        /// <summary>
        /// Uses the same conversion as the overload above with a caller-chosen length; nLength is
        /// forwarded without any check, including 0.
        /// </summary>
        public string CaptchaPhrase(uint nLength)
        {
            unsafe
            {
                return new string(CoreImagingNative.CaptchaPhrase(m_pCoreImaging, nLength));
            }
        }

        /// <summary>
        /// The brightness, contrast and gamma families share one layout: percentage, channel
        /// (CoreImagingChannel.All by default), then left, top, width and height, each 0u when not
        /// given, so AdjustBrightness(20) sends (20, All, 0, 0, 0, 0).
        /// </summary>
        public bool AdjustBrightness(int nPercentage)
        {
            return CoreImagingNative.AdjustBrightness(m_pCoreImaging, nPercentage, CoreImagingChannel.All, 0u, 0u, 0u, 0u);
        }

        /// <summary>
        /// The channel is cast from LorrotorImagingChannel to CoreImagingChannel by underlying
        /// value, so the two enums must keep matching numbers, just as the formats in Create must.
        /// </summary>
        public bool AdjustBrightness(int nPercentage, LorrotorImagingChannel nChannel)
        {
            return CoreImagingNative.AdjustBrightness(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, 0u, 0u, 0u, 0u);
        }

        /// <summary>
        /// Bounds are filled strictly from the left, so a caller cannot give a width without also
        /// giving left and top; AdjustBrightness(20, ch, 10) sends (20, ch, 10, 0, 0, 0).
        /// </summary>
        public bool AdjustBrightness(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft)
        {
            return CoreImagingNative.AdjustBrightness(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustBrightness(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustBrightness(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustBrightness(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustBrightness(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustBrightness(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustBrightness(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Takes three signed amounts for the cyan-red, magenta-green and yellow-blue pairs, with
        /// tone defaulting to CoreImagingTone.Midtones and luminosity preservation to true;
        /// AdjustColorBalance(10, 0, -5) sends (10, 0, -5, Midtones, true, 0, 0, 0, 0).
        /// </summary>
        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, CoreImagingTone.Midtones, true, 0u, 0u, 0u, 0u);
        }

        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue, LorrotorImagingTone nTone)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, (CoreImagingTone)nTone, true, 0u, 0u, 0u, 0u);
        }

        /// <summary>
        /// Luminosity preservation can be switched off only from this overload upward, because the
        /// shorter overloads always pass true.
        /// </summary>
        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue, LorrotorImagingTone nTone, bool bPreserveLuminosity)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, (CoreImagingTone)nTone, bPreserveLuminosity, 0u, 0u, 0u, 0u);
        }

        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue, LorrotorImagingTone nTone, bool bPreserveLuminosity, uint nLeft)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, (CoreImagingTone)nTone, bPreserveLuminosity, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue, LorrotorImagingTone nTone, bool bPreserveLuminosity, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, (CoreImagingTone)nTone, bPreserveLuminosity, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue, LorrotorImagingTone nTone, bool bPreserveLuminosity, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, (CoreImagingTone)nTone, bPreserveLuminosity, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustColorBalance(int nCyanRed, int nMagentaGreen, int nYellowBlue, LorrotorImagingTone nTone, bool bPreserveLuminosity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustColorBalance(m_pCoreImaging, nCyanRed, nMagentaGreen, nYellowBlue, (CoreImagingTone)nTone, bPreserveLuminosity, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// nMin and nMax are unsigned and are forwarded without any check that nMin is below nMax;
        /// the channel defaults to All and each bound to 0u.
        /// </summary>
        public bool AdjustColorLevel(uint nMin, uint nMax)
        {
            return CoreImagingNative.AdjustColorLevel(m_pCoreImaging, nMin, nMax, CoreImagingChannel.All, 0u, 0u, 0u, 0u);
        }

        public bool AdjustColorLevel(uint nMin, uint nMax, LorrotorImagingChannel nChannel)
        {
            return CoreImagingNative.AdjustColorLevel(m_pCoreImaging, nMin, nMax, (CoreImagingChannel)nChannel, 0u, 0u, 0u, 0u);
        }

        public bool AdjustColorLevel(uint nMin, uint nMax, LorrotorImagingChannel nChannel, uint nLeft)
        {
            return CoreImagingNative.AdjustColorLevel(m_pCoreImaging, nMin, nMax, (CoreImagingChannel)nChannel, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustColorLevel(uint nMin, uint nMax, LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustColorLevel(m_pCoreImaging, nMin, nMax, (CoreImagingChannel)nChannel, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustColorLevel(uint nMin, uint nMax, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustColorLevel(m_pCoreImaging, nMin, nMax, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustColorLevel(uint nMin, uint nMax, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustColorLevel(m_pCoreImaging, nMin, nMax, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Uses the same parameter layout and defaults as AdjustBrightness, with the percentage
        /// forwarded as is.
        /// </summary>
        public bool AdjustContrast(int nPercentage)
        {
            return CoreImagingNative.AdjustContrast(m_pCoreImaging, nPercentage, CoreImagingChannel.All, 0u, 0u, 0u, 0u);
        }

        public bool AdjustContrast(int nPercentage, LorrotorImagingChannel nChannel)
        {
            return CoreImagingNative.AdjustContrast(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, 0u, 0u, 0u, 0u);
        }

        public bool AdjustContrast(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft)
        {
            return CoreImagingNative.AdjustContrast(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustContrast(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustContrast(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, 0u, 0u);
        }

        /// <summary>
        /// AdjustContrast(15, ch, 0, 0, 200) sends width 200 with height 0u, because each bound not
        /// given stays 0u on this side.
        /// </summary>
        public bool AdjustContrast(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustContrast(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustContrast(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustContrast(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// nPercentage is forwarded as is, negative values included, with the same channel and
        /// bound defaults as AdjustBrightness.
        /// </summary>
        public bool AdjustGamma(int nPercentage)
        {
            return CoreImagingNative.AdjustGamma(m_pCoreImaging, nPercentage, CoreImagingChannel.All, 0u, 0u, 0u, 0u);
        }

        public bool AdjustGamma(int nPercentage, LorrotorImagingChannel nChannel)
        {
            return CoreImagingNative.AdjustGamma(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, 0u, 0u, 0u, 0u);
        }

        public bool AdjustGamma(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft)
        {
            return CoreImagingNative.AdjustGamma(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustGamma(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustGamma(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustGamma(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustGamma(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustGamma(int nPercentage, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustGamma(m_pCoreImaging, nPercentage, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The hue, lightness, saturation and RGB families have no channel parameter; the
        /// adjustment values are followed directly by the four bounds, each 0u when omitted.
        /// </summary>
        public bool AdjustHue(int nHue)
        {
            return CoreImagingNative.AdjustHue(m_pCoreImaging, nHue, 0u, 0u, 0u, 0u);
        }

        public bool AdjustHue(int nHue, uint nLeft)
        {
            return CoreImagingNative.AdjustHue(m_pCoreImaging, nHue, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustHue(int nHue, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustHue(m_pCoreImaging, nHue, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustHue(int nHue, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustHue(m_pCoreImaging, nHue, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustHue(int nHue, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustHue(m_pCoreImaging, nHue, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The two-argument form passes 0 for lightness, so AdjustHueSaturation(30, -20) sends (30,
        /// -20, 0, 0, 0, 0, 0), exactly the same call as AdjustHueSaturation(30, -20, 0).
        /// </summary>
        public bool AdjustHueSaturation(int nHue, int nSaturation)
        {
            return CoreImagingNative.AdjustHueSaturation(m_pCoreImaging, nHue, nSaturation, 0, 0u, 0u, 0u, 0u);
        }

        public bool AdjustHueSaturation(int nHue, int nSaturation, int nLightness)
        {
            return CoreImagingNative.AdjustHueSaturation(m_pCoreImaging, nHue, nSaturation, nLightness, 0u, 0u, 0u, 0u);
        }

        public bool AdjustHueSaturation(int nHue, int nSaturation, int nLightness, uint nLeft)
        {
            return CoreImagingNative.AdjustHueSaturation(m_pCoreImaging, nHue, nSaturation, nLightness, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustHueSaturation(int nHue, int nSaturation, int nLightness, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustHueSaturation(m_pCoreImaging, nHue, nSaturation, nLightness, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustHueSaturation(int nHue, int nSaturation, int nLightness, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustHueSaturation(m_pCoreImaging, nHue, nSaturation, nLightness, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustHueSaturation(int nHue, int nSaturation, int nLightness, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustHueSaturation(m_pCoreImaging, nHue, nSaturation, nLightness, nLeft, nTop, nWidth, nHeight);
        }

        public bool AdjustLightness(int nLightness)
        {
            return CoreImagingNative.AdjustLightness(m_pCoreImaging, nLightness, 0u, 0u, 0u, 0u);
        }

        public bool AdjustLightness(int nLightness, uint nLeft)
        {
            return CoreImagingNative.AdjustLightness(m_pCoreImaging, nLightness, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustLightness(int nLightness, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustLightness(m_pCoreImaging, nLightness, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustLightness(int nLightness, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustLightness(m_pCoreImaging, nLightness, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustLightness(int nLightness, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustLightness(m_pCoreImaging, nLightness, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Red, green and blue are signed ints forwarded unchanged, so AdjustRGB(5, 0, -5, 8) sends
        /// (5, 0, -5, 8, 0, 0, 0).
        /// </summary>
        public bool AdjustRGB(int nRed, int nGreen, int nBlue)
        {
            return CoreImagingNative.AdjustRGB(m_pCoreImaging, nRed, nGreen, nBlue, 0u, 0u, 0u, 0u);
        }

        public bool AdjustRGB(int nRed, int nGreen, int nBlue, uint nLeft)
        {
            return CoreImagingNative.AdjustRGB(m_pCoreImaging, nRed, nGreen, nBlue, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustRGB(int nRed, int nGreen, int nBlue, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustRGB(m_pCoreImaging, nRed, nGreen, nBlue, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustRGB(int nRed, int nGreen, int nBlue, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustRGB(m_pCoreImaging, nRed, nGreen, nBlue, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustRGB(int nRed, int nGreen, int nBlue, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustRGB(m_pCoreImaging, nRed, nGreen, nBlue, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Uses the same layout as AdjustHue, with a saturation value in place of the hue.
        /// </summary>
        public bool AdjustSaturation(int nSaturation)
        {
            return CoreImagingNative.AdjustSaturation(m_pCoreImaging, nSaturation, 0u, 0u, 0u, 0u);
        }

        public bool AdjustSaturation(int nSaturation, uint nLeft)
        {
            return CoreImagingNative.AdjustSaturation(m_pCoreImaging, nSaturation, nLeft, 0u, 0u, 0u);
        }

        public bool AdjustSaturation(int nSaturation, uint nLeft, uint nTop)
        {
            return CoreImagingNative.AdjustSaturation(m_pCoreImaging, nSaturation, nLeft, nTop, 0u, 0u);
        }

        public bool AdjustSaturation(int nSaturation, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AdjustSaturation(m_pCoreImaging, nSaturation, nLeft, nTop, nWidth, 0u);
        }

        public bool AdjustSaturation(int nSaturation, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustSaturation(m_pCoreImaging, nSaturation, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Both colour helpers pass the engine pointer along with the components and return the
        /// native uint unchanged; no component range is checked on this side.
        /// </summary>
        public uint GetColorFromCMYK(uint nC, uint nM, uint nY, uint nK)
        {
            return CoreImagingNative.GetColorFromCMYK(m_pCoreImaging, nC, nM, nY, nK);
        }

        public uint GetColorFromRGB(uint nR, uint nG, uint nB)
        {
            return CoreImagingNative.GetColorFromRGB(m_pCoreImaging, nR, nG, nB);
        }

        /// <summary>
        /// The automatic corrections take only bounds: AutoColorEnhance() sends four 0u values, and
        /// each longer overload replaces them from the left.
        /// </summary>
        public bool AutoColorEnhance()
        {
            return CoreImagingNative.AutoColorEnhance(m_pCoreImaging, 0u, 0u, 0u, 0u);
        }

        public bool AutoColorEnhance(uint nLeft)
        {
            return CoreImagingNative.AutoColorEnhance(m_pCoreImaging, nLeft, 0u, 0u, 0u);
        }

        public bool AutoColorEnhance(uint nLeft, uint nTop)
        {
            return CoreImagingNative.AutoColorEnhance(m_pCoreImaging, nLeft, nTop, 0u, 0u);
        }

        public bool AutoColorEnhance(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AutoColorEnhance(m_pCoreImaging, nLeft, nTop, nWidth, 0u);
        }

        public bool AutoColorEnhance(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AutoColorEnhance(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Fills bounds the same way as AutoColorEnhance; the widest overload in this family ends
        /// at width, so height is always sent as 0u from here.
        /// </summary>
        public bool AutoColorLevel()
        {
            return CoreImagingNative.AutoColorLevel(m_pCoreImaging, 0u, 0u, 0u, 0u);
        }

        public bool AutoColorLevel(uint nLeft)
        {
            return CoreImagingNative.AutoColorLevel(m_pCoreImaging, nLeft, 0u, 0u, 0u);
        }

        public bool AutoColorLevel(uint nLeft, uint nTop)
        {
            return CoreImagingNative.AutoColorLevel(m_pCoreImaging, nLeft, nTop, 0u, 0u);
        }

        /// <summary>
        /// AutoColorLevel(4, 4, 100) sends (4, 4, 100, 0).
        /// </summary>
        public bool AutoColorLevel(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.AutoColorLevel(m_pCoreImaging, nLeft, nTop, nWidth, 0u);
        }
    }
}
