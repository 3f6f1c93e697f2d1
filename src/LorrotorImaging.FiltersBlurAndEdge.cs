/*
 * Exposes image filters as instance methods, and each one makes a single call to the matching
 * CoreImagingNative function with the native handle m_pCoreImaging as its first argument. Every
 * filter comes as a ladder of overloads. The shortest takes only the effect's own settings. Each
 * longer one adds the next of nLeft, nTop, nWidth and nHeight, in that fixed order. The shorter
 * forms pass 0u for region values not given and fixed literals for effect settings left out. No
 * method keeps state or checks its arguments, and each bool result is whatever the native call
 * returns, so m_pCoreImaging must hold a usable handle whenever any of these is called.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging : IDisposable
    {
        /// <summary>
        /// Shortest blinds form: bAlphaBlending is passed as true and all four region arguments as
        /// 0u, so FilterBlinds(s, v, i, c, o) makes the same native call as FilterBlinds(s, v, i,
        /// c, o, true).
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlinds(uint nSize, [MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, [MarshalAsAttribute(UnmanagedType.U1)] bool bInvert, uint nColor, uint nOpacity)
        => CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, nOpacity, true, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Lets the caller choose bAlphaBlending; the region is still sent as four zeros.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlinds(uint nSize, [MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, [MarshalAsAttribute(UnmanagedType.U1)] bool bInvert, uint nColor, uint nOpacity, [MarshalAsAttribute(UnmanagedType.U1)] bool bAlphaBlending)
        => CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, nOpacity, bAlphaBlending, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Region arguments are positional, so a caller who wants only a top offset must still pass
        /// nLeft, for example 0u, to reach the overload that takes nTop.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlinds(uint nSize, [MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, [MarshalAsAttribute(UnmanagedType.U1)] bool bInvert, uint nColor, uint nOpacity, [MarshalAsAttribute(UnmanagedType.U1)] bool bAlphaBlending, uint nLeft)
        => CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, nOpacity, bAlphaBlending, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// nLeft and nTop are forwarded; nWidth and nHeight go out as 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlinds(uint nSize, [MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, [MarshalAsAttribute(UnmanagedType.U1)] bool bInvert, uint nColor, uint nOpacity, [MarshalAsAttribute(UnmanagedType.U1)] bool bAlphaBlending, uint nLeft, uint nTop)
        => CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, nOpacity, bAlphaBlending, nLeft, nTop, 0u, 0u);

        /// <summary>
        /// Only nHeight is still defaulted to 0u here.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlinds(uint nSize, [MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, [MarshalAsAttribute(UnmanagedType.U1)] bool bInvert, uint nColor, uint nOpacity, [MarshalAsAttribute(UnmanagedType.U1)] bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, nOpacity, bAlphaBlending, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full form: every argument reaches CoreImagingNative.FilterBlinds unchanged and
        /// unvalidated. nColor is a uint here while the checkerboard colours are int, so the same
        /// 32-bit pattern is written differently in the two places, e.g. 0xFFFFFFFF here versus -1
        /// there.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlinds(uint nSize, [MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, [MarshalAsAttribute(UnmanagedType.U1)] bool bInvert, uint nColor, uint nOpacity, [MarshalAsAttribute(UnmanagedType.U1)] bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterBlinds(m_pCoreImaging, nSize, bVertical, bInvert, nColor, nOpacity, bAlphaBlending, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Average blur with only an amount and a region of 0u, 0u, 0u, 0u; nAmount is not
        /// range-checked on this side, so the accepted range is decided by the native function.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurAverage(uint nAmount)
        => CoreImagingNative.FilterBlurAverage(m_pCoreImaging, nAmount, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurAverage(uint nAmount, uint nLeft)
        => CoreImagingNative.FilterBlurAverage(m_pCoreImaging, nAmount, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// Adds nTop; width and height remain 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurAverage(uint nAmount, uint nLeft, uint nTop)
        => CoreImagingNative.FilterBlurAverage(m_pCoreImaging, nAmount, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurAverage(uint nAmount, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterBlurAverage(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full average-blur form; each shorter overload equals this one with trailing zeros, e.g.
        /// FilterBlurAverage(3, 10) sends the same values as FilterBlurAverage(3, 10, 0, 0, 0).
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurAverage(uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterBlurAverage(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Gaussian blur takes two separate amounts, horizontal first and vertical second; both are
        /// plain uint, so passing them in swapped order is not detected here. The region goes out
        /// as zeros.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurGaussian(uint nHorizontal, uint nVertical)
        => CoreImagingNative.FilterBlurGaussian(m_pCoreImaging, nHorizontal, nVertical, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurGaussian(uint nHorizontal, uint nVertical, uint nLeft)
        => CoreImagingNative.FilterBlurGaussian(m_pCoreImaging, nHorizontal, nVertical, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// nLeft and nTop are forwarded, with nWidth and nHeight sent as 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurGaussian(uint nHorizontal, uint nVertical, uint nLeft, uint nTop)
        => CoreImagingNative.FilterBlurGaussian(m_pCoreImaging, nHorizontal, nVertical, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurGaussian(uint nHorizontal, uint nVertical, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterBlurGaussian(m_pCoreImaging, nHorizontal, nVertical, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full Gaussian form, forwarding both amounts and the whole region unchanged.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurGaussian(uint nHorizontal, uint nVertical, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterBlurGaussian(m_pCoreImaging, nHorizontal, nVertical, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Radial blur by nAngle with a zero region. Because the angle is unsigned, a negative
        /// value cannot be expressed directly: an int of -10 cast to uint arrives as 4294967286.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurRadial(uint nAngle)
        => CoreImagingNative.FilterBlurRadial(m_pCoreImaging, nAngle, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurRadial(uint nAngle, uint nLeft)
        => CoreImagingNative.FilterBlurRadial(m_pCoreImaging, nAngle, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// Forwards nLeft and nTop; the remaining two region values are 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurRadial(uint nAngle, uint nLeft, uint nTop)
        => CoreImagingNative.FilterBlurRadial(m_pCoreImaging, nAngle, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurRadial(uint nAngle, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterBlurRadial(m_pCoreImaging, nAngle, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full radial-blur form; nothing here clamps nAngle to a single turn, so values are sent
        /// exactly as given.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurRadial(uint nAngle, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterBlurRadial(m_pCoreImaging, nAngle, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Smooth blur has no effect setting, so its ladder starts with no arguments and the first
        /// parameter of each longer form is nLeft rather than an amount.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurSmooth()
        => CoreImagingNative.FilterBlurSmooth(m_pCoreImaging, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurSmooth(uint nLeft)
        => CoreImagingNative.FilterBlurSmooth(m_pCoreImaging, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// With nLeft and nTop supplied, nWidth and nHeight still go out as 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurSmooth(uint nLeft, uint nTop)
        => CoreImagingNative.FilterBlurSmooth(m_pCoreImaging, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurSmooth(uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterBlurSmooth(m_pCoreImaging, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full smooth form: the four region values are the only arguments and all pass straight
        /// through.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurSmooth(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterBlurSmooth(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Zoom blur with only an amount; the same zero-region pattern as the average blur applies.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurZoom(uint nAmount)
        => CoreImagingNative.FilterBlurZoom(m_pCoreImaging, nAmount, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurZoom(uint nAmount, uint nLeft)
        => CoreImagingNative.FilterBlurZoom(m_pCoreImaging, nAmount, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// Forwards nAmount, nLeft and nTop; width and height are 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurZoom(uint nAmount, uint nLeft, uint nTop)
        => CoreImagingNative.FilterBlurZoom(m_pCoreImaging, nAmount, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurZoom(uint nAmount, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterBlurZoom(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full zoom form, sending every argument unchanged.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterBlurZoom(uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterBlurZoom(m_pCoreImaging, nAmount, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Checkerboard defaults are literals: square size 8u, both colours -1, opacity 100u and a
        /// zero region. Each shorter overload repeats the literals it still needs, so changing a
        /// default means editing every overload that hard-codes it.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard()
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, 8u, -1, -1, 100u, 0u, 0u, 0u, 0u);


        /// <summary>
        /// Only the size is chosen by the caller; both colours stay -1 and opacity stays 100u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, -1, -1, 100u, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, -1, 100u, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Both colours are supplied while opacity still defaults, so FilterCheckerboard(16, a, b)
        /// makes the same call as FilterCheckerboard(16, a, b, 100).
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight, int nColorDark)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, 100u, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, 0u, 0u, 0u, 0u);

        /// <summary>
        /// From here the region starts: nLeft is forwarded and the other three region values are
        /// 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nLeft)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nLeft, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nLeft, uint nTop)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full checkerboard form: size, the two signed colours, opacity and the whole region pass
        /// through unchanged.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Custom filter built from 25 signed coefficients, forwarded in declaration order A1 to
        /// E1, then A2 to E2, and so on through E5. This shortest form fixes nScale at 1u, nOffset
        /// at 0 and the region at zeros.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, 1u, 0, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Adds nScale while nOffset stays 0; nScale is unsigned, so it cannot carry a negative
        /// value, whereas nOffset can.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, nScale, 0, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Both nScale and nOffset are chosen by the caller; the region is still all zeros.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, nScale, nOffset, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Region arguments follow nScale and nOffset, so setting nLeft also requires passing the
        /// scale and offset, for instance 1 and 0 to keep the values the shorter forms use.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset, uint nLeft)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, nScale, nOffset, nLeft, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset, uint nLeft, uint nTop)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, nScale, nOffset, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, nScale, nOffset, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full custom form: all 25 coefficients, scale, offset and region reach
        /// CoreImagingNative.FilterCustom unchanged, with no check of their sum or of a zero scale.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCustom(int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterCustom(m_pCoreImaging, nA1, nB1, nC1, nD1, nE1, nA2, nB2, nC2, nD2, nE2, nA3, nB3, nC3, nD3, nE3, nA4, nB4, nC4, nD4, nE4, nA5, nB5, nC5, nD5, nE5, nScale, nOffset, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Cylinder with bVertical passed as false and a zero region, so FilterCylinder() and
        /// FilterCylinder(false) make the same native call.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCylinder()
        => CoreImagingNative.FilterCylinder(m_pCoreImaging, false, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCylinder([MarshalAsAttribute(UnmanagedType.U1)] bool bVertical)
        => CoreImagingNative.FilterCylinder(m_pCoreImaging, bVertical, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Adds nLeft; nTop, nWidth and nHeight are 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCylinder([MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, uint nLeft)
        => CoreImagingNative.FilterCylinder(m_pCoreImaging, bVertical, nLeft, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCylinder([MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, uint nLeft, uint nTop)
        => CoreImagingNative.FilterCylinder(m_pCoreImaging, bVertical, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCylinder([MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterCylinder(m_pCoreImaging, bVertical, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full cylinder form, forwarding the orientation flag and all four region values.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterCylinder([MarshalAsAttribute(UnmanagedType.U1)] bool bVertical, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterCylinder(m_pCoreImaging, bVertical, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Despeckle has no effect setting, so, as with smooth blur, its ladder begins with no
        /// arguments and the region is all zeros.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterDespeckle()
        => CoreImagingNative.FilterDespeckle(m_pCoreImaging, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterDespeckle(uint nLeft)
        => CoreImagingNative.FilterDespeckle(m_pCoreImaging, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// nLeft and nTop are forwarded; the other two are 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterDespeckle(uint nLeft, uint nTop)
        => CoreImagingNative.FilterDespeckle(m_pCoreImaging, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterDespeckle(uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterDespeckle(m_pCoreImaging, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full despeckle form: only region values, each passed through unchanged.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterDespeckle(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterDespeckle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// The parameterless edge detection passes CoreImagingColorType.Normal. The overloads that
        /// take a LorrotorImagingColorType cast it straight to CoreImagingColorType without any
        /// check, so both enums must keep the same underlying values for the cast to pick the
        /// intended member.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEdgeDetect()
        => CoreImagingNative.FilterEdgeDetect(m_pCoreImaging, CoreImagingColorType.Normal, 0u, 0u, 0u, 0u);

        /// <summary>
        /// The cast keeps the numeric value, so an undefined LorrotorImagingColorType such as
        /// (LorrotorImagingColorType)99 is forwarded as 99 rather than rejected here.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEdgeDetect(LorrotorImagingColorType nColorType)
        => CoreImagingNative.FilterEdgeDetect(m_pCoreImaging, (CoreImagingColorType)nColorType, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEdgeDetect(LorrotorImagingColorType nColorType, uint nLeft)
        => CoreImagingNative.FilterEdgeDetect(m_pCoreImaging, (CoreImagingColorType)nColorType, nLeft, 0u, 0u, 0u);

        /// <summary>
        /// Colour type, nLeft and nTop are forwarded; nWidth and nHeight are 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEdgeDetect(LorrotorImagingColorType nColorType, uint nLeft, uint nTop)
        => CoreImagingNative.FilterEdgeDetect(m_pCoreImaging, (CoreImagingColorType)nColorType, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEdgeDetect(LorrotorImagingColorType nColorType, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterEdgeDetect(m_pCoreImaging, (CoreImagingColorType)nColorType, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full edge-detection form, casting the colour type and forwarding the whole region.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEdgeDetect(LorrotorImagingColorType nColorType, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterEdgeDetect(m_pCoreImaging, (CoreImagingColorType)nColorType, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Emboss with nAngle passed as 0u and a zero region, so FilterEmboss() and FilterEmboss(0)
        /// make the identical native call.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEmboss()
        => CoreImagingNative.FilterEmboss(m_pCoreImaging, 0u, 0u, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEmboss(uint nAngle)
        => CoreImagingNative.FilterEmboss(m_pCoreImaging, nAngle, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Adds nLeft; the angle is unsigned, so the same wrap-around as the radial blur applies to
        /// negative values cast in.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEmboss(uint nAngle, uint nLeft)
        => CoreImagingNative.FilterEmboss(m_pCoreImaging, nAngle, nLeft, 0u, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEmboss(uint nAngle, uint nLeft, uint nTop)
        => CoreImagingNative.FilterEmboss(m_pCoreImaging, nAngle, nLeft, nTop, 0u, 0u);

        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEmboss(uint nAngle, uint nLeft, uint nTop, uint nWidth)
        => CoreImagingNative.FilterEmboss(m_pCoreImaging, nAngle, nLeft, nTop, nWidth, 0u);

        /// <summary>
        /// Full emboss form, forwarding the angle and all four region values unchanged.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterEmboss(uint nAngle, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        => CoreImagingNative.FilterEmboss(m_pCoreImaging, nAngle, nLeft, nTop, nWidth, nHeight);

        /// <summary>
        /// Fractal trace with a caller-chosen depth, anti-aliasing passed as true, and all region
        /// arguments 0u.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterFractalTrace(uint nDepth)
        => CoreImagingNative.FilterFractalTrace(m_pCoreImaging, nDepth, true, 0u, 0u, 0u, 0u);

        /// <summary>
        /// Lets the caller turn anti-aliasing off; the region is still four zeros.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterFractalTrace(uint nDepth, [MarshalAsAttribute(UnmanagedType.U1)] bool bAntiAliasing)
        => CoreImagingNative.FilterFractalTrace(m_pCoreImaging, nDepth, bAntiAliasing, 0u, 0u, 0u, 0u);

        /// <summary>
        /// nLeft is the only region value these fractal-trace overloads forward; nTop, nWidth and
        /// nHeight are sent as 0u in each of them.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool FilterFractalTrace(uint nDepth, [MarshalAsAttribute(UnmanagedType.U1)] bool bAntiAliasing, uint nLeft)
        => CoreImagingNative.FilterFractalTrace(m_pCoreImaging, nDepth, bAntiAliasing, nLeft, 0u, 0u, 0u);
    }
}
