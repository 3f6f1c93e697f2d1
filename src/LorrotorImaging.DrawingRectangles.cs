/*
 * Forwards drawing calls for pies, pixels, rectangles, rounded rectangles and rhombuses to
 * CoreImagingNative. Every call passes the instance's m_pCoreImaging handle first and returns the
 * native boolean unchanged. Each shape has a ladder of overloads in which each step adds one
 * trailing parameter. A shorter overload fills the arguments it lacks with fixed values: 100U for
 * most opacities, CoreImagingGradient.Vertical for direction, true for boolean anti-aliasing,
 * CoreImagingPen.Solid for pen style, and -1 for pen colour, pen opacity, pen width, background
 * values and the anti-aliasing state. Public LorrotorImaging enums reach the Core enums through
 * plain numeric casts, and no method here keeps state or checks its arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging : IDisposable
    {
        /// <summary>
        /// The bounding box and both angles go to the native call exactly as given, and nothing
        /// here normalises a negative or oversized sweep. Sizes are uint while positions and angles
        /// are int, so a caller holding int sizes has to convert them before this compiles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieFilled(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor)
        {
            // Fill opacity defaults to 100 and anti-aliasing defaults to true.
            return CoreImagingNative.DrawPieFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, 100U, true);
        }
        /// <summary>
        /// The caller's fill opacity is passed without clamping, so any uint, including values
        /// above 100, reaches the native side; anti-aliasing is still forced to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieFilled(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity)
        {
            return CoreImagingNative.DrawPieFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, true);
        }
        /// <summary>
        /// Only this pie-fill overload lets anti-aliasing be turned off. The filled and gradient
        /// shapes take it as a bool, while the outlined shapes take a LorrotorImagingState instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieFilled(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingNative.DrawPieFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, bAntiAliasing);
        }
        /// <summary>
        /// Both opacities default to 100U, the direction to Vertical and anti-aliasing to true. For
        /// example, DrawPieGradient(0, 0, 80, 80, 0, 90, a, b) makes the native call with 0, 0, 80,
        /// 80, 0, 90, a, b, 100, 100, Vertical, true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieGradient(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB)
        {
            return CoreImagingNative.DrawPieGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nColorA, nColorB, 100U, 100U, CoreImagingGradient.Vertical, true);
        }
        /// <summary>
        /// Only the opacity for nColorA comes from the caller; nColorB's opacity stays at 100U, so
        /// the two ends can differ only on the A side with this overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieGradient(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB, uint nOpacityA)
        {
            return CoreImagingNative.DrawPieGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nColorA, nColorB, nOpacityA, 100U, CoreImagingGradient.Vertical, true);
        }
        /// <summary>
        /// Both end opacities now come from the caller, while the direction stays Vertical and
        /// anti-aliasing stays on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieGradient(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB)
        {
            return CoreImagingNative.DrawPieGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nColorA, nColorB, nOpacityA, nOpacityB, CoreImagingGradient.Vertical, true);
        }
        /// <summary>
        /// LorrotorImagingGradient is cast to CoreImagingGradient by number, not by name, so the
        /// two enums must keep matching underlying values. A value that has no named member is
        /// still passed through unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieGradient(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient)
        {
            return CoreImagingNative.DrawPieGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, true);
        }
        /// <summary>
        /// Same as the previous overload, plus the anti-aliasing flag. This is the only
        /// pie-gradient overload that lets the caller switch it off.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieGradient(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingNative.DrawPieGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, bAntiAliasing);
        }
        /// <summary>
        /// Pixel coordinates are uint, unlike the int left and top of most shape methods, so no
        /// negative position can be requested. With no pen arguments, both the colour and the
        /// opacity slots go across as -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPixel(uint nLeft, uint nTop)
        {
            return CoreImagingNative.DrawPixel(m_pCoreImaging, nLeft, nTop, -1, -1);
        }
        /// <summary>
        /// Pen colour is an int, whereas fill colours are uint, which is what lets the shorter
        /// overloads put -1 in this slot. A colour value with its top bit set must be passed as a
        /// negative int or through an unchecked cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPixel(uint nLeft, uint nTop, int nPenColor)
        {
            return CoreImagingNative.DrawPixel(m_pCoreImaging, nLeft, nTop, nPenColor, -1);
        }
        /// <summary>
        /// Both pen values are forwarded as given, with no range check on opacity.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPixel(uint nLeft, uint nTop, int nPenColor, int nPenOpacity)
        {
            return CoreImagingNative.DrawPixel(m_pCoreImaging, nLeft, nTop, nPenColor, nPenOpacity);
        }
        /// <summary>
        /// Fill colour is the only required drawing value here. The overloads that follow add, in
        /// order, fill opacity, pen colour, pen opacity, pen style, pen width and pen
        /// anti-aliasing, so setting a pen width also means stating every earlier value explicitly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor)
        {
            // The pen arguments are -1 for colour, opacity and width, Solid for style, and -1 cast
            // to the state enum for anti-aliasing. That last value need not match any named member
            // of the enum.
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, 100U, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The caller's fill opacity replaces the 100U default; every pen slot keeps the values
        /// used by the shortest overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Supplying only a pen colour leaves pen opacity at -1, not 100U. This differs from fill
        /// opacity, which falls back to 100U when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor)
        {
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen colour and opacity both come from the caller; style stays Solid, and width and state
        /// stay at -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity)
        {
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// LorrotorImagingPen is cast to CoreImagingPen by numeric value, so the two enums must
        /// stay in step. Pen width and anti-aliasing state still go across as -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// nPenWidth is an int and is not checked, so zero or negative widths reach the native call
        /// exactly as given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
        }
        /// <summary>
        /// This is the only DrawRectangle overload whose state argument is not
        /// (CoreImagingState)(-1). The LorrotorImagingState value is cast to CoreImagingState by
        /// number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            return CoreImagingNative.DrawRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
        }
        /// <summary>
        /// Outline only. This follows the same pen ladder as DrawRectangle without the two fill
        /// arguments, so the four-argument form sends -1, -1, Solid, -1 and state -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleBorder(int nLeft, int nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.DrawRectangleBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Only the pen colour is set; pen opacity stays at -1 rather than 100U.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor)
        {
            return CoreImagingNative.DrawRectangleBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen colour and opacity come from the caller; style, width and state keep their defaults.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity)
        {
            return CoreImagingNative.DrawRectangleBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The pen style is cast to CoreImagingPen by number, as in DrawRectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            return CoreImagingNative.DrawRectangleBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen width goes across unchecked; only the anti-aliasing state is still fixed at -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            return CoreImagingNative.DrawRectangleBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Every native argument now comes from the caller, with the state cast to CoreImagingState
        /// by number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            return CoreImagingNative.DrawRectangleBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
        }
        /// <summary>
        /// This native call takes no pen and no anti-aliasing argument, only seven values, so this
        /// fill cannot be outlined or have its smoothing chosen. Fill opacity defaults to 100U.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor)
        {
            return CoreImagingNative.DrawRectangleFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, 100U);
        }
        /// <summary>
        /// Fill opacity is passed through unclamped.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            return CoreImagingNative.DrawRectangleFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity);
        }
        /// <summary>
        /// Unlike the pie and rhombus gradients, the rectangle gradient's native call takes no
        /// anti-aliasing argument. Defaults are 100U for both ends and the Vertical direction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB)
        {
            return CoreImagingNative.DrawRectangleGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, 100U, 100U, CoreImagingGradient.Vertical);
        }
        /// <summary>
        /// The caller sets only colour A's opacity; colour B's stays at 100U.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA)
        {
            return CoreImagingNative.DrawRectangleGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, 100U, CoreImagingGradient.Vertical);
        }
        /// <summary>
        /// Both end opacities come from the caller, with the direction still Vertical.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB)
        {
            return CoreImagingNative.DrawRectangleGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, CoreImagingGradient.Vertical);
        }
        /// <summary>
        /// The gradient direction is cast to CoreImagingGradient by numeric value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient)
        {
            return CoreImagingNative.DrawRectangleGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient);
        }
        /// <summary>
        /// Position is uint here, as in DrawPixel. The defaults are begin opacity 0, end opacity
        /// 100U, Vertical direction, and -1 for background colour and opacity. For example,
        /// DrawRectangleTransparent(10, 10, 200, 50) sends 10, 10, 200, 50, 0, 100, Vertical, -1,
        /// -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleTransparent(uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.DrawRectangleTransparent(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, 0, 100U, CoreImagingGradient.Vertical, -1, -1);
        }
        /// <summary>
        /// Only the begin opacity changes; the end stays at 100U. Passing 100 therefore sends equal
        /// values for both ends.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleTransparent(uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin)
        {
            return CoreImagingNative.DrawRectangleTransparent(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nOpacityBegin, 100U, CoreImagingGradient.Vertical, -1, -1);
        }
        /// <summary>
        /// Both ends come from the caller, and neither is checked against the other or against 100.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleTransparent(uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin, uint nOpacityEnd)
        {
            return CoreImagingNative.DrawRectangleTransparent(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nOpacityBegin, nOpacityEnd, CoreImagingGradient.Vertical, -1, -1);
        }
        /// <summary>
        /// The direction is cast by number, and both background slots remain -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleTransparent(uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin, uint nOpacityEnd, LorrotorImagingGradient nGradient)
        {
            return CoreImagingNative.DrawRectangleTransparent(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nOpacityBegin, nOpacityEnd, (CoreImagingGradient)nGradient, -1, -1);
        }
        /// <summary>
        /// Background colour is an int so that the shorter overloads can pass -1 in its place; its
        /// opacity still goes across as -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleTransparent(uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin, uint nOpacityEnd, LorrotorImagingGradient nGradient, int nBackgroundColor)
        {
            return CoreImagingNative.DrawRectangleTransparent(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nOpacityBegin, nOpacityEnd, (CoreImagingGradient)nGradient, nBackgroundColor, -1);
        }
        /// <summary>
        /// Every native argument now comes from the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRectangleTransparent(uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin, uint nOpacityEnd, LorrotorImagingGradient nGradient, int nBackgroundColor, int nBackgroundOpacity)
        {
            return CoreImagingNative.DrawRectangleTransparent(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nOpacityBegin, nOpacityEnd, (CoreImagingGradient)nGradient, nBackgroundColor, nBackgroundOpacity);
        }
        /// <summary>
        /// This ladder mirrors DrawRectangle argument for argument, with the same defaults.
        /// Changing a default in one ladder does not change it in the other.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, 100U, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The caller sets fill opacity; the pen slots keep their defaults.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// A pen colour alone leaves pen opacity at -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen colour and opacity come from the caller; style stays Solid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The pen style is cast by number to CoreImagingPen.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen width is passed unchecked; the state stays -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The anti-aliasing state is cast by number to CoreImagingState.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombus(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            return CoreImagingNative.DrawRhombus(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
        }
        /// <summary>
        /// The outline-only rhombus follows the same ladder and defaults as DrawRectangleBorder.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusBorder(int nLeft, int nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.DrawRhombusBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Only the pen colour is set here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor)
        {
            return CoreImagingNative.DrawRhombusBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen colour and opacity come from the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity)
        {
            return CoreImagingNative.DrawRhombusBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The pen style is cast by number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            return CoreImagingNative.DrawRhombusBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// Pen width is passed as given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            return CoreImagingNative.DrawRhombusBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
        }
        /// <summary>
        /// All pen arguments come from the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            return CoreImagingNative.DrawRhombusBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
        }
        /// <summary>
        /// Unlike DrawRectangleFilled, the rhombus fill's native call takes an anti-aliasing bool,
        /// which defaults to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor)
        {
            return CoreImagingNative.DrawRhombusFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, 100U, true);
        }
        /// <summary>
        /// Fill opacity comes from the caller, and anti-aliasing stays on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            return CoreImagingNative.DrawRhombusFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, true);
        }
        /// <summary>
        /// This is the only rhombus-fill overload that can switch anti-aliasing off.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingNative.DrawRhombusFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, bAntiAliasing);
        }
        /// <summary>
        /// Defaults match DrawPieGradient without the angles: 100U and 100U for opacity, Vertical
        /// for direction, and true for anti-aliasing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB)
        {
            return CoreImagingNative.DrawRhombusGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, 100U, 100U, CoreImagingGradient.Vertical, true);
        }
        /// <summary>
        /// Only colour A's opacity is set; colour B's stays at 100U.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA)
        {
            return CoreImagingNative.DrawRhombusGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, 100U, CoreImagingGradient.Vertical, true);
        }
        /// <summary>
        /// Both opacities come from the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB)
        {
            return CoreImagingNative.DrawRhombusGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, CoreImagingGradient.Vertical, true);
        }
        /// <summary>
        /// The direction is cast by numeric value; anti-aliasing remains true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient)
        {
            return CoreImagingNative.DrawRhombusGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, true);
        }
        /// <summary>
        /// Every native argument comes from the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRhombusGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            return CoreImagingNative.DrawRhombusGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, bAntiAliasing);
        }
        /// <summary>
        /// nRadius sits between the size and the fill colour and is passed unchanged, with no check
        /// against half the width or height. Other defaults follow DrawRectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRoundRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor)
        {
            return CoreImagingNative.DrawRoundRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, 100U, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The caller sets fill opacity; the pen slots stay at -1 and Solid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRoundRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity)
        {
            return CoreImagingNative.DrawRoundRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, -1, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// A pen colour alone leaves pen opacity at -1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRoundRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, int nPenColor)
        {
            return CoreImagingNative.DrawRoundRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, nPenColor, -1, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
        /// <summary>
        /// The longest overload stops at pen opacity. Through these methods, pen style, width and
        /// anti-aliasing state are therefore always Solid, -1 and (CoreImagingState)(-1).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawRoundRectangle(int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity)
        {
            return CoreImagingNative.DrawRoundRectangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, nPenColor, nPenOpacity, CoreImagingPen.Solid, -1, (CoreImagingState)(-1));
        }
    }
}
