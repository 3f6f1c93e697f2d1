using System;
using System.Drawing;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Lorrotor
{
    public partial class LorrotorImaging : IDisposable
    {
        /// <param name="nX1">POINTF X1</param>
        /// <param name="nY1">POINTF Y1</param>
        /// <param name="nX2">POINTF X2</param>
        /// <param name="nY2">POINTF Y2</param>
        /// <param name="nX3">POINTF X3</param>
        /// <param name="nY3">POINTF Y3</param>
        /// <param name="nX4">POINTF X4</param>
        /// <param name="nY4">POINTF Y4</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawBezier(int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            unsafe
            {
                // Overloads that take fewer arguments pass -1 for the missing ones, and the native
                // call treats -1 as "use the engine's primary setting". Here the pen width is -1
                // and anti-aliasing is -1 cast to CoreImagingState. The last two arguments are
                // filled in. The pen style is cast by numeric value from LorrotorImagingPen to
                // CoreImagingPen, so both enums must keep the same member values. If one enum is
                // reordered or renumbered and the other is not, a different pen reaches the engine
                // without any error.
                return CoreImagingNative.DrawBezier(m_pCoreImaging, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nX1">POINTF X1</param>
        /// <param name="nY1">POINTF Y1</param>
        /// <param name="nX2">POINTF X2</param>
        /// <param name="nY2">POINTF Y2</param>
        /// <param name="nX3">POINTF X3</param>
        /// <param name="nY3">POINTF Y3</param>
        /// <param name="nX4">POINTF X4</param>
        /// <param name="nY4">POINTF Y4</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawBezier(int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            unsafe
            {
                // Same as the shorter overload, except the caller's pen width is forwarded. Only
                // anti-aliasing is left as -1 cast to CoreImagingState. The documented width range
                // is 1 to 256, with -1 meaning the primary width. The wrapper passes the value on
                // without checking it, so 0 or 300 reaches the engine unchanged.
                return CoreImagingNative.DrawBezier(m_pCoreImaging, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
            }
        }
        /// <param name="nX1">POINTF X1</param>
        /// <param name="nY1">POINTF Y1</param>
        /// <param name="nX2">POINTF X2</param>
        /// <param name="nY2">POINTF Y2</param>
        /// <param name="nX3">POINTF X3</param>
        /// <param name="nY3">POINTF Y3</param>
        /// <param name="nX4">POINTF X4</param>
        /// <param name="nY4">POINTF Y4</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        /// <param name="bPenAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawBezier(int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            unsafe
            {
                // Full Bézier overload: all four control points and every pen setting come from
                // the caller. LorrotorImagingState is converted to CoreImagingState by numeric
                // value, so the two enums must stay aligned member for member. The one-byte
                // boolean result comes straight from the native call and is not interpreted here.
                return CoreImagingNative.DrawBezier(m_pCoreImaging, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard()
        {
            unsafe
            {
                // The checkerboard defaults are written out in every overload. The square size is
                // 8, both colours are -1 (engine primary), both opacities are 100, and the region
                // is 0, 0, 0, 0. The shorter overloads must keep using these same literals.
                // Otherwise, adding one argument would also silently change the defaults of the
                // arguments after it.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, 8, -1, -1, 100, 100, 0, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize)
        {
            unsafe
            {
                // Only the square size is taken from the caller. Opacity 100, overlay opacity 100
                // and the zero region match the parameterless overload. The size is a uint, so a
                // negative value cannot be passed. A size of 0 is forwarded unchanged.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, -1, -1, 100, 100, 0, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight)
        {
            unsafe
            {
                // Forwards the light colour. The dark colour stays -1, so it falls back to the
                // engine's primary colour. The colour parameters are int, so -1 is passed directly
                // without any cast.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, -1, 100, 100, 0, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark)
        {
            unsafe
            {
                // Both colours come from the caller. The opacity and overlay opacity are still the
                // literal 100, not the -1 sentinel used for colours, so they do not follow the
                // engine's primary opacity.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, 100, 100, 0, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity)
        {
            unsafe
            {
                // The caller's opacity replaces the first 100. The overlay opacity keeps the
                // default of 100 used by the shorter overloads.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, 100, 0, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity)
        {
            unsafe
            {
                // Both opacities come from the caller. The region is still 0, 0, 0, 0, the same
                // value every shorter overload sends.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nOverlayOpacity, 0, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity, uint nLeft)
        {
            unsafe
            {
                // Adds the region's left edge. Top, width and height stay 0, so a caller who sets
                // only the left offset still sends zero width and height.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nOverlayOpacity, nLeft, 0, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop)
        {
            unsafe
            {
                // Adds the top edge. Width and height remain 0. Whatever the engine does with a
                // zero-sized region applies here just as it does for the shorter overloads.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nOverlayOpacity, nLeft, nTop, 0, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth)
        {
            unsafe
            {
                // Adds the width. The height is still 0, so a region with a width but no height is
                // what reaches the engine from this overload.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nOverlayOpacity, nLeft, nTop, nWidth, 0);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawCheckerboard(uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            unsafe
            {
                // The full checkerboard call: every value comes from the caller, and no default is
                // substituted. All region values are uint, so none of them can be negative.
                return CoreImagingNative.Lorrotor_Imaging_DrawCheckerboard(m_pCoreImaging, nSize, nColorLight, nColorDark, nOpacity, nOverlayOpacity, nLeft, nTop, nWidth, nHeight);
            }
        }

        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor)
        {
            unsafe
            {
                // Ellipse defaults: fill opacity 100, pen colour -1, pen opacity -1, pen style
                // (CoreImagingPen)0, pen width -1 and anti-aliasing -1. The pen style default is
                // the enum's zero value, not the -1 sentinel used for the other pen settings. The
                // fill colour is a uint, so the documented -1 must be passed as 0xFFFFFFFF (an
                // unchecked cast of -1).
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, 100, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            unsafe
            {
                // The caller's fill opacity replaces the default of 100. All pen settings keep the
                // same defaults as the five-argument overload.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor)
        {
            unsafe
            {
                // Forwards the pen colour. The pen opacity and width stay -1, and the pen style
                // stays (CoreImagingPen)0.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity)
        {
            unsafe
            {
                // Pen opacity is now taken from the caller. It is an int, unlike the uint fill
                // opacity, so -1 can be written directly here.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            unsafe
            {
                // The pen style is cast by value to CoreImagingPen. The width and anti-aliasing
                // settings remain -1, meaning the primary settings.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            unsafe
            {
                // Only anti-aliasing is left at -1 cast to CoreImagingState. The pen width is
                // forwarded without a range check.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        /// <param name="bPenAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipse(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            unsafe
            {
                // Full ellipse call with a fill and an outline. The argument order must match the
                // native signature exactly: rectangle, fill colour, fill opacity, pen colour, pen
                // opacity, style, width, anti-aliasing. Adjacent int and uint values would compile
                // even if they were swapped.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipse(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseBorder(int nLeft, int nTop, uint nWidth, uint nHeight)
        {
            unsafe
            {
                // Outline only, so no fill arguments are sent. The defaults are pen colour -1,
                // opacity -1, style (CoreImagingPen)0, width -1 and anti-aliasing -1, the same pen
                // defaults that DrawEllipse uses.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor)
        {
            unsafe
            {
                // The caller's pen colour is forwarded. Every other pen setting keeps the default
                // used by the four-argument overload.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity)
        {
            unsafe
            {
                // Adds the pen opacity. The style stays at the enum's zero value, and the width
                // and anti-aliasing stay -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            unsafe
            {
                // The pen style is cast by value to CoreImagingPen. The width and anti-aliasing
                // remain -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            unsafe
            {
                // Adds the pen width. Anti-aliasing remains -1 cast to CoreImagingState.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        /// <param name="bPenAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            unsafe
            {
                // Full outline call: every pen setting is passed through, and the anti-aliasing
                // state is converted by numeric value.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor)
        {
            unsafe
            {
                // Filled ellipse defaults: fill opacity 100 and anti-aliasing true. Here
                // anti-aliasing is a plain bool, not the three-valued state used by the pen
                // overloads, so it cannot fall back to a primary setting.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, 100, true);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            unsafe
            {
                // The caller's fill opacity is forwarded. Anti-aliasing stays true.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, true);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="bAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseFilled(int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            unsafe
            {
                // The bool is marshalled as a single byte (U1) to match the native parameter
                // width, and it is forwarded exactly as given.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseFilled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nFillColor, nFillOpacity, bAntiAliasing);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB)
        {
            unsafe
            {
                // Gradient defaults: both opacities are 100, the gradient is
                // (CoreImagingGradient)0 and anti-aliasing is true. Colour A and colour B are
                // uints with no -1 handling here.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, 100, 100, (CoreImagingGradient)0, true);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA)
        {
            unsafe
            {
                // The caller's opacity A is forwarded. Opacity B keeps the default of 100.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, 100, (CoreImagingGradient)0, true);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB)
        {
            unsafe
            {
                // Both opacities come from the caller. The gradient stays at the enum's zero
                // value, and anti-aliasing stays true.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)0, true);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nGradient">BRUSH (or -1 for Primary Brush)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient)
        {
            unsafe
            {
                // The gradient is cast by numeric value to CoreImagingGradient, so the two enums
                // must keep matching values. The parameter text mentions -1, but this overload
                // casts whatever it receives.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, true);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nGradient">BRUSH (or -1 for Primary Brush)</param>
        /// <param name="bAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawEllipseGradient(int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, LorrotorImagingGradient nGradient, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            unsafe
            {
                // Full gradient call. The one-byte bool anti-aliasing flag is passed through as
                // given.
                return CoreImagingNative.Lorrotor_Imaging_DrawEllipseGradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, bAntiAliasing);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor)
        {
            unsafe
            {
                // Flood fill defaults: opacity 100, replace flag true, fill mode
                // (CoreImagingFill)0, tolerance 0, stop colour 0 and diagonal false. The stop
                // colour default is 0, not the -1 that the parameter text describes as "ignore".
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, 100, true, (CoreImagingFill)0, 0, 0, false);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity)
        {
            unsafe
            {
                // The caller's opacity is forwarded. All the other fill options keep their
                // defaults.
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, nFillOpacity, true, (CoreImagingFill)0, 0, 0, false);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="bFillReplace">Replace Transparent Only</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bFillReplace)
        {
            unsafe
            {
                // The replace flag is forwarded as a one-byte bool. The fill mode stays at the
                // enum's zero value.
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, nFillOpacity, bFillReplace, (CoreImagingFill)0, 0, 0, false);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="bFillReplace">Replace Transparent Only</param>
        /// <param name="nFill">Fill Mode</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bFillReplace, LorrotorImagingFill nFill)
        {
            unsafe
            {
                // The fill mode is cast by numeric value to CoreImagingFill. The tolerance and
                // stop colour stay 0, and diagonal stays false.
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, nFillOpacity, bFillReplace, (CoreImagingFill)nFill, 0, 0, false);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="bFillReplace">Replace Transparent Only</param>
        /// <param name="nFill">Fill Mode</param>
        /// <param name="nTolerance">0...255</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bFillReplace, LorrotorImagingFill nFill, uint nTolerance)
        {
            unsafe
            {
                // The tolerance is forwarded without a check against the documented 0 to 255
                // range.
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, nFillOpacity, bFillReplace, (CoreImagingFill)nFill, nTolerance, 0, false);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="bFillReplace">Replace Transparent Only</param>
        /// <param name="nFill">Fill Mode</param>
        /// <param name="nTolerance">0...255</param>
        /// <param name="nStopColor">COLOR (or -1 to ignore)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bFillReplace, LorrotorImagingFill nFill, uint nTolerance, uint nStopColor)
        {
            unsafe
            {
                // The stop colour is a uint, so a caller wanting the documented -1 must pass
                // 0xFFFFFFFF.
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, nFillOpacity, bFillReplace, (CoreImagingFill)nFill, nTolerance, nStopColor, false);
            }
        }
        /// <param name="nLeft">POINTF LEFT</param>
        /// <param name="nTop">POINTF TOP</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="bFillReplace">Replace Transparent Only</param>
        /// <param name="nFill">Fill Mode</param>
        /// <param name="nTolerance">0...255</param>
        /// <param name="nStopColor">COLOR (or -1 to ignore)</param>
        /// <param name="bDiagonal">Get Diagonal Pixels</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawFloodFill(uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bFillReplace, LorrotorImagingFill nFill, uint nTolerance, uint nStopColor, [MarshalAs(UnmanagedType.U1)] bool bDiagonal)
        {
            unsafe
            {
                // Full flood fill call. Diagonal is the last native argument and is the only one
                // still defaulted in every shorter overload.
                return CoreImagingNative.Lorrotor_Imaging_DrawFloodFill(m_pCoreImaging, nLeft, nTop, nFillColor, nFillOpacity, bFillReplace, (CoreImagingFill)nFill, nTolerance, nStopColor, bDiagonal);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nRight">RECTF RIGHT</param>
        /// <param name="nBottom">RECTF BOTTOM</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawLine(int nLeft, int nTop, int nRight, int nBottom)
        {
            unsafe
            {
                // The two points are forwarded as left, top, right and bottom. Pen defaults are
                // colour -1, opacity -1, style (CoreImagingPen)0, width -1 and anti-aliasing -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawLine(m_pCoreImaging, nLeft, nTop, nRight, nBottom, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nRight">RECTF RIGHT</param>
        /// <param name="nBottom">RECTF BOTTOM</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawLine(int nLeft, int nTop, int nRight, int nBottom, int nPenColor)
        {
            unsafe
            {
                // Forwards the pen colour. The other pen defaults are the same as in the
                // four-argument overload.
                return CoreImagingNative.Lorrotor_Imaging_DrawLine(m_pCoreImaging, nLeft, nTop, nRight, nBottom, nPenColor, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nRight">RECTF RIGHT</param>
        /// <param name="nBottom">RECTF BOTTOM</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawLine(int nLeft, int nTop, int nRight, int nBottom, int nPenColor, int nPenOpacity)
        {
            unsafe
            {
                // Adds the pen opacity, which is an int, so -1 is passed directly.
                return CoreImagingNative.Lorrotor_Imaging_DrawLine(m_pCoreImaging, nLeft, nTop, nRight, nBottom, nPenColor, nPenOpacity, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nRight">RECTF RIGHT</param>
        /// <param name="nBottom">RECTF BOTTOM</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawLine(int nLeft, int nTop, int nRight, int nBottom, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            unsafe
            {
                // The pen style is cast by value. The width and anti-aliasing remain -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawLine(m_pCoreImaging, nLeft, nTop, nRight, nBottom, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nRight">RECTF RIGHT</param>
        /// <param name="nBottom">RECTF BOTTOM</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawLine(int nLeft, int nTop, int nRight, int nBottom, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            unsafe
            {
                // Adds the pen width. Anti-aliasing remains -1 cast to CoreImagingState.
                return CoreImagingNative.Lorrotor_Imaging_DrawLine(m_pCoreImaging, nLeft, nTop, nRight, nBottom, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nRight">RECTF RIGHT</param>
        /// <param name="nBottom">RECTF BOTTOM</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        /// <param name="bPenAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawLine(int nLeft, int nTop, int nRight, int nBottom, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            unsafe
            {
                // Full line call: all pen settings come from the caller.
                return CoreImagingNative.Lorrotor_Imaging_DrawLine(m_pCoreImaging, nLeft, nTop, nRight, nBottom, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor)
        {
            unsafe
            {
                // Pie defaults: fill opacity 100, pen colour -1, pen opacity -1, pen style
                // (CoreImagingPen)0, width -1 and anti-aliasing -1. The angles are signed ints in
                // degrees and are forwarded unchanged, so a negative sweep reaches the engine as
                // given.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, 100, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity)
        {
            unsafe
            {
                // The caller's fill opacity is forwarded. The pen defaults are unchanged.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor)
        {
            unsafe
            {
                // Forwards the pen colour. The other pen settings keep their defaults.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, nPenColor, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity)
        {
            unsafe
            {
                // Adds the pen opacity. The style stays at the enum's zero value.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            unsafe
            {
                // The pen style is cast by value. The width and anti-aliasing remain -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            unsafe
            {
                // Adds the pen width. Anti-aliasing remains -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nFillColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nFillOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        /// <param name="bPenAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPie(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            unsafe
            {
                // Full pie call. The angles come right after the rectangle and before the fill
                // arguments, so their place in the argument list must match the native signature.
                return CoreImagingNative.Lorrotor_Imaging_DrawPie(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep)
        {
            unsafe
            {
                // Pie outline defaults: pen colour -1, opacity -1, style (CoreImagingPen)0, width
                // -1 and anti-aliasing -1. No fill arguments are sent.
                return CoreImagingNative.Lorrotor_Imaging_DrawPieBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor)
        {
            unsafe
            {
                // Forwards the pen colour. All other outline defaults are unchanged.
                return CoreImagingNative.Lorrotor_Imaging_DrawPieBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity)
        {
            unsafe
            {
                // Adds the pen opacity. The style stays at the enum's zero value.
                return CoreImagingNative.Lorrotor_Imaging_DrawPieBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)0, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            unsafe
            {
                // The pen style is cast by value. The width and anti-aliasing remain -1.
                return CoreImagingNative.Lorrotor_Imaging_DrawPieBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth)
        {
            unsafe
            {
                // Adds the pen width. Anti-aliasing remains -1 cast to CoreImagingState.
                return CoreImagingNative.Lorrotor_Imaging_DrawPieBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));
            }
        }
        /// <param name="nLeft">RECTF LEFT</param>
        /// <param name="nTop">RECTF TOP</param>
        /// <param name="nWidth">RECTF WIDTH</param>
        /// <param name="nHeight">RECTF HEIGHT</param>
        /// <param name="nAngleStart">Start Angle (degrees)</param>
        /// <param name="nAngleSweep">Sweep Angle (degrees)</param>
        /// <param name="nPenColor">COLOR (or -1 for Primary Color)</param>
        /// <param name="nPenOpacity">0...255 (or -1 for Primary Opacity)</param>
        /// <param name="nPenStyle">PEN (or -1 for Primary Pen)</param>
        /// <param name="nPenWidth">1...256 (or -1 for Primary Width)</param>
        /// <param name="bPenAntiAliasing">Enable Anti Aliasing</param>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DrawPieBorder(int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            unsafe
            {
                // Full pie outline call: every pen setting comes from the caller.
                return CoreImagingNative.Lorrotor_Imaging_DrawPieBorder(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nAngleStart, nAngleSweep, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);
            }
        }
    }
}
