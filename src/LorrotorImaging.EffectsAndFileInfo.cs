/*
 * Exposes native imaging effects, EXIF fields and file-name queries as members of the managed
 * wrapper, each forwarding to CoreImagingNative with the m_pCoreImaging handle as the first
 * argument. Effect methods come in families of overloads, where each shorter overload fills its
 * missing trailing arguments with fixed values and calls the same native entry point as the
 * longest one. The bool results are marshalled as one byte in both directions. String members copy
 * the text the native side returns into a new managed string on every read, so nothing is cached
 * and each access calls the native side again.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
	public partial class LorrotorImaging : IDisposable
	{
		/// <summary>
		/// Shorter form of the button effect: the dark opacity is not taken from the caller but
		/// fixed at 85 before forwarding. The other five values pass through unchanged. The result
		/// is whatever the native call reports.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectButton(uint nSize, [MarshalAs(UnmanagedType.U1)] bool bSunken, [MarshalAs(UnmanagedType.U1)] bool bSmooth, uint nLightColor, uint nLightOpacity, uint nDarkColor)
		{
			return CoreImagingNative.EffectButton(m_pCoreImaging, nSize, bSunken, bSmooth, nLightColor, nLightOpacity, nDarkColor, 85u);
		}

		/// <summary>
		/// Full button effect, with every value supplied by the caller. The shorter overload
		/// forwards through the same native entry point with nDarkOpacity set to 85.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectButton(uint nSize, [MarshalAs(UnmanagedType.U1)] bool bSunken, [MarshalAs(UnmanagedType.U1)] bool bSmooth, uint nLightColor, uint nLightOpacity, uint nDarkColor, uint nDarkOpacity)
		{
			return CoreImagingNative.EffectButton(m_pCoreImaging, nSize, bSunken, bSmooth, nLightColor, nLightOpacity, nDarkColor, nDarkOpacity);
		}

		/// <summary>
		/// Opacity defaults to 100 and the region arguments (left, top, width, height) are all
		/// passed as zero. What a zero region means is left to the native routine. Each longer
		/// overload below replaces one more of these fixed values with a parameter, in the order
		/// opacity, left, top, width, height.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectColorOverlay(uint nColor)
		{
			return CoreImagingNative.EffectColorOverlay(m_pCoreImaging, nColor, 100u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Same as the color-only form, but the opacity comes from the caller instead of the fixed
		/// 100. The region stays all zero.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectColorOverlay(uint nColor, uint nOpacity)
		{
			return CoreImagingNative.EffectColorOverlay(m_pCoreImaging, nColor, nOpacity, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Only the left edge is supplied here. For example, EffectColorOverlay(c, 50, 20) reaches
		/// the native side as (c, 50, 20, 0, 0, 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectColorOverlay(uint nColor, uint nOpacity, uint nLeft)
		{
			return CoreImagingNative.EffectColorOverlay(m_pCoreImaging, nColor, nOpacity, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectColorOverlay(uint nColor, uint nOpacity, uint nLeft, uint nTop)
		{
			return CoreImagingNative.EffectColorOverlay(m_pCoreImaging, nColor, nOpacity, nLeft, nTop, 0u, 0u);
		}

		/// <summary>
		/// The width is supplied while the height is still forwarded as zero. A caller who needs
		/// both must use the six-argument overload.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectColorOverlay(uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.EffectColorOverlay(m_pCoreImaging, nColor, nOpacity, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// Complete overlay call with no substituted values. Every shorter overload ends up at this
		/// same native function.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectColorOverlay(uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.EffectColorOverlay(m_pCoreImaging, nColor, nOpacity, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Parameterless bevel: size 10, smoothness 10, not inverted, light opacity 15, dark
		/// opacity 65 and an all-zero region. The overloads below take these over one by one in
		/// parameter order.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel()
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, 10u, 10u, false, 15u, 65u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Only the size is replaced. Smoothness stays 10, inversion false, and the light and dark
		/// opacities stay 15 and 65.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, 10u, false, 15u, 65u, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, false, 15u, 65u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// bInvert is marshalled as a single byte like the return value, so the native signature
		/// must expect a one-byte boolean in this position.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, 15u, 65u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// The light opacity is supplied, while the dark opacity is still fixed at 65.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nLightOpacity)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, nLightOpacity, 65u, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nLightOpacity, uint nDarkOpacity)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, nLightOpacity, nDarkOpacity, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// From this overload on, the region values enter in the order left, top, width, height.
		/// Any that are not supplied are sent as zero, so EffectInnerBevel(5, 3, true, 20, 40, 8)
		/// forwards (5, 3, true, 20, 40, 8, 0, 0, 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nLightOpacity, uint nDarkOpacity, uint nLeft)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, nLightOpacity, nDarkOpacity, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nLightOpacity, uint nDarkOpacity, uint nLeft, uint nTop)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, nLightOpacity, nDarkOpacity, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nLightOpacity, uint nDarkOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, nLightOpacity, nDarkOpacity, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// Full inner bevel call. All defaults used by the shorter overloads (10, 10, false, 15, 65
		/// and zeros) are replaced by caller values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerBevel(uint nSize, uint nSmoothness, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nLightOpacity, uint nDarkOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.EffectInnerBevel(m_pCoreImaging, nSize, nSmoothness, bInvert, nLightOpacity, nDarkOpacity, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Parameterless glow: size 10, color value 16777215, opacity 75, both flags false and a
		/// zero region. Only the size, the color and then the opacity are replaced in the next
		/// three overloads.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow()
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, 10u, 16777215u, 75u, false, false, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, 16777215u, 75u, false, false, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// The color value passes through as a raw uint with no conversion on the managed side. Its
		/// layout is whatever the native routine reads.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, 75u, false, false, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, false, false, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// bCenter is the first flag to be exposed. bPrecise remains false until the next overload.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bCenter)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, bCenter, false, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bCenter, [MarshalAs(UnmanagedType.U1)] bool bPrecise)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, bCenter, bPrecise, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Region values start here, left first. With EffectInnerGlow(4, c, 60, false, true, 12)
		/// the native side receives (4, c, 60, false, true, 12, 0, 0, 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bCenter, [MarshalAs(UnmanagedType.U1)] bool bPrecise, uint nLeft)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, bCenter, bPrecise, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bCenter, [MarshalAs(UnmanagedType.U1)] bool bPrecise, uint nLeft, uint nTop)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, bCenter, bPrecise, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bCenter, [MarshalAs(UnmanagedType.U1)] bool bPrecise, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, bCenter, bPrecise, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// Longest inner glow form; every argument of the native call comes from the caller.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectInnerGlow(uint nSize, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bCenter, [MarshalAs(UnmanagedType.U1)] bool bPrecise, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.EffectInnerGlow(m_pCoreImaging, nSize, nColor, nOpacity, bCenter, bPrecise, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Mask with only a color: opacity is fixed at 100 and the mask kind is
		/// default(CoreImagingMask), the enum's zero value, not a caller choice. The region is all
		/// zero.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, 100u, default(CoreImagingMask), 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor, uint nMaskOpacity)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, nMaskOpacity, default(CoreImagingMask), 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// The managed LorrotorImagingMask is converted by a plain enum cast, so its numeric value
		/// is carried over unchanged. A value with no matching CoreImagingMask member is still
		/// forwarded as it is.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, nMaskOpacity, (CoreImagingMask)nMask, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// The mask overloads add left, top, width and height in that order. Any not supplied are
		/// sent as zero, the same scheme as the overlay and bevel families.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, nMaskOpacity, (CoreImagingMask)nMask, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, nMaskOpacity, (CoreImagingMask)nMask, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, nMaskOpacity, (CoreImagingMask)nMask, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// Full mask call with an explicit mask kind and region.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectMask(uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.EffectMask(m_pCoreImaging, nMaskColor, nMaskOpacity, (CoreImagingMask)nMask, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Outer glow takes no region arguments in any overload. The parameterless form sends size
		/// 10, blur 0, color 0, opacity 100 and bKeepSize false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectOuterGlow()
		{
			return CoreImagingNative.EffectOuterGlow(m_pCoreImaging, 10u, 0u, 0u, 100u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectOuterGlow(uint nSize)
		{
			return CoreImagingNative.EffectOuterGlow(m_pCoreImaging, nSize, 0u, 0u, 100u, false);
		}

		/// <summary>
		/// The blur is supplied while the color stays 0 and the opacity stays 100.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectOuterGlow(uint nSize, uint nBlur)
		{
			return CoreImagingNative.EffectOuterGlow(m_pCoreImaging, nSize, nBlur, 0u, 100u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectOuterGlow(uint nSize, uint nBlur, uint nColor)
		{
			return CoreImagingNative.EffectOuterGlow(m_pCoreImaging, nSize, nBlur, nColor, 100u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectOuterGlow(uint nSize, uint nBlur, uint nColor, uint nOpacity)
		{
			return CoreImagingNative.EffectOuterGlow(m_pCoreImaging, nSize, nBlur, nColor, nOpacity, false);
		}

		/// <summary>
		/// bKeepSize is the final native argument. The shorter overloads all pass false for it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectOuterGlow(uint nSize, uint nBlur, uint nColor, uint nOpacity, [MarshalAs(UnmanagedType.U1)] bool bKeepSize)
		{
			return CoreImagingNative.EffectOuterGlow(m_pCoreImaging, nSize, nBlur, nColor, nOpacity, bKeepSize);
		}

		/// <summary>
		/// Shadow defaults are size 10, blur 0, color 0, opacity 100, angle 135 and bKeepSize
		/// false. As with outer glow, there is no region parameter.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow()
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, 10u, 0u, 0u, 100u, 135u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow(uint nSize)
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, nSize, 0u, 0u, 100u, 135u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow(uint nSize, uint nBlur)
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, nSize, nBlur, 0u, 100u, 135u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow(uint nSize, uint nBlur, uint nColor)
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, nSize, nBlur, nColor, 100u, 135u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow(uint nSize, uint nBlur, uint nColor, uint nOpacity)
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, nSize, nBlur, nColor, nOpacity, 135u, false);
		}

		/// <summary>
		/// The angle is the only value here that the outer glow family lacks. Until it is supplied,
		/// 135 is forwarded.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow(uint nSize, uint nBlur, uint nColor, uint nOpacity, uint nAngle)
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, nSize, nBlur, nColor, nOpacity, nAngle, false);
		}

		/// <summary>
		/// Full shadow call; bKeepSize false is no longer forced.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectShadow(uint nSize, uint nBlur, uint nColor, uint nOpacity, uint nAngle, [MarshalAs(UnmanagedType.U1)] bool bKeepSize)
		{
			return CoreImagingNative.EffectShadow(m_pCoreImaging, nSize, nBlur, nColor, nOpacity, nAngle, bKeepSize);
		}

		/// <summary>
		/// Soften border with no arguments sends size 10, then zero for the opacity and for all
		/// four region values. The opacity default here is 0, unlike the 100 used by the overlay
		/// and mask families.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder()
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, 10u, 0u, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder(uint nSize)
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, nSize, 0u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Supplying nOpacity replaces the zero opacity that the two shorter overloads send.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder(uint nSize, uint nOpacity)
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, nSize, nOpacity, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// As in the other families, the region is filled in the order left, top, width, height,
		/// and unfilled values are zero. EffectSoftenBorder(6, 80, 10, 10) forwards (6, 80, 10, 10,
		/// 0, 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder(uint nSize, uint nOpacity, uint nLeft)
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, nSize, nOpacity, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder(uint nSize, uint nOpacity, uint nLeft, uint nTop)
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, nSize, nOpacity, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder(uint nSize, uint nOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, nSize, nOpacity, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// Complete soften border call with no substituted values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool EffectSoftenBorder(uint nSize, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.EffectSoftenBorder(m_pCoreImaging, nSize, nOpacity, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Each EXIF getter is a property that calls the native side on every read and copies the
		/// returned characters into a fresh managed string. Reading the same property twice yields
		/// two separate string objects, and any change on the native side between reads shows up in
		/// the second.
		/// </summary>
		public unsafe string ExifCameraMaker => new string(CoreImagingNative.GetExifCameraMaker(m_pCoreImaging));

		/// <summary>
		/// Every EXIF field has a plain getter and a FromInfo getter, and they call distinct native
		/// functions. The managed side does nothing to tie their values together, so the two may
		/// differ.
		/// </summary>
		public unsafe string ExifCameraMakerFromInfo => new string(CoreImagingNative.GetExifCameraMakerFromInfo(m_pCoreImaging));

		public unsafe string ExifCameraModel => new string(CoreImagingNative.GetExifCameraModel(m_pCoreImaging));

		public unsafe string ExifCameraModelFromInfo => new string(CoreImagingNative.GetExifCameraModelFromInfo(m_pCoreImaging));

		public unsafe string ExifCompressedBitsPerPixel => new string(CoreImagingNative.GetExifCompressedBitsPerPixel(m_pCoreImaging));

		public unsafe string ExifCompressedBitsPerPixelFromInfo => new string(CoreImagingNative.GetExifCompressedBitsPerPixelFromInfo(m_pCoreImaging));

		public unsafe string ExifCompression => new string(CoreImagingNative.GetExifCompression(m_pCoreImaging));

		public unsafe string ExifCompressionFromInfo => new string(CoreImagingNative.GetExifCompressionFromInfo(m_pCoreImaging));

		public unsafe string ExifCopyright => new string(CoreImagingNative.GetExifCopyright(m_pCoreImaging));

		public unsafe string ExifCopyrightFromInfo => new string(CoreImagingNative.GetExifCopyrightFromInfo(m_pCoreImaging));

		/// <summary>
		/// The date is returned as text with no parsing on the managed side. Callers that need a
		/// DateTime must convert it themselves and handle whatever format the native side produces.
		/// </summary>
		public unsafe string ExifDateTaken => new string(CoreImagingNative.GetExifDateTaken(m_pCoreImaging));

		public unsafe string ExifDateTakenFromInfo => new string(CoreImagingNative.GetExifDateTakenFromInfo(m_pCoreImaging));

		public unsafe string ExifExposureBias => new string(CoreImagingNative.GetExifExposureBias(m_pCoreImaging));

		public unsafe string ExifExposureBiasFromInfo => new string(CoreImagingNative.GetExifExposureBiasFromInfo(m_pCoreImaging));

		public unsafe string ExifExposureTime => new string(CoreImagingNative.GetExifExposureTime(m_pCoreImaging));

		public unsafe string ExifExposureTimeFromInfo => new string(CoreImagingNative.GetExifExposureTimeFromInfo(m_pCoreImaging));

		public unsafe string ExifFlashEnergy => new string(CoreImagingNative.GetExifFlashEnergy(m_pCoreImaging));

		public unsafe string ExifFlashEnergyFromInfo => new string(CoreImagingNative.GetExifFlashEnergyFromInfo(m_pCoreImaging));

		public unsafe string ExifFlashMode => new string(CoreImagingNative.GetExifFlashMode(m_pCoreImaging));

		public unsafe string ExifFlashModeFromInfo => new string(CoreImagingNative.GetExifFlashModeFromInfo(m_pCoreImaging));

		public unsafe string ExifFocalLength => new string(CoreImagingNative.GetExifFocalLength(m_pCoreImaging));

		public unsafe string ExifFocalLengthFromInfo => new string(CoreImagingNative.GetExifFocalLengthFromInfo(m_pCoreImaging));

		public unsafe string ExifFStop => new string(CoreImagingNative.GetExifFStop(m_pCoreImaging));

		public unsafe string ExifFStopFromInfo => new string(CoreImagingNative.GetExifFStopFromInfo(m_pCoreImaging));

		/// <summary>
		/// Resolution, like the other numeric-looking EXIF fields, is exposed only as a string. Any
		/// arithmetic needs the caller to parse it.
		/// </summary>
		public unsafe string ExifHorizontalResolution => new string(CoreImagingNative.GetExifHorizontalResolution(m_pCoreImaging));

		public unsafe string ExifHorizontalResolutionFromInfo => new string(CoreImagingNative.GetExifHorizontalResolutionFromInfo(m_pCoreImaging));

		public unsafe string ExifISOSpeed => new string(CoreImagingNative.GetExifISOSpeed(m_pCoreImaging));

		public unsafe string ExifISOSpeedFromInfo => new string(CoreImagingNative.GetExifISOSpeedFromInfo(m_pCoreImaging));

		public unsafe string ExifLightSource => new string(CoreImagingNative.GetExifLightSource(m_pCoreImaging));

		public unsafe string ExifLightSourceFromInfo => new string(CoreImagingNative.GetExifLightSourceFromInfo(m_pCoreImaging));

		public unsafe string ExifMaxAperture => new string(CoreImagingNative.GetExifMaxAperture(m_pCoreImaging));

		public unsafe string ExifMaxApertureFromInfo => new string(CoreImagingNative.GetExifMaxApertureFromInfo(m_pCoreImaging));

		public unsafe string ExifMeteringMode => new string(CoreImagingNative.GetExifMeteringMode(m_pCoreImaging));

		public unsafe string ExifMeteringModeFromInfo => new string(CoreImagingNative.GetExifMeteringModeFromInfo(m_pCoreImaging));

		public unsafe string ExifOrientation => new string(CoreImagingNative.GetExifOrientation(m_pCoreImaging));

		public unsafe string ExifOrientationFromInfo => new string(CoreImagingNative.GetExifOrientationFromInfo(m_pCoreImaging));

		public unsafe string ExifProgramMode => new string(CoreImagingNative.GetExifProgramMode(m_pCoreImaging));

		public unsafe string ExifProgramModeFromInfo => new string(CoreImagingNative.GetExifProgramModeFromInfo(m_pCoreImaging));

		public unsafe string ExifResolutionUnit => new string(CoreImagingNative.GetExifResolutionUnit(m_pCoreImaging));

		public unsafe string ExifResolutionUnitFromInfo => new string(CoreImagingNative.GetExifResolutionUnitFromInfo(m_pCoreImaging));

		public unsafe string ExifSubjectDistance => new string(CoreImagingNative.GetExifSubjectDistance(m_pCoreImaging));

		public unsafe string ExifSubjectDistanceFromInfo => new string(CoreImagingNative.GetExifSubjectDistanceFromInfo(m_pCoreImaging));

		/// <summary>
		/// The version is kept as native text, with no splitting or number conversion here.
		/// </summary>
		public unsafe string ExifVersion => new string(CoreImagingNative.GetExifVersion(m_pCoreImaging));

		public unsafe string ExifVersionFromInfo => new string(CoreImagingNative.GetExifVersionFromInfo(m_pCoreImaging));

		public unsafe string ExifVerticalResolution => new string(CoreImagingNative.GetExifVerticalResolution(m_pCoreImaging));

		public unsafe string ExifVerticalResolutionFromInfo => new string(CoreImagingNative.GetExifVerticalResolutionFromInfo(m_pCoreImaging));

		/// <summary>
		/// With no format given, default(CoreImagingFormat), the enum's zero value, is sent as the
		/// format to look up.
		/// </summary>
		public unsafe string GetFileExtensionFromFormat()
		{
			return new string(CoreImagingNative.GetFileExtensionFromFormat(m_pCoreImaging, default(CoreImagingFormat)));
		}

		/// <summary>
		/// The format is converted by a plain enum cast, so the numeric value of
		/// LorrotorImagingFormat is passed through unchanged.
		/// </summary>
		public unsafe string GetFileExtensionFromFormat(LorrotorImagingFormat nFormat)
		{
			return new string(CoreImagingNative.GetFileExtensionFromFormat(m_pCoreImaging, (CoreImagingFormat)nFormat));
		}

		/// <summary>
		/// Like the extension lookup, this sends the zero format value when no argument is given.
		/// </summary>
		public unsafe string GetFileFromFormat()
		{
			return new string(CoreImagingNative.GetFileFromFormat(m_pCoreImaging, default(CoreImagingFormat)));
		}

		/// <summary>
		/// Same cast-and-forward pattern as GetFileExtensionFromFormat, but it calls the native
		/// file lookup instead of the extension lookup.
		/// </summary>
		public unsafe string GetFileFromFormat(LorrotorImagingFormat nFormat)
		{
			return new string(CoreImagingNative.GetFileFromFormat(m_pCoreImaging, (CoreImagingFormat)nFormat));
		}

		/// <summary>
		/// File name parts are read fresh from the native handle each time, so they reflect the
		/// handle's current state at the moment of the read.
		/// </summary>
		public unsafe string FileExtension => new string(CoreImagingNative.GetFileExtension(m_pCoreImaging));

		public unsafe string FileExtensionFromInfo => new string(CoreImagingNative.GetFileExtensionFromInfo(m_pCoreImaging));

		public unsafe string FileFolder => new string(CoreImagingNative.GetFileFolder(m_pCoreImaging));

		public unsafe string FileFolderFromInfo => new string(CoreImagingNative.GetFileFolderFromInfo(m_pCoreImaging));

		public unsafe string FileName => new string(CoreImagingNative.GetFileName(m_pCoreImaging));

		public unsafe string FileNameFromInfo => new string(CoreImagingNative.GetFileNameFromInfo(m_pCoreImaging));

		/// <summary>
		/// FilePath, FilePathForWeb and FilePathFromInfo are three separate native calls. This
		/// wrapper does not derive one from another.
		/// </summary>
		public unsafe string FilePath => new string(CoreImagingNative.GetFilePath(m_pCoreImaging));

		public unsafe string FilePathForWeb => new string(CoreImagingNative.GetFilePathForWeb(m_pCoreImaging));

		public unsafe string FilePathFromInfo => new string(CoreImagingNative.GetFilePathFromInfo(m_pCoreImaging));

		/// <summary>
		/// The variants without the folder follow the same three-way split of plain, ForWeb and
		/// FromInfo, each a separate native call.
		/// </summary>
		public unsafe string FileWithoutFolder => new string(CoreImagingNative.GetFileWithoutFolder(m_pCoreImaging));

		public unsafe string FileWithoutFolderForWeb => new string(CoreImagingNative.GetFileWithoutFolderForWeb(m_pCoreImaging));

		public unsafe string FileWithoutFolderFromInfo => new string(CoreImagingNative.GetFileWithoutFolderFromInfo(m_pCoreImaging));

		/// <summary>
		/// Only size, direction, inversion and color reach the native routine from the caller. The
		/// remaining values are fixed at 100, true and an all-zero region.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool FilterBlinds(uint nSize, [MarshalAs(UnmanagedType.U1)] bool bVertical, [MarshalAs(UnmanagedType.U1)] bool bInvert, uint nColor)
		{
			return CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, 100u, true, 0u, 0u, 0u, 0u);
		}
	}
}
