/*
 * Exposes fractal trace, halftone, illusion, lens, lens flare, mean removal, median, noise,
 * offset, oil paint, pinch, pixelate and posterize filters as overload families on the native
 * handle m_pCoreImaging. Each overload forwards its arguments to the matching CoreImagingNative
 * call and returns that bool unchanged. None of them inspect the handle first, and none keep state
 * of their own. Shorter overloads fill the trailing arguments they omit with fixed values, usually
 * 0 for nLeft, nTop, nWidth and nHeight. So within a family, a caller can only set a later
 * argument by also supplying every earlier one.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
	public partial class LorrotorImaging : IDisposable
	{
        #region "Filter (Fractal)"
        #region "FilterFractalTrace"
		/// <summary>
		/// The shortest fractal trace form still needs nLeft and nTop, and sends 0 for both width
		/// and height. For example, FilterFractalTrace(4, true, 10, 20) sends depth 4,
		/// anti-aliasing true, left 10, top 20, width 0 and height 0. There is no overload that
		/// takes only depth and anti-aliasing.
		/// </summary>
		unsafe public bool FilterFractalTrace(UInt32 nDepth, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterFractalTrace(m_pCoreImaging, nDepth, bAntiAliasing, nLeft, nTop, 0, 0);
		}

		/// <summary>
		/// Adds nWidth, while nHeight stays 0. A caller cannot give a height without also giving a
		/// width.
		/// </summary>
		unsafe public bool FilterFractalTrace(UInt32 nDepth, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterFractalTrace(m_pCoreImaging, nDepth, bAntiAliasing, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full form passes all four rectangle values through unchanged. There is no range
		/// check, so any UInt32 value reaches the native call as given.
		/// </summary>
		unsafe public bool FilterFractalTrace(UInt32 nDepth, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterFractalTrace(m_pCoreImaging, nDepth, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
		}
        #endregion
        #endregion

        #region "Filter (Halftone)"
        #region "FilterHalftone"
        /// <summary>
        /// The parameterless halftone form sends 0x000000 as the low colour and 0xFFFFFF as the
        /// high colour, with all four rectangle values at 0. The shorter overloads below reuse
        /// these same two colour literals for any colour they omit.
        /// </summary>
        unsafe public bool FilterHalftone()
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, 0x000000, 0xFFFFFF, 0, 0, 0, 0);
        }

        /// <summary>
        /// Only the low colour comes from the caller. The high colour stays at the 0xFFFFFF the
        /// parameterless form uses, and the rectangle stays at zeros.
        /// </summary>
        unsafe public bool FilterHalftone(UInt32 nColorLow)
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, nColorLow, 0xFFFFFF, 0, 0, 0, 0);
        }

        /// <summary>
        /// Both colours come from the caller, and the rectangle is still all zeros. These colours
        /// are UInt32, while the Lens and Offset background colours are Int32, so a value held in
        /// one type needs a cast before it can be passed to the other family.
        /// </summary>
        unsafe public bool FilterHalftone(UInt32 nColorLow, UInt32 nColorHigh)
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, nColorLow, nColorHigh, 0, 0, 0, 0);
        }

        /// <summary>
        /// Starts the rectangle ladder. For example, FilterHalftone(lo, hi, 8) sends left 8, with
        /// top, width and height at 0.
        /// </summary>
        unsafe public bool FilterHalftone(UInt32 nColorLow, UInt32 nColorHigh, UInt32 nLeft)
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, nColorLow, nColorHigh, nLeft, 0, 0, 0);
        }

        unsafe public bool FilterHalftone(UInt32 nColorLow, UInt32 nColorHigh, UInt32 nLeft, UInt32 nTop)
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, nColorLow, nColorHigh, nLeft, nTop, 0, 0);
        }

        unsafe public bool FilterHalftone(UInt32 nColorLow, UInt32 nColorHigh, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, nColorLow, nColorHigh, nLeft, nTop, nWidth, 0);
        }

        /// <summary>
        /// The full halftone form passes both colours and all four rectangle values straight
        /// through.
        /// </summary>
        unsafe public bool FilterHalftone(UInt32 nColorLow, UInt32 nColorHigh, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
        {
            return CoreImagingNative.FilterHalftone(m_pCoreImaging, nColorLow, nColorHigh, nLeft, nTop, nWidth, nHeight);
        }
        #endregion
        #endregion

        #region "Filter (Illusion)"
        #region "FilterIllusion"
        /// <summary>
        /// The illusion amount has no default and must always be given. Every rectangle value left
        /// out here is sent as 0.
        /// </summary>
        unsafe public bool FilterIllusion(UInt32 nAmount)
		{
			return CoreImagingNative.FilterIllusion(m_pCoreImaging, nAmount, 0, 0, 0, 0);
		}

		unsafe public bool FilterIllusion(UInt32 nAmount, UInt32 nLeft)
		{
			return CoreImagingNative.FilterIllusion(m_pCoreImaging, nAmount, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterIllusion(UInt32 nAmount, UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterIllusion(m_pCoreImaging, nAmount, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterIllusion(UInt32 nAmount, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterIllusion(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full illusion form forwards the amount and all four rectangle values unchanged.
		/// </summary>
		unsafe public bool FilterIllusion(UInt32 nAmount, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterIllusion(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, nHeight);
		}
        #endregion
        #endregion

        #region "Filter (Lens)"
        #region "FilterLens"
        /// <summary>
        /// The parameterless lens form sends refraction 5, anti-aliasing true, background clear
        /// false, and -1 for both background colour and opacity. It sends zeros for the rectangle.
        /// These are the same -1 defaults the Offset family uses.
        /// </summary>
        unsafe public bool FilterLens()
		{
			return CoreImagingNative.FilterLens(m_pCoreImaging, 5, true, false, -1, -1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Only refraction comes from the caller. Anti-aliasing stays true, background clear stays
		/// false, and colour and opacity stay -1.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction)
		{
			return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, true, false, -1, -1, 0, 0, 0, 0);
		}

		/// <summary>
		/// The shorter lens forms fix anti-aliasing at true. Calling this overload, or a longer
		/// one, is the only way to send false.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing)
		{
			return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, false, -1, -1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Background clear is the first argument with a false default. The colour and opacity
		/// after it remain -1.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear)
		{
			return CoreImagingNative.FilterLens(m_pCoreImaging,nRefraction, bAntiAliasing, bBackgroundClear, -1, -1, 0, 0, 0, 0);
		}

		/// <summary>
		/// The background colour is Int32, and opacity stays -1. For example, FilterLens(8, true,
		/// true, 255) sends colour 255 with opacity -1 and a zero rectangle.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear, Int32 nBackgroundColor)
		{
            return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, bBackgroundClear, nBackgroundColor, -1, 0, 0, 0, 0);
		}

		/// <summary>
		/// Colour and opacity both come from the caller, and the rectangle values are all still 0.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear, Int32 nBackgroundColor, Int32 nBackgroundOpacity)
		{
            return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, bBackgroundClear, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
		}

		/// <summary>
		/// To reach the rectangle arguments, a caller has to state every lens setting before them
		/// explicitly, including the -1 defaults if they want those.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft)
		{
            return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, bBackgroundClear, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft, UInt32 nTop)
		{
            return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, bBackgroundClear, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
            return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, bBackgroundClear, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full lens form forwards all nine caller values in order after the handle.
		/// </summary>
		unsafe public bool FilterLens(UInt32 nRefraction, [MarshalAs(UnmanagedType.I1)] bool bAntiAliasing, [MarshalAs(UnmanagedType.I1)] bool bBackgroundClear, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
            return CoreImagingNative.FilterLens(m_pCoreImaging, nRefraction, bAntiAliasing, bBackgroundClear, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
		}
        #endregion

        #region "FilterLensFlare"
        /// <summary>
        /// nX and nY are required, and they are sent ahead of the rectangle as values separate from
        /// nLeft and nTop. Every rectangle value left out is sent as 0.
        /// </summary>
        unsafe public bool FilterLensFlare(UInt32 nX, UInt32 nY)
		{
			return CoreImagingNative.FilterLensFlare(m_pCoreImaging, nX, nY, 0, 0, 0, 0);
		}

		unsafe public bool FilterLensFlare(UInt32 nX, UInt32 nY, UInt32 nLeft)
		{
			return CoreImagingNative.FilterLensFlare(m_pCoreImaging, nX, nY, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterLensFlare(UInt32 nX, UInt32 nY, UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterLensFlare(m_pCoreImaging, nX, nY, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterLensFlare(UInt32 nX, UInt32 nY, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterLensFlare(m_pCoreImaging, nX, nY, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full lens flare form forwards nX, nY and all four rectangle values unchanged.
		/// </summary>
		unsafe public bool FilterLensFlare(UInt32 nX, UInt32 nY, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterLensFlare(m_pCoreImaging, nX, nY, nLeft, nTop, nWidth, nHeight);
		}
        #endregion
        #endregion

        #region "Filter (MeanRemoval)"
        #region "FilterMeanRemoval"
        /// <summary>
        /// Mean removal takes no filter settings here, only the rectangle. The parameterless form
        /// therefore sends four zeros.
        /// </summary>
        unsafe public bool FilterMeanRemoval()
		{
			return CoreImagingNative.FilterMeanRemoval(m_pCoreImaging, 0, 0, 0, 0);
		}

		unsafe public bool FilterMeanRemoval(UInt32 nLeft)
		{
			return CoreImagingNative.FilterMeanRemoval(m_pCoreImaging, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterMeanRemoval(UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterMeanRemoval(m_pCoreImaging, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterMeanRemoval(UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterMeanRemoval(m_pCoreImaging, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full mean removal form forwards all four rectangle values as given.
		/// </summary>
		unsafe public bool FilterMeanRemoval(UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterMeanRemoval(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}
        #endregion
        #endregion

        #region "Filter (Median)"
        #region "FilterMedian"
        /// <summary>
        /// The parameterless median form sends level 5 with a zero rectangle.
        /// </summary>
        unsafe public bool FilterMedian()
		{
			return CoreImagingNative.FilterMedian(m_pCoreImaging, 5, 0, 0, 0, 0);
		}

		unsafe public bool FilterMedian(UInt32 nLevel)
		{
            return CoreImagingNative.FilterMedian(m_pCoreImaging, nLevel, 0, 0, 0, 0);
		}

		unsafe public bool FilterMedian(UInt32 nLevel, UInt32 nLeft)
		{
            return CoreImagingNative.FilterMedian(m_pCoreImaging, nLevel, nLeft, 0, 0, 0);
		}

		/// <summary>
		/// For example, FilterMedian(3, 10, 20) sends level 3, left 10, top 20, width 0 and height
		/// 0.
		/// </summary>
		unsafe public bool FilterMedian(UInt32 nLevel, UInt32 nLeft, UInt32 nTop)
		{
            return CoreImagingNative.FilterMedian(m_pCoreImaging, nLevel, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterMedian(UInt32 nLevel, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
            return CoreImagingNative.FilterMedian(m_pCoreImaging, nLevel, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full median form forwards the level and all four rectangle values unchanged.
		/// </summary>
		unsafe public bool FilterMedian(UInt32 nLevel, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
            return CoreImagingNative.FilterMedian(m_pCoreImaging, nLevel, nLeft, nTop, nWidth, nHeight);
        }
        #endregion
        #endregion

        #region "Filter (Noise)"
        #region "FilterNoise"
        /// <summary>
        /// The parameterless noise form sends level 10, bRandom false and a zero rectangle. The
        /// shorter overloads keep bRandom false until it is supplied.
        /// </summary>
        unsafe public bool FilterNoise()
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, 10, false, 0, 0, 0, 0);
		}

		unsafe public bool FilterNoise(UInt32 nLevel)
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, nLevel, false, 0, 0, 0, 0);
		}

		/// <summary>
		/// This is the first noise form that lets bRandom be true. Every overload before it
		/// hard-codes false.
		/// </summary>
		unsafe public bool FilterNoise(UInt32 nLevel, [MarshalAs(UnmanagedType.I1)] bool bRandom)
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, nLevel, bRandom, 0, 0, 0, 0);
		}

		unsafe public bool FilterNoise(UInt32 nLevel, [MarshalAs(UnmanagedType.I1)] bool bRandom, UInt32 nLeft)
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, nLevel, bRandom, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterNoise(UInt32 nLevel, [MarshalAs(UnmanagedType.I1)] bool bRandom, UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, nLevel, bRandom, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterNoise(UInt32 nLevel, [MarshalAs(UnmanagedType.I1)] bool bRandom, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, nLevel, bRandom, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full noise form forwards the level, the flag and all four rectangle values
		/// unchanged.
		/// </summary>
		unsafe public bool FilterNoise(UInt32 nLevel, [MarshalAs(UnmanagedType.I1)] bool bRandom, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterNoise(m_pCoreImaging, nLevel, bRandom, nLeft, nTop, nWidth, nHeight);
		}
        #endregion
        #endregion

        #region "Filter (Offset)"
        #region "FilterOffset"
        unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical)
		{
			// The literal 0 for the offset mode converts to CoreImagingOffset without a cast. That
			// gives the same mode as passing a LorrotorImagingOffset whose value is 0. The two -1
			// values are the default background colour and opacity, the same ones FilterLens uses.
			return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, 0, -1, -1, 0, 0, 0, 0);
		}

		unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset)
		{
            // This cast assumes LorrotorImagingOffset and CoreImagingOffset share the same
            // underlying numbers. Keep both enums in step.
            return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, (CoreImagingOffset)nOffset, -1, -1, 0, 0, 0, 0);
		}

		/// <summary>
		/// The background colour comes from the caller, and opacity stays -1.
		/// </summary>
		unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset, Int32 nBackgroundColor)
		{
            return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, (CoreImagingOffset)nOffset, nBackgroundColor, -1, 0, 0, 0, 0);
		}

		unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset, Int32 nBackgroundColor, Int32 nBackgroundOpacity)
		{
            return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, (CoreImagingOffset)nOffset, nBackgroundColor, nBackgroundOpacity, 0, 0, 0, 0);
        }

        /// <summary>
        /// Every offset setting before nLeft must be stated explicitly, including the mode, colour
        /// and opacity.
        /// </summary>
        unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft)
		{
			return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, (CoreImagingOffset)nOffset, nBackgroundColor, nBackgroundOpacity, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft, UInt32 nTop)
		{
            return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, (CoreImagingOffset)nOffset, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterOffset(m_pCoreImaging,nHorizontal, nVertical, (CoreImagingOffset)nOffset, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// nHorizontal and nVertical are signed, so negative values reach the native call
		/// unchanged. The mode goes through the same enum cast as the shorter overloads.
		/// </summary>
		unsafe public bool FilterOffset(Int32 nHorizontal, Int32 nVertical, LorrotorImagingOffset nOffset, Int32 nBackgroundColor, Int32 nBackgroundOpacity, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterOffset(m_pCoreImaging, nHorizontal, nVertical, (CoreImagingOffset)nOffset, nBackgroundColor, nBackgroundOpacity, nLeft, nTop, nWidth, nHeight);
        }
        #endregion
        #endregion

        #region "Filter (OilPaint)"
        #region "FilterOilPaint"
        /// <summary>
        /// The parameterless oil paint form sends radius 2 with a zero rectangle.
        /// </summary>
        unsafe public bool FilterOilPaint()
		{
			return CoreImagingNative.FilterOilPaint(m_pCoreImaging, 2, 0, 0, 0, 0);
		}

		unsafe public bool FilterOilPaint(UInt32 nRadius)
		{
            return CoreImagingNative.FilterOilPaint(m_pCoreImaging, nRadius, 0, 0, 0, 0);
        }

        unsafe public bool FilterOilPaint(UInt32 nRadius, UInt32 nLeft)
		{
            return CoreImagingNative.FilterOilPaint(m_pCoreImaging, nRadius, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterOilPaint(UInt32 nRadius, UInt32 nLeft, UInt32 nTop)
		{
            return CoreImagingNative.FilterOilPaint(m_pCoreImaging, nRadius, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterOilPaint(UInt32 nRadius, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
            return CoreImagingNative.FilterOilPaint(m_pCoreImaging, nRadius, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full oil paint form forwards the radius and all four rectangle values unchanged.
		/// </summary>
		unsafe public bool FilterOilPaint(UInt32 nRadius, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
            return CoreImagingNative.FilterOilPaint(m_pCoreImaging, nRadius, nLeft, nTop, nWidth, nHeight);
        }
        #endregion
        #endregion

        #region "Filter (Pinch)"
        #region "FilterPinch"
        /// <summary>
        /// nPinch is signed, so negative values pass through as given. Anti-aliasing defaults to
        /// true, and the rectangle to zeros.
        /// </summary>
        unsafe public bool FilterPinch(Int32 nPinch)
		{
			return CoreImagingNative.FilterPinch(m_pCoreImaging, nPinch, true, 0, 0, 0, 0);
		}

		/// <summary>
		/// The single-argument pinch form fixes anti-aliasing at true. This overload, or a longer
		/// one, is needed to send false.
		/// </summary>
		unsafe public bool FilterPinch(Int32 nPinch, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing)
		{
			return CoreImagingNative.FilterPinch(m_pCoreImaging, nPinch, bAntiAliasing, 0, 0, 0, 0);
		}

		unsafe public bool FilterPinch(Int32 nPinch, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft)
		{
			return CoreImagingNative.FilterPinch(m_pCoreImaging, nPinch, bAntiAliasing, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterPinch(Int32 nPinch, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterPinch(m_pCoreImaging, nPinch, bAntiAliasing, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterPinch(Int32 nPinch, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterPinch(m_pCoreImaging, nPinch, bAntiAliasing, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full pinch form forwards the pinch amount, the anti-aliasing flag and all four
		/// rectangle values unchanged.
		/// </summary>
		unsafe public bool FilterPinch(Int32 nPinch, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterPinch(m_pCoreImaging, nPinch, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }
        #endregion
        #endregion

        #region "Filter (Pixelate)"
        #region "FilterPixelate"
        /// <summary>
        /// The pixelate size has no default and must always be given. Anti-aliasing defaults to
        /// true, and the rectangle is all zeros.
        /// </summary>
        unsafe public bool FilterPixelate(UInt32 nSize)
		{
			return CoreImagingNative.FilterPixelate(m_pCoreImaging, nSize, true, 0, 0, 0, 0);
		}

		unsafe public bool FilterPixelate(UInt32 nSize, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing)
		{
			return CoreImagingNative.FilterPixelate(m_pCoreImaging, nSize, bAntiAliasing, 0, 0, 0, 0);
		}

		unsafe public bool FilterPixelate(UInt32 nSize, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft)
		{
			return CoreImagingNative.FilterPixelate(m_pCoreImaging, nSize, bAntiAliasing, nLeft, 0, 0, 0);
		}

		unsafe public bool FilterPixelate(UInt32 nSize, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft, UInt32 nTop)
		{
			return CoreImagingNative.FilterPixelate(m_pCoreImaging, nSize, bAntiAliasing, nLeft, nTop, 0, 0);
		}

		unsafe public bool FilterPixelate(UInt32 nSize, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth)
		{
			return CoreImagingNative.FilterPixelate(m_pCoreImaging, nSize, bAntiAliasing, nLeft, nTop, nWidth, 0);
		}

		/// <summary>
		/// The full pixelate form forwards the size, the flag and all four rectangle values
		/// unchanged.
		/// </summary>
		unsafe public bool FilterPixelate(UInt32 nSize, [MarshalAs(UnmanagedType.I1)] bool  bAntiAliasing, UInt32 nLeft, UInt32 nTop, UInt32 nWidth, UInt32 nHeight)
		{
			return CoreImagingNative.FilterPixelate(m_pCoreImaging, nSize, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }
        #endregion
        #endregion

        #region "Filter (Posterize)"
        #region "FilterPosterize"
        /// <summary>
        /// The parameterless posterize form sends level 50. Its channel is built by casting the
        /// literal 7 straight to CoreImagingChannel, without going through LorrotorImagingChannel.
        /// All three posterize overloads send 0 for every rectangle value, because none of them
        /// takes a rectangle.
        /// </summary>
        unsafe public bool FilterPosterize()
		{
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, 50, (CoreImagingChannel)7, 0, 0, 0, 0);
		}

		/// <summary>
		/// Keeps the same literal channel value as the parameterless form and takes only the level
		/// from the caller.
		/// </summary>
		unsafe public bool FilterPosterize(UInt32 nLevel)
		{
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, nLevel, (CoreImagingChannel)7, 0, 0, 0, 0);
		}

		unsafe public bool FilterPosterize(UInt32 nLevel, LorrotorImagingChannel nChannel)
		{
            // This cast assumes LorrotorImagingChannel and CoreImagingChannel share the same
            // underlying numbers. Adding or reordering a member in only one of them would silently
            // send a different channel.
            return CoreImagingNative.FilterPosterize(m_pCoreImaging, nLevel, (CoreImagingChannel)nChannel, 0, 0, 0, 0);
		}

		#endregion
		#endregion
	}
}
