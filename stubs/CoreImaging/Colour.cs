// Stand-in for the native imaging engine: colour entry points.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using static Lorrotor.CoreImaging;
using static Lorrotor.CoreImagingColour;

namespace Lorrotor
{
    /// <summary>
    /// Helpers the colour entry points share: level curves on channels, HSL, histograms.
    /// </summary>
    internal static unsafe class CoreImagingColour
    {
        /// <summary>The three colour channels.</summary>
        public static readonly CoreImagingChannel[] Colours = { CoreImagingChannel.Red, CoreImagingChannel.Green, CoreImagingChannel.Blue };

        /// <summary>
        /// Runs nLevel(channel, level) over the chosen channels of each pixel in the region: Red,
        /// Green, Blue and Alpha on their own levels, Gray on the luminance (moving all three
        /// colours by its change). True, so entry points can chain it after Region.
        /// </summary>
        public static bool Levels(CoreImagingEngine e, Rectangle r, CoreImagingChannel nChannel, Func<CoreImagingChannel, double, double> nLevel)
        {
            Func<CoreImagingChannel, double, double> level = (c, v) => (nChannel & c) != 0 ? nLevel(c, v) : v;
            ForEachPixel(e, r, (p, x, y) =>
            {
                double gray = level(CoreImagingChannel.Gray, Luminance(p)) - Luminance(p);
                return Argb(level(CoreImagingChannel.Alpha, A(p)), level(CoreImagingChannel.Red, R(p)) + gray,
                    level(CoreImagingChannel.Green, G(p)) + gray, level(CoreImagingChannel.Blue, B(p)) + gray);
            });
            return true;
        }

        /// <summary>Maps the levels nFrom..nTo linearly onto 0..255.</summary>
        public static double Stretch(double nLevel, double nFrom, double nTo) => (nLevel - nFrom) * 255 / Math.Max(1, nTo - nFrom);

        /// <summary>The pixels of the region, row after row.</summary>
        public static uint[] RegionPixels(CoreImagingEngine e, Rectangle r)
        {
            uint[] pixels = Pixels(e.Image);
            return Enumerable.Range(r.Top, r.Height).SelectMany(y => pixels.Skip(y * e.Image.Width + r.Left).Take(r.Width)).ToArray();
        }

        /// <summary>Hue (degrees), saturation and lightness (0 to 1) of a pixel.</summary>
        public static (double H, double S, double L) ToHsl(uint nArgb)
        {
            double r = R(nArgb) / 255.0, g = G(nArgb) / 255.0, b = B(nArgb) / 255.0;
            double max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b)), d = max - min, l = (max + min) / 2;
            if (d == 0)
                return (0, 0, l);
            double h = max == r ? (g - b) / d : max == g ? (b - r) / d + 2 : (r - g) / d + 4;
            return (h * 60, d / (1 - Math.Abs(2 * l - 1)), l);
        }

        /// <summary>A pixel of alpha nAlpha from hue (degrees, any turn), saturation and lightness (0 to 1).</summary>
        public static uint FromHsl(int nAlpha, double h, double s, double l)
        {
            double a = s * Math.Min(l, 1 - l);
            Func<int, double> f = n =>
            {
                double k = ((n + h / 30) % 12 + 12) % 12;
                return 255 * (l - a * Math.Max(-1, Math.Min(Math.Min(k - 3, 9 - k), 1)));
            };
            return Argb(nAlpha, f(0), f(8), f(4));
        }

        /// <summary>A pixel's level on a channel: Red, Green, Blue or Alpha, else the luminance.</summary>
        public static double Level(uint nArgb, CoreImagingChannel nChannel) => nChannel switch
        {
            CoreImagingChannel.Red => R(nArgb),
            CoreImagingChannel.Green => G(nArgb),
            CoreImagingChannel.Blue => B(nArgb),
            CoreImagingChannel.Alpha => A(nArgb),
            _ => Luminance(nArgb)
        };

        /// <summary>The image's histogram on a channel (see Level); null without image.</summary>
        public static long[] Histogram(CoreImagingEngine e, CoreImagingChannel nChannel)
        {
            if (e == null)
                return null;
            long[] histogram = new long[256];
            foreach (uint p in Pixels(e.Image))
                histogram[(int)Math.Round(Level(p, nChannel))]++;
            return histogram;
        }

        /// <summary>The pixels of each histogram level from nRangeFrom to nRangeTo (at most 255); empty without image.</summary>
        public static long[] HistogramRange(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        {
            int nFrom = (int)Math.Min(nRangeFrom, 256);
            return (Histogram(Loaded(pCoreImaging), nChannel) ?? new long[0]).Skip(nFrom).Take((int)Math.Min(nRangeTo, 255) - nFrom + 1).ToArray();
        }

        /// <summary>
        /// Draws a histogram as a bar graph filling rGraph (one bar a level, scaled to the tallest)
        /// over a background, both laid over the pixels of r, the part of rGraph on the image.
        /// </summary>
        public static bool DrawHistogram(CoreImagingEngine e, Rectangle r, Rectangle rGraph, long[] nHistogram, uint nBackground, uint nGraph)
        {
            long nMax = Math.Max(1, nHistogram.Max());
            double[] bars = Enumerable.Range(0, rGraph.Width).Select(i => Math.Round((double)nHistogram.Skip(i * 256 / rGraph.Width)
                .Take(Math.Max(1, (i + 1) * 256 / rGraph.Width - i * 256 / rGraph.Width)).Max() * rGraph.Height / nMax)).ToArray();
            ForEachPixel(e, r, (p, x, y) => rGraph.Bottom - y <= bars[x - rGraph.Left] ? Blend(Blend(p, nBackground), nGraph) : Blend(p, nBackground));
            return true;
        }
    }

    public unsafe partial class LorrotorImaging
    {
        // Mean, average and pixels count the pixels at each histogram level of the range; the
        // count takes the levels that occur, the percentile the share of all the image's pixels.
        private static float CoreImagingGetHistogramAverage(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        {
            long[] range = HistogramRange(pCoreImaging, nRangeFrom, nRangeTo, nChannel);
            return range.Length == 0 ? 0 : (float)range.Average();
        }

        private static uint CoreImagingGetHistogramCount(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        {
            return (uint)HistogramRange(pCoreImaging, nRangeFrom, nRangeTo, nChannel).Count(n => n > 0);
        }

        private static float CoreImagingGetHistogramMean(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo)
        {
            long[] range = HistogramRange(pCoreImaging, nRangeFrom, nRangeTo, CoreImagingChannel.All);
            return range.Sum() == 0 ? 0 : (float)range.Select((n, i) => n * (nRangeFrom + i)).Sum() / range.Sum();
        }

        private static float CoreImagingGetHistogramPercentile(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo, CoreImagingChannel nChannel)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            return e == null ? 0 : 100f * HistogramRange(pCoreImaging, nRangeFrom, nRangeTo, nChannel).Sum() / (e.Image.Width * e.Image.Height);
        }

        private static uint CoreImagingGetHistogramPixels(CCoreImaging* pCoreImaging, uint nRangeFrom, uint nRangeTo)
        {
            return (uint)HistogramRange(pCoreImaging, nRangeFrom, nRangeTo, CoreImagingChannel.All).Sum();
        }

        /// <summary>Draws the channel's histogram on the image at nLeft, nTop in nWidth x nHeight.</summary>
        private static bool CoreImagingInsertHistogram(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nBackgroundColor, uint nGraphColor, uint nBackgroundOpacity, uint nGraphOpacity, CoreImagingChannel nChannel)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            Rectangle rGraph = Rectangle.FromLTRB(nLeft, nTop, nWidth == 0 ? r.Right : nLeft + (int)nWidth, nHeight == 0 ? r.Bottom : nTop + (int)nHeight);
            return DrawHistogram(e, r, rGraph, Histogram(e, nChannel), Argb(nBackgroundColor, nBackgroundOpacity), Argb(nGraphColor, nGraphOpacity));
        }

        /// <summary>Replaces the image by a nWidth x nHeight graph of its channel's histogram.</summary>
        private static bool CoreImagingSaveHistogramToImage(CCoreImaging* pCoreImaging, uint nWidth, uint nHeight, uint nBackgroundColor, uint nGraphColor, uint nBackgroundOpacity, uint nGraphOpacity, CoreImagingChannel nChannel)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null)
                return false;
            long[] histogram = Histogram(e, nChannel);
            Rectangle r = new Rectangle(0, 0, nWidth == 0 ? e.Image.Width : (int)nWidth, nHeight == 0 ? e.Image.Height : (int)nHeight);
            e.Image.Dispose();
            e.Image = new Bitmap(r.Width, r.Height, PixelFormat.Format32bppArgb);
            return DrawHistogram(e, r, r, histogram, Argb(nBackgroundColor, nBackgroundOpacity), Argb(nGraphColor, nGraphOpacity));
        }

        /// <summary>
        /// Lowers the opacity by nMaskOpacity percent on pixels of nMaskColor (Normal) or on all
        /// others (Invert), or lays nMaskColor over the region at nMaskOpacity (Overlay).
        /// </summary>
        internal static bool LorrotorImagingMask(CCoreImaging* pCoreImaging, uint nMaskColor, uint nMaskOpacity, LorrotorImagingMask nMask, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (nMask == Lorrotor.LorrotorImagingMask.LorrotorImagingMaskOverlay)
                return CoreImagingNative.ColorOverlay(pCoreImaging, nMaskColor, nMaskOpacity, nLeft, nTop, nWidth, nHeight);
            bool bInvert = nMask == Lorrotor.LorrotorImagingMask.LorrotorImagingMaskInvert;
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
                ((p & 0xFFFFFF) == (nMaskColor & 0xFFFFFF)) != bInvert ? Argb(A(p) * (1 - Alpha(nMaskOpacity) / 255.0), R(p), G(p), B(p)) : p);
        }

        /// <summary>
        /// Sets the region's opacity; without transparency the pixels are laid at that opacity over
        /// the background colour (-1: the engine's) instead.
        /// </summary>
        private static bool LorrotorImagingOpacity(CCoreImaging* pCoreImaging, uint nOpacity, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint nBackground = Background(e, nBackgroundColor, nBackgroundOpacity);
            ForEachPixel(e, r, (p, x, y) => e.Transparency ? Alpha(nOpacity) << 24 | p & 0xFFFFFF : Blend(nBackground, p, nOpacity));
            return true;
        }
    }

    internal static unsafe partial class CoreImagingNative
    {
        /// <summary>
        /// Stretches each colour channel of the region from its lowest to its highest level onto
        /// 0..255; a channel with one level only stays as it is.
        /// </summary>
        internal static bool AutoColorLevel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint[] pixels = RegionPixels(e, r);
            var nMin = Colours.ToDictionary(c => c, c => pixels.Min(p => Level(p, c)));
            var nMax = Colours.ToDictionary(c => c, c => pixels.Max(p => Level(p, c)));
            return Levels(e, r, CoreImagingChannel.Color, (c, v) => nMin[c] == nMax[c] ? v : Stretch(v, nMin[c], nMax[c]));
        }

        /// <summary>
        /// Stretches the region's luminance range onto 0..255, the same on each colour; a region of
        /// one luminance stays as it is.
        /// </summary>
        internal static bool AutoContrast(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            double[] luminance = RegionPixels(e, r).Select(Luminance).ToArray();
            double nMin = luminance.Min(), nMax = luminance.Max();
            return Levels(e, r, CoreImagingChannel.Color, (c, v) => nMin == nMax ? v : Stretch(v, nMin, nMax));
        }

        /// <summary>Keeps the given colour channels (Gray: the luminance) and clears the others.</summary>
        internal static bool Channel(CCoreImaging* pCoreImaging, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (nChannel.HasFlag(CoreImagingChannel.Gray))
                return Grayscale(pCoreImaging, nLeft, nTop, nWidth, nHeight);
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, ~nChannel & CoreImagingChannel.Color, (c, v) => 0);
        }

        /// <summary>Lays nColor over the region at nOpacity.</summary>
        internal static bool ColorOverlay(CCoreImaging* pCoreImaging, uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) => Blend(p, Argb(nColor, 100), nOpacity));
        }

        /// <summary>Maps each pixel's luminance onto nColor: black stays black, white becomes nColor.</summary>
        internal static bool ColorTone(CCoreImaging* pCoreImaging, uint nColor, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
                Argb(A(p), R(nColor) * Luminance(p) / 255, G(nColor) * Luminance(p) / 255, B(nColor) * Luminance(p) / 255));
        }

        /// <summary>Sets each pixel to the gray of its HSL lightness, (max + min) / 2.</summary>
        internal static bool Desaturate(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.AdjustSaturation(pCoreImaging, -100, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>Turns the region black and white by Floyd-Steinberg error diffusion of the luminance.</summary>
        internal static bool Dither(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            int nStride = r.Width + 2;
            double[] error = new double[nStride * (r.Height + 1)];
            ForEachPixel(e, r, (p, x, y) =>
            {
                int i = (y - r.Top) * nStride + x - r.Left + 1;
                double v = Luminance(p) + error[i], nLevel = v < 128 ? 0 : 255, d = v - nLevel;
                error[i + 1] += d * 7 / 16;
                error[i + nStride - 1] += d * 3 / 16;
                error[i + nStride] += d * 5 / 16;
                error[i + nStride + 1] += d / 16;
                return Argb(A(p), nLevel, nLevel, nLevel);
            });
            return true;
        }

        /// <summary>Sets each pixel to the gray of its weighted luminance.</summary>
        internal static bool Grayscale(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) => Argb(A(p), Luminance(p), Luminance(p), Luminance(p)));
        }

        /// <summary>Inverts the given channels: level to 255 - level.</summary>
        internal static bool Invert(CCoreImaging* pCoreImaging, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => 255 - v);
        }

        /// <summary>
        /// Sets red to the mean of green and blue where it exceeds that mean twice over (1.5 times
        /// when bAggressive).
        /// </summary>
        internal static bool RedEyeCorrection(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, bool bAggressive)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
                R(p) > (bAggressive ? 1.5 : 2) * (G(p) + B(p)) / 2 ? Argb(A(p), (G(p) + B(p)) / 2.0, G(p), B(p)) : p);
        }

        /// <summary>The classic sepia matrix on each pixel.</summary>
        internal static bool Sepia(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) => Argb(A(p),
                0.393 * R(p) + 0.769 * G(p) + 0.189 * B(p), 0.349 * R(p) + 0.686 * G(p) + 0.168 * B(p), 0.272 * R(p) + 0.534 * G(p) + 0.131 * B(p)));
        }

        /// <summary>Gives each pixel nColor's hue and saturation, keeping its own lightness.</summary>
        internal static bool Tint(CCoreImaging* pCoreImaging, uint nColor, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            var tint = ToHsl(nColor);
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) => FromHsl(A(p), tint.H, tint.S, ToHsl(p).L));
        }

        /// <summary>Adds nPercentage percent of the full level to the channels.</summary>
        internal static bool AdjustBrightness(CCoreImaging* pCoreImaging, int nPercentage, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => v + nPercentage * 255 / 100.0);
        }

        /// <summary>
        /// Shifts red, green and blue by nCyanRed, nMagentaGreen and nYellowBlue percent, weighted
        /// by how far each pixel's luminance lies in the tone range; bPreserveLuminosity then moves
        /// all three back to the pixel's luminance.
        /// </summary>
        internal static bool AdjustColorBalance(CCoreImaging* pCoreImaging, int nCyanRed, int nMagentaGreen, int nYellowBlue, CoreImagingTone nTone, bool bPreserveLuminosity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
            {
                double l = Luminance(p) / 255;
                double w = 2.55 * (nTone == CoreImagingTone.Shadows ? 1 - l : nTone == CoreImagingTone.Highlights ? l : 1 - Math.Abs(2 * l - 1));
                double red = R(p) + nCyanRed * w, green = G(p) + nMagentaGreen * w, blue = B(p) + nYellowBlue * w;
                double d = bPreserveLuminosity ? Luminance(p) - (0.299 * red + 0.587 * green + 0.114 * blue) : 0;
                return Argb(A(p), red + d, green + d, blue + d);
            });
        }

        /// <summary>Maps the levels nMin..nMax of the channels onto 0..255.</summary>
        internal static bool AdjustColorLevel(CCoreImaging* pCoreImaging, uint nMin, uint nMax, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => Stretch(v, nMin, nMax));
        }

        /// <summary>Scales the channels' distance from the mid level 128 by 1 + nPercentage / 100.</summary>
        internal static bool AdjustContrast(CCoreImaging* pCoreImaging, int nPercentage, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => 128 + (v - 128) * (100 + nPercentage) / 100.0);
        }

        /// <summary>Gamma nPercentage / 100 on the channels: level = 255 (level / 255)^(100 / nPercentage).</summary>
        internal static bool AdjustGamma(CCoreImaging* pCoreImaging, int nPercentage, CoreImagingChannel nChannel, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, nChannel, (c, v) => 255 * Math.Pow(v / 255, 100.0 / nPercentage));
        }

        internal static bool AdjustHue(CCoreImaging* pCoreImaging, int nHue, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return AdjustHueSaturation(pCoreImaging, nHue, 0, 0, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// In HSL: turns the hue by nHue degrees, scales the saturation by 1 + nSaturation / 100 and
        /// moves the lightness nLightness percent of the way to white (or, negative, to black).
        /// </summary>
        internal static bool AdjustHueSaturation(CCoreImaging* pCoreImaging, int nHue, int nSaturation, int nLightness, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double s = 1 + nSaturation / 100.0, l = nLightness / 100.0;
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
            {
                var hsl = ToHsl(p);
                return FromHsl(A(p), hsl.H + nHue, Math.Clamp(hsl.S * s, 0, 1), l > 0 ? hsl.L + (1 - hsl.L) * l : hsl.L * (1 + l));
            });
        }

        internal static bool AdjustLightness(CCoreImaging* pCoreImaging, int nLightness, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return AdjustHueSaturation(pCoreImaging, 0, 0, nLightness, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>Adds nRed, nGreen and nBlue levels to the red, green and blue channels.</summary>
        internal static bool AdjustRGB(CCoreImaging* pCoreImaging, int nRed, int nGreen, int nBlue, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r)
                && Levels(e, r, CoreImagingChannel.Color, (c, v) => v + (c == CoreImagingChannel.Red ? nRed : c == CoreImagingChannel.Green ? nGreen : nBlue));
        }

        internal static bool AdjustSaturation(CCoreImaging* pCoreImaging, int nSaturation, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return AdjustHueSaturation(pCoreImaging, 0, nSaturation, 0, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Removes a colour cast (gray world): scales each colour channel so that its mean over the
        /// region meets the mean of all three.
        /// </summary>
        internal static bool AutoColorEnhance(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint[] pixels = RegionPixels(e, r);
            var nMean = Colours.ToDictionary(c => c, c => pixels.Average(p => Level(p, c)));
            return Levels(e, r, CoreImagingChannel.Color, (c, v) => v * nMean.Values.Average() / Math.Max(1, nMean[c]));
        }
    }
}
