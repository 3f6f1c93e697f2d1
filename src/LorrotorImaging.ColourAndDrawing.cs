/*
 * Applies colour filters and vector drawing to an image held by a native engine, as ladders of
 * overloads over CoreImagingNative. Every method passes the handle in m_pCoreImaging and its
 * arguments to one native function, then returns that function's bool result unchanged, with no
 * checks or state of its own. Shorter overloads fill the missing trailing arguments with fixed
 * values: mostly zero for region bounds, -1 for pen colour, opacity and width, CIMGPN_SOLID for
 * pen style and CIMGS_NOTCHANGE for anti-aliasing. Public enum arguments reach the engine as Core
 * enums through casts by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
	public partial class LorrotorImaging: IDisposable
	{
		/// <summary>
		/// Only a four-argument form exists, unlike AutoContrast and the filters below, so callers
		/// always give a full rectangle; the values go to the native call as given, with no range
		/// check against the image size here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AutoColorLevel(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.AutoColorLevel(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Passes zero for left, top, width and height; how the engine reads a zero width or height
		/// is decided on the native side, not here. The shorter region overloads below fall back on
		/// this same zero pattern.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AutoContrast()
		{
			return CoreImagingNative.AutoContrast(this.m_pCoreImaging, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Each step of the ladder adds one region argument in the fixed order left, top, width,
		/// height, and fills the rest with zero; AutoContrast(5) forwards (m_pCoreImaging, 5, 0, 0,
		/// 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AutoContrast(uint nLeft)
		{
			return CoreImagingNative.AutoContrast(this.m_pCoreImaging, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AutoContrast(uint nLeft, uint nTop)
		{
			return CoreImagingNative.AutoContrast(this.m_pCoreImaging, nLeft, nTop, 0u, 0u);
		}

		/// <summary>
		/// Width without height is allowed: AutoContrast(0, 0, 64) sends a zero height, so a caller
		/// who means a 64 by 64 square must use the four-argument form.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AutoContrast(uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.AutoContrast(this.m_pCoreImaging, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AutoContrast(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.AutoContrast(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// With no channel given this sends CIMGCH_ALL from the Core enum directly, so it skips the
		/// cast that the other Channel overloads use.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Channel()
		{
			return CoreImagingNative.Channel(this.m_pCoreImaging, CoreImagingChannel.CIMGCH_ALL, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Channel(LorrotorImagingChannel nChannel)
		{
			// This cast relies on LorrotorImagingChannel and CoreImagingChannel having the same
			// underlying values. If either enum is reordered or renumbered, a different channel
			// reaches the engine with no error.
			return CoreImagingNative.Channel(this.m_pCoreImaging, (CoreImagingChannel)nChannel, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Same zero-fill ladder as AutoContrast, with the channel as a leading argument that must
		/// be stated once any region value is given.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Channel(LorrotorImagingChannel nChannel, uint nLeft)
		{
			return CoreImagingNative.Channel(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Channel(LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
		{
			return CoreImagingNative.Channel(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Channel(LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Channel(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// This five-argument form is the only Channel overload that forwards nHeight; each shorter
		/// one sends zero for it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Channel(LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Channel(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The overlay opacity defaults to 100, not zero, so a one-argument call applies the colour
		/// at that fixed opacity with a zero-filled region. Trace: ColorOverlay(7) forwards
		/// (m_pCoreImaging, 7, 100, 0, 0, 0, 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorOverlay(uint nColor)
		{
			return CoreImagingNative.ColorOverlay(this.m_pCoreImaging, nColor, 100u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Opacity is unsigned and forwarded unchanged; a value above 100 is not clamped here, so
		/// any limit is left to the native side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorOverlay(uint nColor, uint nOpacity)
		{
			return CoreImagingNative.ColorOverlay(this.m_pCoreImaging, nColor, nOpacity, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorOverlay(uint nColor, uint nOpacity, uint nLeft)
		{
			return CoreImagingNative.ColorOverlay(this.m_pCoreImaging, nColor, nOpacity, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorOverlay(uint nColor, uint nOpacity, uint nLeft, uint nTop)
		{
			return CoreImagingNative.ColorOverlay(this.m_pCoreImaging, nColor, nOpacity, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorOverlay(uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.ColorOverlay(this.m_pCoreImaging, nColor, nOpacity, nLeft, nTop, nWidth, 0u);
		}

		/// <summary>
		/// Argument order is colour, opacity, then region; swapping colour and opacity still
		/// compiles because both are uint, and the engine simply receives the swapped values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorOverlay(uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.ColorOverlay(this.m_pCoreImaging, nColor, nOpacity, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Colour is required and is followed directly by the region; unlike ColorOverlay there is
		/// no opacity argument at this layer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorTone(uint nColor)
		{
			return CoreImagingNative.ColorTone(this.m_pCoreImaging, nColor, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorTone(uint nColor, uint nLeft)
		{
			return CoreImagingNative.ColorTone(this.m_pCoreImaging, nColor, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorTone(uint nColor, uint nLeft, uint nTop)
		{
			return CoreImagingNative.ColorTone(this.m_pCoreImaging, nColor, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorTone(uint nColor, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.ColorTone(this.m_pCoreImaging, nColor, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ColorTone(uint nColor, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.ColorTone(this.m_pCoreImaging, nColor, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Desaturate, Dither, Grayscale and Sepia share one shape: four unsigned region values,
		/// each overload adding the next one. Desaturate(10, 20) forwards (m_pCoreImaging, 10, 20,
		/// 0, 0).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Desaturate()
		{
			return CoreImagingNative.Desaturate(this.m_pCoreImaging, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Desaturate(uint nLeft)
		{
			return CoreImagingNative.Desaturate(this.m_pCoreImaging, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Desaturate(uint nLeft, uint nTop)
		{
			return CoreImagingNative.Desaturate(this.m_pCoreImaging, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Desaturate(uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Desaturate(this.m_pCoreImaging, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Desaturate(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Desaturate(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Region arguments are uint, so negative offsets cannot be expressed; an unchecked cast
		/// from a negative int wraps to a large positive value before it reaches the native call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Dither()
		{
			return CoreImagingNative.Dither(this.m_pCoreImaging, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Dither(uint nLeft)
		{
			return CoreImagingNative.Dither(this.m_pCoreImaging, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Dither(uint nLeft, uint nTop)
		{
			return CoreImagingNative.Dither(this.m_pCoreImaging, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Dither(uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Dither(this.m_pCoreImaging, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Dither(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Dither(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// The native result is returned as is; a false return raises no exception and sets no
		/// managed error state here, so callers must test the bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Grayscale()
		{
			return CoreImagingNative.Grayscale(this.m_pCoreImaging, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Grayscale(uint nLeft)
		{
			return CoreImagingNative.Grayscale(this.m_pCoreImaging, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Grayscale(uint nLeft, uint nTop)
		{
			return CoreImagingNative.Grayscale(this.m_pCoreImaging, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Grayscale(uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Grayscale(this.m_pCoreImaging, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Grayscale(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Grayscale(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Like Channel(), the no-argument form names CIMGCH_ALL directly; LorrotorImagingChannel
		/// values passed to the overloads that follow go through a cast by value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Invert()
		{
			return CoreImagingNative.Invert(this.m_pCoreImaging, CoreImagingChannel.CIMGCH_ALL, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// Any LorrotorImagingChannel value, including an integer that matches no named member, is
		/// cast and forwarded; nothing in this method rejects it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Invert(LorrotorImagingChannel nChannel)
		{
			return CoreImagingNative.Invert(this.m_pCoreImaging, (CoreImagingChannel)nChannel, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Invert(LorrotorImagingChannel nChannel, uint nLeft)
		{
			return CoreImagingNative.Invert(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Invert(LorrotorImagingChannel nChannel, uint nLeft, uint nTop)
		{
			return CoreImagingNative.Invert(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Invert(LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Invert(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Invert(LorrotorImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Invert(this.m_pCoreImaging, (CoreImagingChannel)nChannel, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Each overload without bAggressive passes false, so the aggressive mode is reached only
		/// through the six-argument form, which needs an explicit full rectangle.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RedEyeCorrection()
		{
			return CoreImagingNative.RedEyeCorrection(this.m_pCoreImaging, 0u, 0u, 0u, 0u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RedEyeCorrection(uint nLeft)
		{
			return CoreImagingNative.RedEyeCorrection(this.m_pCoreImaging, nLeft, 0u, 0u, 0u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RedEyeCorrection(uint nLeft, uint nTop)
		{
			return CoreImagingNative.RedEyeCorrection(this.m_pCoreImaging, nLeft, nTop, 0u, 0u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RedEyeCorrection(uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.RedEyeCorrection(this.m_pCoreImaging, nLeft, nTop, nWidth, 0u, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RedEyeCorrection(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.RedEyeCorrection(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, false);
		}

		/// <summary>
		/// bAggressive is marshalled as a one-byte value, matching the one-byte bool this method
		/// declares for its return.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RedEyeCorrection(uint nLeft, uint nTop, uint nWidth, uint nHeight, [MarshalAs(UnmanagedType.U1)] bool bAggressive)
		{
			return CoreImagingNative.RedEyeCorrection(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, bAggressive);
		}

		/// <summary>
		/// Same zero-filled region ladder as Grayscale; Sepia(3, 4, 50, 60) uses the only Sepia
		/// form that forwards all four region values unchanged.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Sepia()
		{
			return CoreImagingNative.Sepia(this.m_pCoreImaging, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Sepia(uint nLeft)
		{
			return CoreImagingNative.Sepia(this.m_pCoreImaging, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Sepia(uint nLeft, uint nTop)
		{
			return CoreImagingNative.Sepia(this.m_pCoreImaging, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Sepia(uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Sepia(this.m_pCoreImaging, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Sepia(uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Sepia(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Colour is uint here, while the drawing methods below take pen and background colours as
		/// int with -1 as a default, so a colour above int.MaxValue fits this call but needs an
		/// unchecked cast before it can be used for drawing.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Tint(uint nColor)
		{
			return CoreImagingNative.Tint(this.m_pCoreImaging, nColor, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Tint(uint nColor, uint nLeft)
		{
			return CoreImagingNative.Tint(this.m_pCoreImaging, nColor, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Tint(uint nColor, uint nLeft, uint nTop)
		{
			return CoreImagingNative.Tint(this.m_pCoreImaging, nColor, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Tint(uint nColor, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.Tint(this.m_pCoreImaging, nColor, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Tint(uint nColor, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.Tint(this.m_pCoreImaging, nColor, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Drawing methods switch to int coordinates, so nLeft and nTop may be negative, while the
		/// box size stays unsigned. Omitted pen settings go out as -1 for colour, opacity and
		/// width, CIMGPN_SOLID for style and CIMGS_NOTCHANGE for anti-aliasing; what -1 selects is
		/// left to the native side. Both angles are forwarded as given.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArc(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep)
		{
			return CoreImagingNative.DrawArc(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, -1, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// nPenColor is a signed int; passing -1 explicitly sends the same value as the shorter
		/// overload, which uses -1 for it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArc(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor)
		{
			return CoreImagingNative.DrawArc(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// nPenOpacity, also an int, follows the same rule: -1 matches what the shorter forms send.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArc(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity)
		{
			return CoreImagingNative.DrawArc(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// nPenStyle is the public pen enum cast by value to CoreImagingPen; the two enums must
		/// keep matching numbers, or a different style reaches the engine with no error.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArc(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
		{
			return CoreImagingNative.DrawArc(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// nPenWidth comes after the style, so a caller who wants a wider pen must also pass a
		/// LorrotorImagingPen value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArc(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
		{
			return CoreImagingNative.DrawArc(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArc(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
		{
			// bPenAntiAliasing is a tri-state LorrotorImagingState, not a bool. This lets it carry
			// the NOTCHANGE value used by the shorter overloads. It is cast to CoreImagingState by
			// value, so both enums must stay aligned.
			return CoreImagingNative.DrawArc(this.m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
		}

		/// <summary>
		/// Unlike DrawArc, which takes a width and height, the second corner is given as the ints
		/// nRight and nBottom, forwarded as is. By default the begin cap is CIMGCP_ARROW and the
		/// end cap is CIMGCP_ROUND.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, CoreImagingCap.CIMGCP_ARROW, CoreImagingCap.CIMGCP_ROUND, -1, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// Giving only nCapBegin keeps CIMGCP_ROUND at the end; to change the end cap the caller
		/// must pass both caps, and each goes through a cast by value from LorrotorImagingCap to
		/// CoreImagingCap.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, CoreImagingCap.CIMGCP_ROUND, -1, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin, LorrotorImagingCap nCapEnd)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, (CoreImagingCap)nCapEnd, -1, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin, LorrotorImagingCap nCapEnd, int nPenColor)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, (CoreImagingCap)nCapEnd, nPenColor, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin, LorrotorImagingCap nCapEnd, int nPenColor, int nPenOpacity)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, (CoreImagingCap)nCapEnd, nPenColor, nPenOpacity, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin, LorrotorImagingCap nCapEnd, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, (CoreImagingCap)nCapEnd, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin, LorrotorImagingCap nCapEnd, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, (CoreImagingCap)nCapEnd, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// The full form forwards every value; the shorter DrawArrow overloads differ only in which
		/// trailing pen settings they replace with -1, CIMGPN_SOLID or CIMGS_NOTCHANGE.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawArrow(int nLeft, int nTop, int nRight, int nBottom, LorrotorImagingCap nCapBegin, LorrotorImagingCap nCapEnd, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
		{
			return CoreImagingNative.DrawArrow(this.m_pCoreImaging, nLeft, nTop, nRight, nBottom, (CoreImagingCap)nCapBegin, (CoreImagingCap)nCapEnd, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
		}

		/// <summary>
		/// With no arguments, colour and opacity go out as -1, the overlay opacity as 100 and the
		/// region as zeros. nOpacity is an int with a -1 default, while nOverlayOpacity is a uint
		/// that defaults to 100, so the two opacity arguments differ in both type and default.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground()
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, -1, -1, 100u, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, -1, 100u, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor, int nOpacity)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, nOpacity, 100u, 0u, 0u, 0u, 0u);
		}

		/// <summary>
		/// nOverlayOpacity comes before the region, so setting any region value also means choosing
		/// an overlay opacity; DrawBackground(c, o, 100, 8) keeps the default while moving left to
		/// 8.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor, int nOpacity, uint nOverlayOpacity)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, nOpacity, nOverlayOpacity, 0u, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor, int nOpacity, uint nOverlayOpacity, uint nLeft)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, nOpacity, nOverlayOpacity, nLeft, 0u, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor, int nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, nOpacity, nOverlayOpacity, nLeft, nTop, 0u, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor, int nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, nOpacity, nOverlayOpacity, nLeft, nTop, nWidth, 0u);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBackground(int nColor, int nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
		{
			return CoreImagingNative.DrawBackground(this.m_pCoreImaging, nColor, nOpacity, nOverlayOpacity, nLeft, nTop, nWidth, nHeight);
		}

		/// <summary>
		/// Takes four points as int pairs, (nX1, nY1) through (nX4, nY4), in that order. The
		/// overloads in this group override colour and then opacity, and each one sends
		/// CIMGPN_SOLID, -1 and CIMGS_NOTCHANGE for style, width and anti-aliasing.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBezier(int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4)
		{
			return CoreImagingNative.DrawBezier(this.m_pCoreImaging, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4, -1, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBezier(int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor)
		{
			return CoreImagingNative.DrawBezier(this.m_pCoreImaging, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4, nPenColor, -1, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}

		/// <summary>
		/// DrawBezier(0, 0, 10, 0, 10, 10, 0, 10, c, 50) forwards the eight coordinates, then c,
		/// 50, CIMGPN_SOLID, -1 and CIMGS_NOTCHANGE.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool DrawBezier(int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity)
		{
			return CoreImagingNative.DrawBezier(this.m_pCoreImaging, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4, nPenColor, nPenOpacity, CoreImagingPen.CIMGPN_SOLID, -1, CoreImagingState.CIMGS_NOTCHANGE);
		}
	}
}
