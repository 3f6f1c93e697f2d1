using System;
using System.Runtime.InteropServices;

namespace Lorrotor
{
    /// <summary>
    /// This class allows you to use the Lorrotor imaging classes in any Cs
    /// application.
    /// </summary>
    public partial class LorrotorImaging : IDisposable
    {
        /// <summary>
        /// Draws a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nFillColor">The fill color of the rounded rectangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenStyle">The pen style of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            // Pen width and anti-aliasing are omitted here, so both go to the engine as -1. A
            // caller that passes -1 explicitly to a longer overload produces the same call.
            bool bRes = Imaging_Draw_RoundRect(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nFillColor">The fill color of the rounded rectangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenStyle">The pen style of the rounded rectangle.</param>
        /// <param name="nPenWidth">>The pen width.</param>
        unsafe public bool DrawRoundRectangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth)
        {
            // Only the anti-aliasing state is omitted here. It is sent as -1 cast to
            // CoreImagingState, the same value the shorter overload uses.
            bool bRes = Imaging_Draw_RoundRect(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nFillColor">The fill color of the rounded rectangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenStyle">The pen style of the rounded rectangle.</param>
        /// <param name="nPenWidth">>The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pen is anti-aliased.</param>
        unsafe public bool DrawRoundRectangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            // A LorrotorImagingState value is passed through by number. Any value, including -1 or
            // an undefined member, reaches the engine unchanged.
            bool bRes = Imaging_Draw_RoundRect(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws the border of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius)
        {
            // Pen colour, opacity and width are signed so that -1 can stand for an omitted value.
            // The omitted pen style goes as the enum member whose value is 0, not as -1.
            bool bRes = Imaging_Draw_RoundRect_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, -1, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.Int32 nPenColor)
        {
            // Only the colour comes from the caller. Opacity, width and anti-aliasing use the same
            // -1 values as the shortest overload.
            bool bRes = Imaging_Draw_RoundRect_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nPenColor, -1, (CoreImagingPen)0, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.Int32 nPenColor, System.Int32 nPenOpacity)
        {
            // The opacity is forwarded without checking the documented 1 - 100 range. Values such
            // as 0 or 500 go to the engine as given.
            bool bRes = Imaging_Draw_RoundRect_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nPenColor, nPenOpacity, (CoreImagingPen)0, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenStyle">The pen style of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            // From this overload on, the caller's pen style replaces the value-0 default.
            bool bRes = Imaging_Draw_RoundRect_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenStyle">The pen style of the rounded rectangle.</param>
        /// <param name="nPenWidth">>The pen width.</param>
        unsafe public bool DrawRoundRectangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth)
        {
            // The pen width is signed and unchecked, so zero and negative widths reach the engine.
            // -1 is the same value the shorter overloads send for "no width given".
            bool bRes = Imaging_Draw_RoundRect_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nPenColor">The pen color of the rounded rectangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="nPenStyle">The pen style of the rounded rectangle.</param>
        /// <param name="nPenWidth">>The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pen is anti-aliased.</param>
        unsafe public bool DrawRoundRectangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            // This is the full form. Every shorter DrawRoundRectangleBorder overload is this call
            // with trailing arguments replaced by -1, or by 0 for the pen style.
            bool bRes = Imaging_Draw_RoundRect_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws the inside of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nFillColor">The fill color of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangleFilled(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nFillColor)
        {
            // The filled forms use concrete defaults rather than -1. Fill opacity is 100, the top
            // of the documented range, and anti-aliasing is on.
            bool bRes = Imaging_Draw_RoundRect_Filled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, 100, true);

            return bRes;
        }

        /// <summary>
        /// Draws the inside of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nFillColor">The fill color of the rounded rectangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the rounded rectangle.</param>
        unsafe public bool DrawRoundRectangleFilled(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nFillColor, System.UInt32 nFillOpacity)
        {
            // The opacity is unchecked. Anti-aliasing stays on unless the longer overload is used.
            bool bRes = Imaging_Draw_RoundRect_Filled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, true);

            return bRes;
        }

        /// <summary>
        /// Draws the inside of a rounded rectangle.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nFillColor">The fill color of the rounded rectangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the rounded rectangle.</param>
        /// <param name="bAntiAliasing">Whether or not to use anti-aliasing.</param>
        unsafe public bool DrawRoundRectangleFilled(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nFillColor, System.UInt32 nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            // The U1 marshalling attribute on bAntiAliasing affects only how the bool is
            // marshalled if the method is called through interop. Within C# it is an ordinary
            // bool.
            bool bRes = Imaging_Draw_RoundRect_Filled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, bAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        unsafe public bool DrawRoundRectangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nColorA, System.UInt32 nColorB)
        {
            // Both opacities default to 100. The gradient kind is the CoreImagingGradient member
            // with value 0, and anti-aliasing is on.
            bool bRes = Imaging_Draw_RoundRect_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nColorA, nColorB, 100, 100, (CoreImagingGradient)(0), true);

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        unsafe public bool DrawRoundRectangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA)
        {
            // Only opacity A comes from the caller. Opacity B stays at 100, so calling with
            // nOpacityA = 100 gives the same result as the shorter overload.
            bool bRes = Imaging_Draw_RoundRect_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nColorA, nColorB, nOpacityA, 100, (CoreImagingGradient)(0), true);

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        /// <param name="nOpacityB">Opacity B (1 - 100) of the gradient.</param>
        unsafe public bool DrawRoundRectangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA, System.UInt32 nOpacityB)
        {
            // The gradient kind still defaults to value 0. Pass a LorrotorImagingGradient to the
            // next overload to choose another.
            bool bRes = Imaging_Draw_RoundRect_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)(0), true);

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        /// <param name="nOpacityB">Opacity B (1 - 100) of the gradient.</param>
        /// <param name="nGradient">The gradient of the shape.</param>
        unsafe public bool DrawRoundRectangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA, System.UInt32 nOpacityB, LorrotorImagingGradient nGradient)
        {
            // The gradient enum is converted by its number. The Lorrotor and Core gradient enums
            // must keep the same values for a member to mean the same thing in both.
            bool bRes = Imaging_Draw_RoundRect_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, true);

            return bRes;
        }

        /// <summary>
        /// Draws a rounded rectangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the rounded rectangle.</param>
        /// <param name="nTop">The top of the rounded rectangle.</param>
        /// <param name="nWidth">The width of the rounded rectangle.</param>
        /// <param name="nHeight">The height of the rounded rectangle.</param>
        /// <param name="nRadius">The radius (which determines how rounded the corners are) of the rounded rectangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        /// <param name="nOpacityB">Opacity B (1 - 100) of the gradient.</param>
        /// <param name="nGradient">The gradient of the shape.</param>
        /// <param name="bAntiAliasing">Whether or not anti-alasing should be used.</param>
        unsafe public bool DrawRoundRectangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, System.UInt32 nRadius, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA, System.UInt32 nOpacityB, LorrotorImagingGradient nGradient, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            // This is the full form, with no defaults filled in. Anti-aliasing is the only
            // argument the shorter overloads force to true.
            bool bRes = Imaging_Draw_RoundRect_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, bAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor)
        {
            // The triangle forms mix both default styles. Fill opacity is a concrete 100, while
            // the pen arguments use -1 and the pen style uses the value-0 member, as in the border
            // overloads.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, 100, -1, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity)
        {
            // The fill opacity comes from the caller, while every pen argument keeps its default.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, -1, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor)
        {
            // The pen colour is signed here while the fill colour is unsigned, so -1 can only be
            // given for the pen.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, nPenColor, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity)
        {
            // The pen opacity is forwarded unchecked. The pen style remains the value-0 member.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenStyle">The pen style of the triangle.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            // The caller's pen style replaces the value-0 default. Width and anti-aliasing are
            // still -1.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenStyle">The pen style of the triangle.</param>
        /// <param name="nPenWidth">The pen width.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth)
        {
            // Zero or negative pen widths are passed through unchanged.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenStyle">The pen style of the triangle.</param>
        /// <param name="nPenWidth">The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pen is anti-aliased.</param>
        unsafe public bool DrawTriangle(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            // This is the full triangle form. The shorter DrawTriangle overloads differ only in
            // the trailing defaults they substitute.
            bool bRes = Imaging_Draw_Triangle(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws the border of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        unsafe public bool DrawTriangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation)
        {
            // A border-only triangle takes no fill arguments. Every pen argument is a default: -1
            // for the ints and the state, and 0 for the style.
            bool bRes = Imaging_Draw_Triangle_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, -1, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        unsafe public bool DrawTriangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.Int32 nPenColor)
        {
            // Only the pen colour is supplied. Opacity, width and anti-aliasing stay -1.
            bool bRes = Imaging_Draw_Triangle_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nPenColor, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        unsafe public bool DrawTriangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.Int32 nPenColor, System.Int32 nPenOpacity)
        {
            // The pen opacity is forwarded without checking the documented 1 - 100 range.
            bool bRes = Imaging_Draw_Triangle_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nPenColor, nPenOpacity, (CoreImagingPen)(0), -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenStyle">The pen style of the triangle.</param>
        unsafe public bool DrawTriangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            // The pen style is cast by number. Width and anti-aliasing stay -1.
            bool bRes = Imaging_Draw_Triangle_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenStyle">The pen style of the triangle.</param>
        /// <param name="nPenWidth">The pen width.</param>
        unsafe public bool DrawTriangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth)
        {
            // The width is signed and unchecked. Only the anti-aliasing state is still defaulted.
            bool bRes = Imaging_Draw_Triangle_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1));

            return bRes;
        }

        /// <summary>
        /// Draws the border of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nPenColor">The pen color of the triangle.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the triangle.</param>
        /// <param name="nPenStyle">The pen style of the triangle.</param>
        /// <param name="nPenWidth">The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pen is anti-aliased.</param>
        unsafe public bool DrawTriangleBorder(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            // This is the full triangle border form, with all arguments taken from the caller.
            bool bRes = Imaging_Draw_Triangle_Border(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws the inside of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        unsafe public bool DrawTriangleFilled(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor)
        {
            // As with the filled rounded rectangle, the defaults are opacity 100 and anti-aliasing
            // on.
            bool bRes = Imaging_Draw_Triangle_Filled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, 100, true);

            return bRes;
        }

        /// <summary>
        /// Draws the inside of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        unsafe public bool DrawTriangleFilled(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity)
        {
            // The opacity is unchecked. Anti-aliasing is still forced on.
            bool bRes = Imaging_Draw_Triangle_Filled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, true);

            return bRes;
        }

        /// <summary>
        /// Draws the inside of a triangle.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nFillColor">The fill color of the triangle.</param>
        /// <param name="nFillOpacity">The fill opacity (1 - 100) of the triangle.</param>
        /// <param name="bAntiAliasing">Whether or not to use anti-aliasing.</param>
        unsafe public bool DrawTriangleFilled(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nFillColor, System.UInt32 nFillOpacity, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            // This overload is the only way to turn anti-aliasing off for a filled triangle.
            bool bRes = Imaging_Draw_Triangle_Filled(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nFillColor, nFillOpacity, bAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Draws a triangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        unsafe public bool DrawTriangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nColorA, System.UInt32 nColorB)
        {
            // The gradient defaults match the rounded-rectangle gradient: opacities 100 and 100,
            // the value-0 gradient member, and anti-aliasing on.
            bool bRes = Imaging_Draw_Triangle_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nColorA, nColorB, 100, 100, (CoreImagingGradient)(0), true);

            return bRes;
        }

        /// <summary>
        /// Draws a triangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        unsafe public bool DrawTriangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA)
        {
            // Opacity B stays at 100 while opacity A comes from the caller.
            bool bRes = Imaging_Draw_Triangle_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nColorA, nColorB, nOpacityA, 100, (CoreImagingGradient)(0), true);

            return bRes;
        }

        /// <summary>
        /// Draws a triangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        /// <param name="nOpacityB">Opacity B (1 - 100) of the gradient.</param>
        unsafe public bool DrawTriangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA, System.UInt32 nOpacityB)
        {
            // The gradient kind still defaults to the member with value 0.
            bool bRes = Imaging_Draw_Triangle_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)(0), true);

            return bRes;
        }

        /// <summary>
        /// Draws a triangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        /// <param name="nOpacityB">Opacity B (1 - 100) of the gradient.</param>
        /// <param name="nGradient">The gradient of the shape.</param>
        unsafe public bool DrawTriangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA, System.UInt32 nOpacityB, LorrotorImagingGradient nGradient)
        {
            // The gradient enum is passed by number. Anti-aliasing is forced on.
            bool bRes = Imaging_Draw_Triangle_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, true);

            return bRes;
        }

        /// <summary>
        /// Draws a triangle with a gradient.
        /// </summary>
        /// <param name="nLeft">The left side of the triangle.</param>
        /// <param name="nTop">The top of the triangle.</param>
        /// <param name="nWidth">The width of the triangle.</param>
        /// <param name="nHeight">The height of the triangle.</param>
        /// <param name="nOrientation">The orientation of the triangle.</param>
        /// <param name="nColorA">Color A of the gradient.</param>
        /// <param name="nColorB">Color B of the gradient.</param>
        /// <param name="nOpacityA">Opacity A (1 - 100) of the gradient.</param>
        /// <param name="nOpacityB">Opacity B (1 - 100) of the gradient.</param>
        /// <param name="nGradient">The gradient of the shape.</param>
        /// <param name="bAntiAliasing">Whether or not anti-alasing should be used.</param>
        unsafe public bool DrawTriangleGradient(System.Int32 nLeft, System.Int32 nTop, System.UInt32 nWidth, System.UInt32 nHeight, LorrotorImagingOrientation nOrientation, System.UInt32 nColorA, System.UInt32 nColorB, System.UInt32 nOpacityA, System.UInt32 nOpacityB, LorrotorImagingGradient nGradient, [MarshalAs(UnmanagedType.U1)] bool bAntiAliasing)
        {
            // This is the full triangle gradient form.
            bool bRes = Imaging_Draw_Triangle_Gradient(m_pCoreImaging, nLeft, nTop, nWidth, nHeight, (CoreImagingOrientation)nOrientation, nColorA, nColorB, nOpacityA, nOpacityB, (CoreImagingGradient)nGradient, bAntiAliasing);

            return bRes;
        }

        /// <summary>
        /// Get the color of a pixel.
        /// </summary>
        /// <param name="nLeft">The left side of the pixel.</param>
        /// <param name="nTop">The top of the pixel.</param>
        unsafe public System.UInt32 GetPixelColor(System.UInt32 nLeft, System.UInt32 nTop)
        {
            // The coordinates are unsigned here, unlike the signed drawing coordinates, so a
            // negative position cannot be expressed. The colour value is returned exactly as the
            // engine gives it.
            System.UInt32 nRes = Imaging_GetPixelColor(m_pCoreImaging, nLeft, nTop);

            return nRes;
        }

        /// <summary>
        /// Line from the current position to a given coordinate.
        /// </summary>
        /// <param name="nLeft">The end left coordinate.</param>
        /// <param name="nTop">The end top coordinate.</param>
        unsafe public bool LineTo(System.Int32 nLeft, System.Int32 nTop)
        {
            // The line starts at the current position, so a MoveTo must come first to set where it
            // begins. The ending coordinates are handled by the engine.
            bool bRes = Imaging_LineTo(m_pCoreImaging, nLeft, nTop);

            return bRes;
        }

        /// <summary>
        /// Moves the current position to a point.
        /// </summary>
        /// <param name="nLeft">The start left coordinate.</param>
        /// <param name="nTop">The start top coordinate.</param>
        unsafe public bool MoveTo(System.Int32 nLeft, System.Int32 nTop)
        {
            // This only sets the start point for a later LineTo. The coordinates are signed, so
            // positions left of or above the origin can be passed.
            bool bRes = Imaging_MoveTo(m_pCoreImaging, nLeft, nTop);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        unsafe public bool EffectBorder()
        {
            // With no arguments the radius is 0 and bKeepSize is false. Every pen and background
            // argument is -1, except the pen style, which is the value-0 member.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, 0, false, -1, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius)
        {
            // The radius is unsigned, so it cannot be negative. bKeepSize stays false.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, false, -1, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize)
        {
            // The caller now chooses bKeepSize. Every pen and background argument keeps its
            // default.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, -1, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor)
        {
            // The pen colour is signed, matching the other pen colour parameters, so -1 from the
            // caller is the same as omitting it.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, -1, (CoreImagingPen)(0), -1, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the border.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor, System.Int32 nPenOpacity)
        {
            // The pen opacity is forwarded unchecked.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, nPenOpacity, (CoreImagingPen)(0), -1, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the border.</param>
        /// <param name="nPenStyle">The pen style of the border.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle)
        {
            // The pen style is cast by number. Width, anti-aliasing and both background values
            // stay -1.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, -1, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the border.</param>
        /// <param name="nPenStyle">The pen style of the border.</param>
        /// <param name="nPenWidth">The pen width.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth)
        {
            // The pen width is signed and unchecked.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)(-1), -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the border.</param>
        /// <param name="nPenStyle">The pen style of the border.</param>
        /// <param name="nPenWidth">The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pen is anti-aliased.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing)
        {
            // Only the two background arguments are still defaulted to -1.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing, -1, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the border.</param>
        /// <param name="nPenStyle">The pen style of the border.</param>
        /// <param name="nPenWidth">The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pens are anti-aliased.</param>
        /// <param name="nBackgroundColor">The background color of the border.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing, System.Int32 nBackgroundColor)
        {
            // The background opacity is still -1. Passing -1 as nBackgroundColor gives the same
            // call as the shorter overload.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing, nBackgroundColor, -1);

            return bRes;
        }

        /// <summary>
        /// Creates a border effect for the image.
        /// </summary>
        /// <param name="nRadius">The radius of the rounded border.</param>
        /// <param name="bKeepSize">Whether or not to keep the image's original size.</param>
        /// <param name="nPenColor">The pen color of the border.</param>
        /// <param name="nPenOpacity">The pen opacity (1 - 100) of the border.</param>
        /// <param name="nPenStyle">The pen style of the border.</param>
        /// <param name="nPenWidth">The pen width.</param>
        /// <param name="bPenAntiAliasing">Whether the pens are anti-aliased.</param>
        /// <param name="nBackgroundColor">The background color of the border.</param>
        /// <param name="nBackgroundOpacity">The background opacity (1 - 100) of the border.</param>
        unsafe public bool EffectBorder(System.UInt32 nRadius, [MarshalAs(UnmanagedType.U1)] bool bKeepSize, System.Int32 nPenColor, System.Int32 nPenOpacity, LorrotorImagingPen nPenStyle, System.Int32 nPenWidth, LorrotorImagingState bPenAntiAliasing, System.Int32 nBackgroundColor, System.Int32 nBackgroundOpacity)
        {
            // This is the full border effect form. All ten engine arguments come from the caller.
            bool bRes = Imaging_Effect_Border(m_pCoreImaging, nRadius, bKeepSize, nPenColor, nPenOpacity, (CoreImagingPen)nPenStyle, nPenWidth, (CoreImagingState)bPenAntiAliasing, nBackgroundColor, nBackgroundOpacity);

            return bRes;
        }

        /// <summary>
        /// Creates a button effect for the image.
        /// </summary>
        unsafe public bool EffectButton()
        {
            // The button defaults are size 10, not sunken, smooth on, light colour 0xFFFFFF and
            // light opacity 85. The last two arguments, 0 and 85, are fixed in every overload
            // shown, so no caller can change them.
            bool bRes = Imaging_Effect_Button(m_pCoreImaging, 10, false, true, 0xFFFFFF, 85, 0, 85);

            return bRes;
        }

        /// <summary>
        /// Creates a button effect for the image.
        /// </summary>
        unsafe public bool EffectButton(System.UInt32 nSize)
        {
            // Only the size comes from the caller. It is unsigned and unchecked, so 0 reaches the
            // engine.
            bool bRes = Imaging_Effect_Button(m_pCoreImaging, nSize, false, true, 0xFFFFFF, 85, 0, 85);

            return bRes;
        }

        /// <summary>
        /// Creates a button effect for the image.
        /// </summary>
        unsafe public bool EffectButton(System.UInt32 nSize, [MarshalAs(UnmanagedType.U1)] bool bSunken)
        {
            // The bSunken flag comes from the caller. Smooth stays on.
            bool bRes = Imaging_Effect_Button(m_pCoreImaging, nSize, bSunken, true, 0xFFFFFF, 85, 0, 85);

            return bRes;
        }

        /// <summary>
        /// Creates a button effect for the image.
        /// </summary>
        unsafe public bool EffectButton(System.UInt32 nSize, [MarshalAs(UnmanagedType.U1)] bool bSunken, [MarshalAs(UnmanagedType.U1)] bool bSmooth)
        {
            // The bSmooth flag comes from the caller. The light colour and opacity keep their
            // defaults.
            bool bRes = Imaging_Effect_Button(m_pCoreImaging, nSize, bSunken, bSmooth, 0xFFFFFF, 85, 0, 85);

            return bRes;
        }

        /// <summary>
        /// Creates a button effect for the image.
        /// </summary>
        unsafe public bool EffectButton(System.UInt32 nSize, [MarshalAs(UnmanagedType.U1)] bool bSunken, [MarshalAs(UnmanagedType.U1)] bool bSmooth, System.UInt32 nLightColor)
        {
            // The light colour is unsigned and forwarded as given. The light opacity stays at 85.
            bool bRes = Imaging_Effect_Button(m_pCoreImaging, nSize, bSunken, bSmooth, nLightColor, 85, 0, 85);

            return bRes;
        }

        /// <summary>
        /// Creates a button effect for the image.
        /// </summary>
        unsafe public bool EffectButton(System.UInt32 nSize, [MarshalAs(UnmanagedType.U1)] bool bSunken, [MarshalAs(UnmanagedType.U1)] bool bSmooth, System.UInt32 nLightColor, System.UInt32 nLightOpacity)
        {
            // Even the longest overload fixes the last two engine arguments at 0 and 85.
            bool bRes = Imaging_Effect_Button(m_pCoreImaging, nSize, bSunken, bSmooth, nLightColor, nLightOpacity, 0, 85);

            return bRes;
        }
    }
}
