// Stand-in for the native imaging engine: effects entry points.
using System;
using System.Drawing;
using static Lorrotor.CoreImaging;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        private static bool CoreImagingFilterTileReflect(CCoreImaging* pCoreImaging, int nAngle, uint nSize, int nCurvature, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool CoreImagingFilterVideo(CCoreImaging* pCoreImaging, CoreImagingVideo nVideo, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool CoreImagingFilterWave(CCoreImaging* pCoreImaging, uint nWave, uint nAmplitude, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool CoreImagingFilterWhirl(CCoreImaging* pCoreImaging, int nWhirl, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool CoreImagingFilterWhirlPinch(CCoreImaging* pCoreImaging, int nWhirl, int nPinch, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool Imaging_Effect_Border(CCoreImaging* pCoreImaging, uint nRadius, bool bKeepSize, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing, int nBackgroundColor, int nBackgroundOpacity)
        { return false; }

        private static bool Imaging_Effect_Button(CCoreImaging* pCoreImaging, uint nSize, bool bSunken, bool bSmooth, uint nLightColor, uint nLightOpacity, uint nDarkColor, uint nDarkOpacity)
        { return false; }
    }

    internal static unsafe partial class CoreImagingNative
    {
        internal static bool EffectButton(CCoreImaging* pCoreImaging, uint nSize, bool bSunken, bool bSmooth, uint nLightColor, uint nLightOpacity, uint nDarkColor, uint nDarkOpacity)
        { return false; }

        internal static bool EffectColorOverlay(CCoreImaging* pCoreImaging, uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool EffectInnerBevel(CCoreImaging* pCoreImaging, uint nSize, uint nSmoothness, bool bInvert, uint nLightOpacity, uint nDarkOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool EffectInnerGlow(CCoreImaging* pCoreImaging, uint nSize, uint nColor, uint nOpacity, bool bCenter, bool bPrecise, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool EffectMask(CCoreImaging* pCoreImaging, uint nMaskColor, uint nMaskOpacity, CoreImagingMask nMask, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool EffectOuterGlow(CCoreImaging* pCoreImaging, uint nSize, uint nBlur, uint nColor, uint nOpacity, bool bKeepSize)
        { return false; }

        internal static bool EffectShadow(CCoreImaging* pCoreImaging, uint nSize, uint nBlur, uint nColor, uint nOpacity, uint nAngle, bool bKeepSize)
        { return false; }

        internal static bool EffectSoftenBorder(CCoreImaging* pCoreImaging, uint nSize, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterBlinds(CCoreImaging* pCoreImaging, uint nSize, bool bVertical, bool bInvert, uint nColor, uint nOpacity, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }

    internal static unsafe partial class Module1
    {
        internal static bool yr(CCoreImaging* pCoreImaging, uint nSize, bool bVertical, bool bInvert, uint nColor, uint nOpacity, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yl(CCoreImaging* pCoreImaging, uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yh(CCoreImaging* pCoreImaging, bool bVertical, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yd(CCoreImaging* pCoreImaging, uint nDepth, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yb(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool ya(CCoreImaging* pCoreImaging, uint nRefraction, bool bAntiAliasing, bool bBackgroundClear, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xz(CCoreImaging* pCoreImaging, uint nX, uint nY, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xv(CCoreImaging* pCoreImaging, int nHorizontal, int nVertical, CoreImagingOffset nOffset, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xt(CCoreImaging* pCoreImaging, int nPinch, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterRipple(CCoreImaging* pCoreImaging, uint nWave, uint nAmplitude, bool bVertical, bool bSaw, bool bInvert, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterStripe(CCoreImaging* pCoreImaging, uint nFrequency, uint nAmplitude, bool bVertical, bool bInvert, bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterTileReflect(CCoreImaging* pCoreImaging, int nAngle, uint nSize, int nCurvature, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }
}
