// Stand-in for the native imaging engine: colour entry points.
using System;
using System.Drawing;
using static Lorrotor.CoreImaging;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        private static float CoreImagingGetHistogramAverage(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        { return 0; }

        private static uint CoreImagingGetHistogramCount(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        { return 0; }

        private static float CoreImagingGetHistogramMean(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo)
        { return 0; }

        private static float CoreImagingGetHistogramPercentile(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        { return 0; }

        private static uint CoreImagingGetHistogramPixels(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo)
        { return 0; }

        private static bool CoreImagingInsertHistogram(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nBackgroundColor, uint nGraphColor, uint nBackgroundOpacity, uint nGraphOpacity, CoreImagingChannel nChannel)
        { return false; }

        private static bool CoreImagingSaveHistogramToImage(CCoreImaging* pCoreImaging, uint nWidth, uint nHeight, uint nBackgroundColor, uint nGraphColor, uint nBackgroundOpacity, uint nGraphOpacity, CoreImagingChannel nChannel)
        { return false; }

        private static bool LorrotorImagingMask(CCoreImaging* pCoreImaging, uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        private static bool LorrotorImagingOpacity(CCoreImaging* pCoreImaging, uint nOpacity, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }

    internal static unsafe partial class CoreImagingNative
    {
        internal static bool AutoColorLevel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AutoContrast(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Channel(CCoreImaging* pCoreImaging, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool ColorOverlay(CCoreImaging* pCoreImaging, uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool ColorTone(CCoreImaging* pCoreImaging, uint nColor, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Desaturate(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Dither(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Grayscale(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Invert(CCoreImaging* pCoreImaging, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool RedEyeCorrection(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, bool bAggressive)
        { return false; }

        internal static bool Sepia(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool Tint(CCoreImaging* pCoreImaging, uint nColor, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }

    internal static unsafe partial class EvnoNo
    {
        internal static bool AdjustBrightness(CCoreImaging* pCoreImaging, int nPercentage, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustColorBalance(CCoreImaging* pCoreImaging, int nCyanRed, int nMagentaGreen, int nYellowBlue, CoreImagingTone nTone, bool bPreserveLuminosity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustColorLevel(CCoreImaging* pCoreImaging, uint nMin, uint nMax, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustContrast(CCoreImaging* pCoreImaging, int nPercentage, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustGamma(CCoreImaging* pCoreImaging, int nPercentage, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustHue(CCoreImaging* pCoreImaging, int nHue, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustHueSaturation(CCoreImaging* pCoreImaging, int nHue, int nSaturation, int nLightness, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustLightness(CCoreImaging* pCoreImaging, int nLightness, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustRGB(CCoreImaging* pCoreImaging, int nRed, int nGreen, int nBlue, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AdjustSaturation(CCoreImaging* pCoreImaging, int nSaturation, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AutoColorEnhance(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }

        internal static bool AutoColorLevel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        { return false; }
    }
}
