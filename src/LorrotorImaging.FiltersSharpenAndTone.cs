/*
 * Exposes posterize, ripple, sharpen, shift, soft glow, solarize, splash, stripe, threshold and
 * tile reflect filters as families of overloads, and each overload is a single call into
 * CoreImagingNative that passes the instance's m_pCoreImaging as the first argument. Within a
 * family, each overload adds one trailing parameter. Any parameter the caller leaves out is filled
 * with a fixed default, most often 0 for the nLeft, nTop, nWidth, nHeight rectangle. No method
 * here checks its arguments, keeps state of its own or catches anything, and the native bool is
 * returned as is. Channel arguments are converted with a plain enum cast, so each
 * LorrotorImagingChannel member maps to the CoreImagingChannel with the same underlying number.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
    public partial class LorrotorImaging : IDisposable
    {
        /// <summary>
        /// The U1 return marshalling reads the native result as a single byte, so any nonzero byte
        /// becomes true. There is no posterize overload without nLeft, so the shortest call must
        /// already name a start column.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterPosterize(uint nLevel, LorrotorImagingChannel nChannel, uint nLeft)
        {
            // nTop, nWidth and nHeight go out as 0. For example, FilterPosterize(4, ch, 10) makes
            // the native call (handle, 4, ch, 10, 0, 0, 0).
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, nLevel, (CoreImagingChannel)nChannel, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterPosterize(uint nLevel, LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, nLevel, (CoreImagingChannel)nChannel, nLeft, nTop, 0, 0);
        }

        /// <summary>
        /// Only nHeight is defaulted here. A caller who wants a nonzero height must pass all four
        /// rectangle values.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterPosterize(uint nLevel, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, nLevel, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// Each shorter posterize overload makes the same call as this one, with zeros in the
        /// trailing rectangle slots. If the native signature changes, all four overloads need the
        /// same edit.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterPosterize(uint nLevel, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, nLevel, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The defaults are bVertical false, bSaw false, bInvert false and bAntiAliasing true, with
        /// a zero rectangle. For example, FilterRipple(10, 5) sends (handle, 10, 5, false, false,
        /// false, true, 0, 0, 0, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, false, false, false, true, 0, 0, 0, 0);
        }

        /// <summary>
        /// Only the first flag becomes caller-controlled. FilterRipple(10, 5, true) sends (10, 5,
        /// true, false, false, true, 0, 0, 0, 0), so anti-aliasing stays on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, false, false, true, 0, 0, 0, 0);
        }

        /// <summary>
        /// The flag order is bVertical, bSaw, bInvert, bAntiAliasing. Setting bSaw requires stating
        /// bVertical first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, false, true, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw, [MarshalAs(UnmanagedType.U1)] bool bInvert)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, bInvert, true, 0, 0, 0, 0);
        }

        /// <summary>
        /// This is the shortest ripple overload that can pass false for anti-aliasing. Every
        /// shorter ripple overload hard-codes true in that slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, bInvert, bAntiAliasing, 0, 0, 0, 0);
        }

        /// <summary>
        /// From here on, the ripple overloads open the rectangle one field at a time, in the order
        /// left, top, width, height. Fields not given are sent as 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, uint nLeft)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, bInvert, bAntiAliasing, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, bInvert, bAntiAliasing, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, bInvert, bAntiAliasing, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload passes all ten caller values through unchanged. Unsigned parameters make
        /// negative coordinates impossible at this layer, but large values are not limited.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterRipple(uint nWave, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bSaw, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterRipple(m_pCoreImaging, nWave, nAmplitude, bVertical, bSaw, bInvert, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// With no arguments, the whole rectangle goes out as zeros. FilterSharpen() and
        /// FilterSharpen(0, 0, 0, 0) make the identical native call, so an explicit zero cannot be
        /// told apart from an omitted field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpen()
        {
            return CoreImagingNative.FilterSharpen(m_pCoreImaging, 0, 0, 0, 0);
        }

        /// <summary>
        /// Only nLeft is taken from the caller. The other three rectangle values are sent as 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpen(uint nLeft)
        {
            return CoreImagingNative.FilterSharpen(m_pCoreImaging, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpen(uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterSharpen(m_pCoreImaging, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpen(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterSharpen(m_pCoreImaging, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload passes the full rectangle as given. It is the call every shorter sharpen
        /// overload reduces to.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpen(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterSharpen(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// This family has the same five-overload shape and zero-filling as FilterSharpen. The only
        /// difference is the native entry point it calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenEdges()
        {
            return CoreImagingNative.FilterSharpenEdges(m_pCoreImaging, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenEdges(uint nLeft)
        {
            return CoreImagingNative.FilterSharpenEdges(m_pCoreImaging, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenEdges(uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterSharpenEdges(m_pCoreImaging, nLeft, nTop, 0, 0);
        }

        /// <summary>
        /// nWidth is passed and nHeight is sent as 0. For example, FilterSharpenEdges(2, 3, 50)
        /// sends (handle, 2, 3, 50, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenEdges(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterSharpenEdges(m_pCoreImaging, nLeft, nTop, nWidth, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenEdges(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterSharpenEdges(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// This follows the FilterSharpen pattern: no filter parameter of its own, only the
        /// rectangle, with omitted fields sent as 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenMore()
        {
            return CoreImagingNative.FilterSharpenMore(m_pCoreImaging, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenMore(uint nLeft)
        {
            return CoreImagingNative.FilterSharpenMore(m_pCoreImaging, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenMore(uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterSharpenMore(m_pCoreImaging, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenMore(uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterSharpenMore(m_pCoreImaging, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload passes all four rectangle values unchanged to FilterSharpenMore.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSharpenMore(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterSharpenMore(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// nAmount always comes first and is required, and the rectangle after it defaults to
        /// zeros. FilterShift(6) sends (handle, 6, 0, 0, 0, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterShift(uint nAmount)
        {
            return CoreImagingNative.FilterShift(m_pCoreImaging, nAmount, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterShift(uint nAmount, uint nLeft)
        {
            return CoreImagingNative.FilterShift(m_pCoreImaging, nAmount, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterShift(uint nAmount, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterShift(m_pCoreImaging, nAmount, nLeft, nTop, 0, 0);
        }

        /// <summary>
        /// nWidth is caller-supplied and nHeight is sent as 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterShift(uint nAmount, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterShift(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterShift(uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterShift(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// nBlur is unsigned, but nBrightness and nContrast are signed ints, so negative
        /// adjustments reach the native call unchanged. For example, FilterSoftGlow(3, -10, 20)
        /// sends (handle, 3, -10, 20, 0, 0, 0, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSoftGlow(uint nBlur, int nBrightness, int nContrast)
        {
            return CoreImagingNative.FilterSoftGlow(m_pCoreImaging, nBlur, nBrightness, nContrast, 0, 0, 0, 0);
        }

        /// <summary>
        /// One rectangle field is added. FilterSoftGlow(3, -10, 20, 8) sends nLeft 8 followed by
        /// three zeros.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSoftGlow(uint nBlur, int nBrightness, int nContrast, uint nLeft)
        {
            return CoreImagingNative.FilterSoftGlow(m_pCoreImaging, nBlur, nBrightness, nContrast, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSoftGlow(uint nBlur, int nBrightness, int nContrast, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterSoftGlow(m_pCoreImaging, nBlur, nBrightness, nContrast, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSoftGlow(uint nBlur, int nBrightness, int nContrast, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterSoftGlow(m_pCoreImaging, nBlur, nBrightness, nContrast, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload forwards all seven values in declared order: blur, brightness, contrast,
        /// left, top, width, height.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSoftGlow(uint nBlur, int nBrightness, int nContrast, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterSoftGlow(m_pCoreImaging, nBlur, nBrightness, nContrast, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The defaults are threshold 128 and CoreImagingChannel.Color. Color is taken straight
        /// from the native enum, so the LorrotorImagingChannel conversion does not run on this
        /// overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize()
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, 128, (CoreImagingChannel)CoreImagingChannel.Color, 0, 0, 0, 0);
        }

        /// <summary>
        /// Only the threshold is caller-controlled. The channel is still the native Color value and
        /// the rectangle is zeros.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize(uint nThreshold)
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, nThreshold, (CoreImagingChannel)CoreImagingChannel.Color, 0, 0, 0, 0);
        }

        /// <summary>
        /// From this overload on, the channel comes from the caller and is cast by number. A
        /// LorrotorImagingChannel value with no matching CoreImagingChannel member is still passed
        /// through without error.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize(uint nThreshold, LorrotorImagingChannel nChannel)
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, nThreshold, (CoreImagingChannel)nChannel, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize(uint nThreshold, LorrotorImagingChannel nChannel, uint nLeft)
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, nThreshold, (CoreImagingChannel)nChannel, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize(uint nThreshold, LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, nThreshold, (CoreImagingChannel)nChannel, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize(uint nThreshold, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, nThreshold, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload forwards threshold, channel and all four rectangle values unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSolarize(uint nThreshold, LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterSolarize(m_pCoreImaging, nThreshold, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The default level is 3, with a zero rectangle. FilterSplash() makes the same call as
        /// FilterSplash(3).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSplash()
        {
            return CoreImagingNative.FilterSplash(m_pCoreImaging, 3, 0, 0, 0, 0);
        }

        /// <summary>
        /// The caller sets the level, and the rectangle stays zero-filled.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSplash(uint nLevel)
        {
            return CoreImagingNative.FilterSplash(m_pCoreImaging, nLevel, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSplash(uint nLevel, uint nLeft)
        {
            return CoreImagingNative.FilterSplash(m_pCoreImaging, nLevel, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSplash(uint nLevel, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterSplash(m_pCoreImaging, nLevel, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSplash(uint nLevel, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterSplash(m_pCoreImaging, nLevel, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload forwards level and rectangle unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterSplash(uint nLevel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterSplash(m_pCoreImaging, nLevel, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The defaults are bVertical false, bInvert false, bAntiAliasing true, and -1 for both
        /// nBackgroundColor and nBackgroundOpacity, followed by a zero rectangle. The (int)-1 casts
        /// only make the literal's type explicit.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, false, false, true, (int)-1, (int)-1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Only bVertical is added. Anti-aliasing stays true, and both background values stay -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, false, true, (int)-1, (int)-1, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, true, (int)-1, (int)-1, 0, 0, 0, 0);
        }

        /// <summary>
        /// This is the first stripe overload where anti-aliasing can be turned off. Unlike ripple,
        /// stripe has no saw flag, so bInvert comes directly after bVertical.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, (int)-1, (int)-1, 0, 0, 0, 0);
        }

        /// <summary>
        /// The background color is a signed int, and opacity stays -1. For example, FilterStripe(4,
        /// 2, true, false, true, 7) sends (4, 2, true, false, true, 7, -1, 0, 0, 0, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, int nBackgroundColor)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, nBackgroundColor, (int)-1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Both background values come from the caller here. Passing -1 for either one reproduces
        /// the default used by the shorter overloads.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
        }

        /// <summary>
        /// The rectangle starts after the two background ints, so setting nLeft requires stating
        /// color and opacity first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity, uint nLeft)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload forwards all eleven caller values unchanged. Every shorter stripe overload
        /// equals this call with some trailing values fixed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterStripe(uint nFrequency, uint nAmplitude, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterStripe(m_pCoreImaging, nFrequency, nAmplitude, bVertical, bInvert, bAntiAliasing, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// The defaults are nColorLow 0 and nColorHigh 0xFFFFFF, with a zero rectangle. Both colors
        /// are unsigned, unlike the signed background color in FilterStripe.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, 0, 0xFFFFFF, 0, 0, 0, 0);
        }

        /// <summary>
        /// The caller sets nColorLow, and nColorHigh keeps 0xFFFFFF. For example,
        /// FilterThreshold(100, 5) sends (handle, 100, 5, 0xFFFFFF, 0, 0, 0, 0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel, uint nColorLow)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, nColorLow, 0xFFFFFF, 0, 0, 0, 0);
        }

        /// <summary>
        /// Both colors come from the caller, and the rectangle stays zeros.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel, uint nColorLow, uint nColorHigh)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, nColorLow, nColorHigh, 0, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel, uint nColorLow, uint nColorHigh, uint nLeft)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, nColorLow, nColorHigh, nLeft, 0, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, nColorLow, nColorHigh, nLeft, nTop, 0, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop, uint nWidth)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, nColorLow, nColorHigh, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// This overload forwards level, both colors and the full rectangle unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterThreshold(uint nLevel, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterThreshold(m_pCoreImaging, nLevel, nColorLow, nColorHigh, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// This overload makes exactly the same native call as FilterTileReflect(0).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterTileReflect()
        {
            // The defaults here are angle 0, then 2, then 1, then false, with the rectangle all
            // zeros. Only the angle can be set through this class.
            return CoreImagingNative.FilterTileReflect(m_pCoreImaging, 0, 2, 1, false, 0, 0, 0, 0);
        }

        /// <summary>
        /// nAngle is a signed int, so negative angles reach the native call without any adjustment.
        /// All values after it match the parameterless overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool FilterTileReflect(int nAngle)
        {
            return CoreImagingNative.FilterTileReflect(m_pCoreImaging, nAngle, 2, 1, false, 0, 0, 0, 0);
        }
    }
}
