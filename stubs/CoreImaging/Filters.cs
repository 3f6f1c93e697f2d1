// Stand-in for the native imaging engine: filters entry points.
using System;
using System.Drawing;
using System.Linq;
using static Lorrotor.CoreImaging;
using static Lorrotor.CoreImagingColour;
using static Lorrotor.CoreImagingFilters;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        /// <summary>FilterUnsharpMask: adds nAmount percent of the difference from a blur of nRadius.</summary>
        private static bool CoreImagingFilterUnsharpMask(CCoreImaging* pCoreImaging, uint nAmount, uint nRadius, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            Func<int, int, double> sharpen = (o, b) => o + nAmount / 100.0 * (o - b);
            return WithBlur(pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, (o, b) => Argb(A(o), sharpen(R(o), R(b)), sharpen(G(o), G(b)), sharpen(B(o), B(b))));
        }
    }

    internal static unsafe partial class CoreImagingNative
    {
        /// <summary>FilterBlurAverage: a box blur of radius nAmount, as two passes.</summary>
        internal static bool FilterBlurAverage(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double[,] row = new double[1, 2 * nAmount + 1], column = new double[2 * nAmount + 1, 1];
            for (int i = 0; i <= 2 * nAmount; i++)
                row[0, i] = column[i, 0] = 1;
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, row, 2 * nAmount + 1) && Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, column, 2 * nAmount + 1);
        }

        /// <summary>FilterBlurGaussian: a Gaussian blur of the two radii; 0 leaves that direction.</summary>
        internal static bool FilterBlurGaussian(CCoreImaging* pCoreImaging, uint nHorizontal, uint nVertical, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            Blur(e, r, nHorizontal, nVertical);
            return true;
        }

        /// <summary>FilterBlurRadial: averages each pixel along an arc of nAngle degrees around the region's centre.</summary>
        internal static bool FilterBlurRadial(CCoreImaging* pCoreImaging, uint nAngle, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double nRadians = Math.Min(nAngle, 360) * Math.PI / 180;
            return Streak(pCoreImaging, nLeft, nTop, nWidth, nHeight, (int)Math.Min(nAngle, 360) + 1, (dx, dy, f) =>
            {
                double a = nRadians * (f - 0.5);
                return (dx * Math.Cos(a) - dy * Math.Sin(a), dx * Math.Sin(a) + dy * Math.Cos(a));
            });
        }

        /// <summary>FilterBlurSmooth: a light 3x3 weighted blur.</summary>
        internal static bool FilterBlurSmooth(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, Smooth, 16);
        }

        /// <summary>FilterBlurZoom: averages each pixel along its line towards the centre, nAmount percent of the way.</summary>
        internal static bool FilterBlurZoom(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double nReach = Math.Min(nAmount, 100) / 100.0;
            return Streak(pCoreImaging, nLeft, nTop, nWidth, nHeight, (int)Math.Min(nAmount, 100) + 1, (dx, dy, f) => (dx * (1 - f * nReach), dy * (1 - f * nReach)));
        }

        /// <summary>FilterCustom: the 5x5 kernel nA1..nE5 (A-E across, 1-5 down), divided by nScale plus nOffset; false for a scale of 0.</summary>
        internal static bool FilterCustom(CCoreImaging* pCoreImaging, int nA1, int nB1, int nC1, int nD1, int nE1, int nA2, int nB2, int nC2, int nD2, int nE2, int nA3, int nB3, int nC3, int nD3, int nE3, int nA4, int nB4, int nC4, int nD4, int nE4, int nA5, int nB5, int nC5, int nD5, int nE5, uint nScale, int nOffset, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double[,] kernel = { { nA1, nB1, nC1, nD1, nE1 }, { nA2, nB2, nC2, nD2, nE2 }, { nA3, nB3, nC3, nD3, nE3 }, { nA4, nB4, nC4, nD4, nE4 }, { nA5, nB5, nC5, nD5, nE5 } };
            return nScale != 0 && Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, kernel, nScale, nOffset);
        }

        /// <summary>FilterDespeckle: clamps each channel to the range of the pixel's eight neighbours, so a lone speck takes their level.</summary>
        internal static bool FilterDespeckle(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Window(pCoreImaging, nLeft, nTop, nWidth, nHeight, 1, w =>
            {
                uint[] others = w.Where((s, i) => i != 4).ToArray();
                Func<Func<uint, int>, int> clamp = c => Math.Clamp(c(w[4]), others.Min(c), others.Max(c));
                return Argb(A(w[4]), clamp(R), clamp(G), clamp(B));
            });
        }

        /// <summary>FilterEdgeDetect: a Laplacian, as dark edges on white, relief on gray or bright edges on black.</summary>
        internal static bool FilterEdgeDetect(CCoreImaging* pCoreImaging, CoreImagingColorType nColorType, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double[,] laplacian = { { -1, -1, -1 }, { -1, 8, -1 }, { -1, -1, -1 } };
            (double nDivisor, double nOffset) = nColorType == CoreImagingColorType.Black ? (1, 0) : nColorType == CoreImagingColorType.Gray ? (1, 128) : (-1, 255);
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, laplacian, nDivisor, nOffset);
        }

        /// <summary>FilterEmboss: relief on gray, the slopes facing a light from nAngle degrees (0 from the right, counter-clockwise) bright.</summary>
        internal static bool FilterEmboss(CCoreImaging* pCoreImaging, uint nAngle, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double a = nAngle * Math.PI / 180;
            double[,] kernel = new double[3, 3];
            for (int dy = -1; dy <= 1; dy++)
                for (int dx = -1; dx <= 1; dx++)
                    kernel[dy + 1, dx + 1] = dy * Math.Sin(a) - dx * Math.Cos(a);
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, kernel, 1, 128);
        }

        /// <summary>FilterHalftone: dots of nColorLow on nColorHigh, each cell's dot covering as much of it as the cell is dark.</summary>
        internal static bool FilterHalftone(CCoreImaging* pCoreImaging, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            const int nCell = 8;
            return Cells(pCoreImaging, nLeft, nTop, nWidth, nHeight, nCell, (p, mean, dx, dy) =>
                p & 0xFF000000 | (dx * dx + dy * dy < (1 - Luminance(mean) / 255) * nCell * nCell / Math.PI ? nColorLow : nColorHigh) & 0xFFFFFF);
        }

        /// <summary>FilterMeanRemoval: the pixel less the mean of its neighbours, a strong 3x3 sharpen.</summary>
        internal static bool FilterMeanRemoval(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, new double[,] { { -1, -1, -1 }, { -1, 9, -1 }, { -1, -1, -1 } });
        }

        /// <summary>FilterMedian: each channel the median of an nLevel by nLevel neighbourhood (an even level taking the next odd size).</summary>
        internal static bool FilterMedian(CCoreImaging* pCoreImaging, uint nLevel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Window(pCoreImaging, nLeft, nTop, nWidth, nHeight, (int)nLevel / 2, w =>
            {
                Func<Func<uint, int>, int> median = c => w.Select(c).OrderBy(v => v).ElementAt(w.Length / 2);
                return Argb(A(w[w.Length / 2]), median(R), median(G), median(B));
            });
        }

        /// <summary>FilterNoise: adds up to nLevel of noise to each channel; the same noise each time unless bRandom.</summary>
        internal static bool FilterNoise(CCoreImaging* pCoreImaging, uint nLevel, bool bRandom, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            Random random = bRandom ? new Random() : new Random(0);
            Func<int, double> noise = v => v + random.Next(-(int)nLevel, (int)nLevel + 1);
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (s, x, y) => Argb(A(s), noise(R(s)), noise(G(s)), noise(B(s))));
        }

        /// <summary>FilterOilPaint: the mean colour of the commonest of 20 luminance levels within nRadius.</summary>
        internal static bool FilterOilPaint(CCoreImaging* pCoreImaging, uint nRadius, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Window(pCoreImaging, nLeft, nTop, nWidth, nHeight, (int)nRadius, w =>
            {
                uint[] level = w.GroupBy(s => (int)(Luminance(s) * 20 / 256)).OrderByDescending(g => g.Count()).First().ToArray();
                return Argb(A(w[w.Length / 2]), level.Average(s => R(s)), level.Average(s => G(s)), level.Average(s => B(s)));
            });
        }

        /// <summary>FilterPixelate: blocks of nSize in their mean colour, their edges softened when bAntiAliasing; false for a size of 0.</summary>
        internal static bool FilterPixelate(CCoreImaging* pCoreImaging, uint nSize, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return nSize != 0 && Cells(pCoreImaging, nLeft, nTop, nWidth, nHeight, (int)nSize, (p, mean, dx, dy) => mean)
                && (!bAntiAliasing || Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, Smooth, 16));
        }

        /// <summary>FilterPosterize: nLevel evenly spaced levels on the channel; false for fewer than 2.</summary>
        internal static bool FilterPosterize(CCoreImaging* pCoreImaging, uint nLevel, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double nStep = 255.0 / (nLevel - 1.0);
            return nLevel >= 2 && Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => Math.Round(v / nStep) * nStep);
        }

        /// <summary>FilterSharpen: the pixel plus its difference from its four side neighbours.</summary>
        internal static bool FilterSharpen(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, new double[,] { { 0, -1, 0 }, { -1, 5, -1 }, { 0, -1, 0 } });
        }

        /// <summary>FilterSharpenEdges: a light sharpen, an eighth of the difference from all eight neighbours.</summary>
        internal static bool FilterSharpenEdges(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, new double[,] { { -1, -1, -1 }, { -1, 16, -1 }, { -1, -1, -1 } }, 8);
        }

        /// <summary>FilterSharpenMore: FilterSharpen twice as strong.</summary>
        internal static bool FilterSharpenMore(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Kernel(pCoreImaging, nLeft, nTop, nWidth, nHeight, new double[,] { { 0, -2, 0 }, { -2, 9, -2 }, { 0, -2, 0 } });
        }

        /// <summary>FilterShift: shifts each row sideways by up to nAmount, wrapping round within the region.</summary>
        internal static bool FilterShift(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            Random random = new Random(0);
            int[] shift = Enumerable.Range(0, r.Height).Select(i => random.Next(-(int)nAmount, (int)nAmount + 1)).ToArray();
            Map(e, r, false, 0, (x, y) => new PointF(r.Left + (((int)x - r.Left - shift[(int)y - r.Top]) % r.Width + r.Width) % r.Width, (float)y));
            return true;
        }

        /// <summary>FilterSoftGlow: a blur of nBlur, brightened and contrasted by nBrightness and nContrast percent, screened over the image.</summary>
        internal static bool FilterSoftGlow(CCoreImaging* pCoreImaging, uint nBlur, int nBrightness, int nContrast, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            Func<int, int, double> glow = (o, b) => 255 - (255 - o) * (255 - Clamp((b + nBrightness * 2.55 - 128) * (100 + nContrast) / 100 + 128)) / 255.0;
            return WithBlur(pCoreImaging, nLeft, nTop, nWidth, nHeight, nBlur, (o, b) => Argb(A(o), glow(R(o), R(b)), glow(G(o), G(b)), glow(B(o), B(b))));
        }

        /// <summary>FilterSolarize: inverts the levels above nThreshold on the channel.</summary>
        internal static bool FilterSolarize(CCoreImaging* pCoreImaging, uint nThreshold, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => v > nThreshold ? 255 - v : v);
        }

        /// <summary>FilterSplash: each pixel takes one from up to nLevel away in either direction, within the region.</summary>
        internal static bool FilterSplash(CCoreImaging* pCoreImaging, uint nLevel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            Random random = new Random(0);
            Func<double, int, int, float> scatter = (v, nLow, nHigh) => Math.Clamp((int)v + random.Next(-(int)nLevel, (int)nLevel + 1), nLow, nHigh - 1);
            Map(e, r, false, 0, (x, y) => new PointF(scatter(x, r.Left, r.Right), scatter(y, r.Top, r.Bottom)));
            return true;
        }

        /// <summary>FilterThreshold: luminance below nLevel becomes nColorLow, the rest nColorHigh.</summary>
        internal static bool FilterThreshold(CCoreImaging* pCoreImaging, uint nLevel, uint nColorLow, uint nColorHigh, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (s, x, y) => s & 0xFF000000 | (Luminance(s) < nLevel ? nColorLow : nColorHigh) & 0xFFFFFF);
        }
    }

    /// <summary>
    /// Helpers shared by the filters: a kernel on a region, a neighbourhood window, an average
    /// along a streak, a blur laid against the original, cells and channels.
    /// </summary>
    internal static unsafe class CoreImagingFilters
    {
        /// <summary>The light 3x3 blur of FilterBlurSmooth, to be divided by 16.</summary>
        public static readonly double[,] Smooth = { { 1, 2, 1 }, { 2, 4, 2 }, { 1, 2, 1 } };

        /// <summary>Convolves the region with nKernel, divided by nDivisor and plus nOffset.</summary>
        public static bool Kernel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, double[,] nKernel, double nDivisor = 1, double nOffset = 0)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            Convolve(e, r, nKernel, nDivisor, nOffset);
            return true;
        }

        /// <summary>
        /// Sets each pixel of the region to nOperation of its square window of nRadius (row after
        /// row, read clamped at the image's edges, the pixel itself in the middle).
        /// </summary>
        public static bool Window(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, int nRadius, Func<uint[], uint> nOperation)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint[] source = Pixels(e.Image);
            int nW = e.Image.Width, nH = e.Image.Height, nSide = 2 * nRadius + 1;
            ForEachPixel(e, r, (p, x, y) => nOperation(Enumerable.Range(0, nSide * nSide)
                .Select(i => source[Math.Clamp(y + i / nSide - nRadius, 0, nH - 1) * nW + Math.Clamp(x + i % nSide - nRadius, 0, nW - 1)]).ToArray()));
            return true;
        }

        /// <summary>
        /// Sets each pixel of the region to the mean of nCount samples (nearest, kept inside the
        /// region); nOffset maps the pixel's offset from the region's centre and a fraction from 0
        /// to 1 to each sample's offset.
        /// </summary>
        public static bool Streak(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, int nCount, Func<double, double, double, (double, double)> nOffset)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint[] source = Pixels(e.Image);
            double cx = (r.Left + r.Right - 1) / 2.0, cy = (r.Top + r.Bottom - 1) / 2.0;
            ForEachPixel(e, r, (p, x, y) =>
            {
                uint[] samples = Enumerable.Range(0, nCount).Select(i =>
                {
                    (double dx, double dy) = nOffset(x - cx, y - cy, nCount == 1 ? 0 : i / (nCount - 1.0));
                    return source[Math.Clamp((int)Math.Round(cy + dy), r.Top, r.Bottom - 1) * e.Image.Width + Math.Clamp((int)Math.Round(cx + dx), r.Left, r.Right - 1)];
                }).ToArray();
                return Argb(samples.Average(s => A(s)), samples.Average(s => R(s)), samples.Average(s => G(s)), samples.Average(s => B(s)));
            });
            return true;
        }

        /// <summary>Blurs the region by nRadius, then sets each pixel to nOperation(original, blurred).</summary>
        public static bool WithBlur(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nRadius, Func<uint, uint, uint> nOperation)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint[] original = Pixels(e.Image);
            Blur(e, r, nRadius, nRadius);
            ForEachPixel(e, r, (b, x, y) => nOperation(original[y * e.Image.Width + x], b));
            return true;
        }

        /// <summary>
        /// Splits the region into cells of nSize from its top left, then sets each pixel to
        /// nOperation(pixel, its cell's mean, its offset x and y from the cell's centre).
        /// </summary>
        public static bool Cells(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, int nSize, Func<uint, uint, double, double, uint> nOperation)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint[] source = Pixels(e.Image);
            int nColumns = (r.Width + nSize - 1) / nSize;
            double[,] sum = new double[nColumns * ((r.Height + nSize - 1) / nSize), 5];
            Func<int, int, int> cell = (x, y) => (y - r.Top) / nSize * nColumns + (x - r.Left) / nSize;
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                {
                    uint s = source[y * e.Image.Width + x];
                    int c = cell(x, y);
                    sum[c, 0] += A(s); sum[c, 1] += R(s); sum[c, 2] += G(s); sum[c, 3] += B(s); sum[c, 4]++;
                }
            ForEachPixel(e, r, (p, x, y) =>
            {
                int c = cell(x, y);
                uint mean = Argb(sum[c, 0] / sum[c, 4], sum[c, 1] / sum[c, 4], sum[c, 2] / sum[c, 4], sum[c, 3] / sum[c, 4]);
                return nOperation(p, mean, (x - r.Left) % nSize - (nSize - 1) / 2.0, (y - r.Top) % nSize - (nSize - 1) / 2.0);
            });
            return true;
        }
    }
}
