// Stand-in for the native imaging engine: filters entry points.
using System;
using System.Drawing;
using static Lorrotor.CoreImaging;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        private static bool CoreImagingFilterUnsharpMask(CCoreImaging* pCoreImaging, uint nAmount, uint nRadius, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }

    internal static unsafe partial class Module1
    {
        internal static bool yq(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yp(CCoreImaging* pCoreImaging, uint nHorizontal, uint nVertical, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yo(CCoreImaging* pCoreImaging, uint nAngle, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yn(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool ym(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yk(CCoreImaging* pCoreImaging, int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yg(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yf(CCoreImaging* pCoreImaging, CoreImagingColorType nColorType, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool ye(CCoreImaging* pCoreImaging, uint nAngle, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool yc(CCoreImaging* pCoreImaging, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xy(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xx(CCoreImaging* pCoreImaging, uint nLevel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xw(CCoreImaging* pCoreImaging, uint nLevel, bool bRandom, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xu(CCoreImaging* pCoreImaging, uint nRadius, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xs(CCoreImaging* pCoreImaging, uint nSize, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool xr(CCoreImaging* pCoreImaging, uint nLevel, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterPosterize(CCoreImaging* pCoreImaging, uint nLevel, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterSharpen(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterSharpenEdges(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterSharpenMore(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterShift(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterSoftGlow(CCoreImaging* pCoreImaging, uint nBlur, int nBrightness, int nContrast, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterSolarize(CCoreImaging* pCoreImaging, uint nThreshold, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterSplash(CCoreImaging* pCoreImaging, uint nLevel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool FilterThreshold(CCoreImaging* pCoreImaging, uint nLevel, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }
}
