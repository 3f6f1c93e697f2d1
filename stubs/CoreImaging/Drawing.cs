// Stand-in for the native imaging engine: drawing entry points.
using System;
using System.Drawing;
using static Lorrotor.CoreImaging;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        private static bool CoreImagingReleaseFont(CCoreImaging* pCoreImaging)
        { return false; }

        private static void CoreImagingResetFont(CCoreImaging* pCoreImaging)
        {}

        private static bool CoreImagingSetFont(CCoreImaging* pCoreImaging, uint nSize, int nColor, int nOpacity, int nRotation, CoreImagingState bBold, CoreImagingState bItalic, CoreImagingState bUnderline, CoreImagingState bStrikeout, CoreImagingState bAntiAliasing, CoreImagingAlignment nAlignment, int nFace)
        { return false; }

        private static CoreImagingAlignment CoreImagingFontAlignmentGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void CoreImagingFontAlignmentSet(CCoreImaging* pCoreImaging, CoreImagingAlignment value)
        {}

        private static bool CoreImagingFontAntiAliasingGet(CCoreImaging* pCoreImaging)
        { return false; }

        private static void CoreImagingFontAntiAliasingSet(CCoreImaging* pCoreImaging, bool value)
        {}

        private static bool CoreImagingFontBoldGet(CCoreImaging* pCoreImaging)
        { return false; }

        private static void CoreImagingFontBoldSet(CCoreImaging* pCoreImaging, bool value)
        {}

        private static uint CoreImagingFontColorGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void CoreImagingFontColorSet(CCoreImaging* pCoreImaging, uint value)
        {}

        private static char* CoreImagingFontFaceGet(CCoreImaging* pCoreImaging)
        { return null; }

        private static bool CoreImagingFontItalicGet(CCoreImaging* pCoreImaging)
        { return false; }

        private static void CoreImagingFontItalicSet(CCoreImaging* pCoreImaging, bool value)
        {}

        private static uint CoreImagingFontOpacityGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void CoreImagingFontOpacitySet(CCoreImaging* pCoreImaging, uint value)
        {}

        private static uint CoreImagingFontRotationGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void CoreImagingFontRotationSet(CCoreImaging* pCoreImaging, uint value)
        {}

        private static uint CoreImagingFontSizeGet(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void CoreImagingFontSizeSet(CCoreImaging* pCoreImaging, uint value)
        {}

        private static bool CoreImagingFontStrikeoutGet(CCoreImaging* pCoreImaging)
        { return false; }

        private static void CoreImagingFontStrikeoutSet(CCoreImaging* pCoreImaging, bool value)
        {}

        private static bool CoreImagingFontUnderlineGet(CCoreImaging* pCoreImaging)
        { return false; }

        private static void CoreImagingFontUnderlineSet(CCoreImaging* pCoreImaging, bool value)
        {}

        private static bool LorrotorImagingSetPen(CCoreImaging* pCoreImaging, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing, LorrotorImagingDash nPenCap)
        { return false; }

        private static bool LorrotorImagingPenAntiAliasing(CCoreImaging* pCoreImaging)
        { return false; }

        private static void LorrotorImagingSetPenAntiAliasing(CCoreImaging* pCoreImaging, bool value)
        {}

        private static int LorrotorImagingPenCap(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetPenCap(CCoreImaging* pCoreImaging, int value)
        {}

        private static uint LorrotorImagingPenColor(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetPenColor(CCoreImaging* pCoreImaging, uint value)
        {}

        private static uint LorrotorImagingPenOpacity(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetPenOpacity(CCoreImaging* pCoreImaging, uint value)
        {}

        private static CoreImagingPen LorrotorImagingPenStyle(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetPenStyle(CCoreImaging* pCoreImaging, LorrotorImagingPen value)
        {}

        private static uint LorrotorImagingPenWidth(CCoreImaging* pCoreImaging)
        { return 0; }

        private static void LorrotorImagingSetPenWidth(CCoreImaging* pCoreImaging, uint value)
        {}

        private static bool LorrotorImagingSetPixel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, int nPenColor, int nPenOpacity)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null || nLeft >= e.Image.Width || nTop >= e.Image.Height)
                return false;
            e.Image.SetPixel((int)nLeft, (int)nTop, ToColor(Argb(nPenColor == -1 ? e.PenColor : nPenColor, nPenOpacity == -1 ? e.PenOpacity : nPenOpacity)));
            return true;
        }

        private static bool EvnoNoear(CCoreImaging* pCoreImaging, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool Imaging_Draw_RoundRect(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_RoundRect_Border(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_RoundRect_Filled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_RoundRect_Gradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_Triangle(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_Triangle_Border(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_Triangle_Filled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        { return false; }

        private static bool Imaging_Draw_Triangle_Gradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        { return false; }

        private static uint Imaging_GetPixelColor(CCoreImaging* pCoreImaging, uint nLeft, uint nTop)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null || nLeft >= e.Image.Width || nTop >= e.Image.Height)
                return 0;
            return (uint)e.Image.GetPixel((int)nLeft, (int)nTop).ToArgb() & 0xFFFFFF;
        }

        private static bool Imaging_LineTo(CCoreImaging* pCoreImaging, int nLeft, int nTop)
        { return false; }

        private static bool Imaging_MoveTo(CCoreImaging* pCoreImaging, int nLeft, int nTop)
        { return false; }
    }

    internal static unsafe partial class CoreImagingNative
    {
        internal static bool DrawArc(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool DrawArrow(CCoreImaging* pCoreImaging, int nLeft, int nTop, int nRight, int nBottom, CoreImagingCap nCapBegin, CoreImagingCap nCapEnd, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool DrawBackground(CCoreImaging* pCoreImaging, int nColor, int nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool DrawBezier(CCoreImaging* pCoreImaging, int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }
    }

    internal static unsafe partial class Module1
    {
        internal static bool Lorrotor_Imaging_DrawBezier(CCoreImaging* pCoreImaging, int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawCheckerboard(CCoreImaging* pCoreImaging, uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawEllipse(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawEllipseBorder(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawEllipseFilled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawEllipseGradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawFloodFill(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, bool bFillReplace, CoreImagingFill nFill, uint nTolerance, uint nStopColor, bool bDiagonal)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawLine(CCoreImaging* pCoreImaging, int nLeft, int nTop, int nRight, int nBottom, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawPie(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool Lorrotor_Imaging_DrawPieBorder(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool adz(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        { return false; }

        internal static bool ady(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        { return false; }

        internal static bool adx(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, int nPenColor, int nPenOpacity)
        { return false; }

        internal static bool ads(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool adr(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool adq(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        { return false; }

        internal static bool adp(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient)
        { return false; }

        internal static bool ado(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin, uint nOpacityEnd, CoreImagingGradient nGradient, int nBackgroundColor, int nBackgroundOpacity)
        { return false; }

        internal static bool adn(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool adm(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }

        internal static bool adl(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        { return false; }

        internal static bool adk(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        { return false; }

        internal static bool adj(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        { return false; }
    }
}
