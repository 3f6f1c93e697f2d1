// Stand-in for the native imaging engine: effects entry points.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static Lorrotor.CoreImaging;
using static Lorrotor.CoreImagingEffects;

namespace Lorrotor
{
    public unsafe partial class LorrotorImaging
    {
        private static bool CoreImagingFilterTileReflect(CCoreImaging* pCoreImaging, int nAngle, uint nSize, int nCurvature, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return CoreImagingNative.FilterTileReflect(pCoreImaging, nAngle, nSize, nCurvature, bAlphaBlending, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>A screen pattern (Grid, Stripes, Diagonal or Dots): its pixels darkened to half.</summary>
        private static bool CoreImagingFilterVideo(CCoreImaging* pCoreImaging, CoreImagingVideo nVideo, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
            {
                bool bDark = nVideo switch
                {
                    CoreImagingVideo.Stripes => y % 2 == 1,
                    CoreImagingVideo.Diagonal => (x + y) % 3 == 2,
                    CoreImagingVideo.Dots => x % 2 == 1 || y % 2 == 1,
                    _ => x % 3 == 2 || y % 3 == 2
                };
                return bDark ? Argb(A(p), R(p) / 2.0, G(p) / 2.0, B(p) / 2.0) : p;
            });
        }

        /// <summary>Sine waves of length nWave and height nAmplitude: rows move sideways, columns up and down.</summary>
        private static bool CoreImagingFilterWave(CCoreImaging* pCoreImaging, uint nWave, uint nAmplitude, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double k = 2 * Math.PI / Math.Max(1, nWave);
            return Distort(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (r, x, y) =>
                new PointF((float)(x + nAmplitude * Math.Sin(k * (y - r.Top))), (float)(y + nAmplitude * Math.Sin(k * (x - r.Left)))));
        }

        private static bool CoreImagingFilterWhirl(CCoreImaging* pCoreImaging, int nWhirl, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return WhirlPinch(pCoreImaging, nWhirl, 0, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }

        private static bool CoreImagingFilterWhirlPinch(CCoreImaging* pCoreImaging, int nWhirl, int nPinch, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return WhirlPinch(pCoreImaging, nWhirl, nPinch, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// A border drawn with the pen along the image's edge, its corners rounded by nRadius and
        /// the background outside them; without bKeepSize the canvas first grows by the pen's width.
        /// </summary>
        private static bool Imaging_Effect_Border(CCoreImaging* pCoreImaging, uint nRadius, bool bKeepSize, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing, int nBackgroundColor, int nBackgroundOpacity)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null)
                return false;
            using Pen pen = MakePen(e, nPenColor, nPenOpacity, nPenStyle, nPenWidth);
            uint nBackground = Background(e, nBackgroundColor, nBackgroundOpacity);
            int nGrow = (int)Math.Ceiling(pen.Width);
            if (!bKeepSize)
                Grow(e, nGrow, nGrow, nGrow, nGrow, nBackground);
            float nInset = pen.Width / 2;
            using GraphicsPath path = CoreImagingDraw.RoundRectangleFigure(nRadius)(new RectangleF(nInset, nInset, Math.Max(0.01f, e.Image.Width - pen.Width), Math.Max(0.01f, e.Image.Height - pen.Width)));
            using GraphicsPath outside = new GraphicsPath(FillMode.Alternate);
            outside.AddRectangle(new Rectangle(0, 0, e.Image.Width, e.Image.Height));
            outside.AddPath(path, false);
            using SolidBrush brush = new SolidBrush(ToColor(nBackground));
            using Graphics g = Draw(e, AntiAliasing(e, bPenAntiAliasing));
            g.CompositingMode = CompositingMode.SourceCopy;
            g.FillPath(brush, outside);
            g.CompositingMode = CompositingMode.SourceOver;
            g.DrawPath(pen, path);
            return true;
        }

        private static bool Imaging_Effect_Button(CCoreImaging* pCoreImaging, uint nSize, bool bSunken, bool bSmooth, uint nLightColor, uint nLightOpacity, uint nDarkColor, uint nDarkOpacity)
        {
            return CoreImagingNative.EffectButton(pCoreImaging, nSize, bSunken, bSmooth, nLightColor, nLightOpacity, nDarkColor, nDarkOpacity);
        }
    }

    internal static unsafe partial class CoreImagingNative
    {
        /// <summary>
        /// Raised edges nSize wide round the image: light over the top and left, dark over the
        /// bottom and right (swapped when bSunken), fading inwards when bSmooth.
        /// </summary>
        internal static bool EffectButton(CCoreImaging* pCoreImaging, uint nSize, bool bSunken, bool bSmooth, uint nLightColor, uint nLightOpacity, uint nDarkColor, uint nDarkOpacity)
        {
            uint nLight = Argb(nLightColor, nLightOpacity), nDark = Argb(nDarkColor, nDarkOpacity);
            return Rim(pCoreImaging, 0, 0, 0, 0, nSize, bSmooth ? 100u : 0u, bSunken ? nDark : nLight, bSunken ? nLight : nDark);
        }

        /// <summary>nColor over the colour of every pixel at nOpacity, its alpha kept.</summary>
        internal static bool EffectColorOverlay(CCoreImaging* pCoreImaging, uint nColor, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) => Overlay(p, Argb(nColor, nOpacity)));
        }

        /// <summary>A white and black bevel nSize wide inside the region; bInvert makes it pressed.</summary>
        internal static bool EffectInnerBevel(CCoreImaging* pCoreImaging, uint nSize, uint nSmoothness, bool bInvert, uint nLightOpacity, uint nDarkOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            uint nLight = Argb(0xFFFFFF, nLightOpacity), nDark = Argb(0, nDarkOpacity);
            return Rim(pCoreImaging, nLeft, nTop, nWidth, nHeight, nSize, nSmoothness, bInvert ? nDark : nLight, bInvert ? nLight : nDark);
        }

        /// <summary>
        /// A glow of nColor at nOpacity fading over nSize pixels from the region's edges inwards,
        /// or from its centre outwards with bCenter; linear when bPrecise, else softer (squared).
        /// </summary>
        internal static bool EffectInnerGlow(CCoreImaging* pCoreImaging, uint nSize, uint nColor, uint nOpacity, bool bCenter, bool bPrecise, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            ForEachPixel(e, r, (p, x, y) =>
            {
                double cx = x - (r.Left + r.Right - 1) / 2.0, cy = y - (r.Top + r.Bottom - 1) / 2.0;
                double f = Math.Max(0, 1 - (bCenter ? Math.Sqrt(cx * cx + cy * cy) : EdgeDistance(r, x, y)) / Math.Max(1, nSize));
                return Overlay(p, Argb(nColor, nOpacity), 100 * (bPrecise ? f : f * f));
            });
            return true;
        }

        /// <summary>Mask in the effect's form: the same masking, with the core mask enum.</summary>
        internal static bool EffectMask(CCoreImaging* pCoreImaging, uint nMaskColor, uint nMaskOpacity, CoreImagingMask nMask, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return LorrotorImaging.LorrotorImagingMask(pCoreImaging, nMaskColor, nMaskOpacity, (LorrotorImagingMask)nMask, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>A glow of nColor round the opaque parts, nSize wide and blurred by nBlur.</summary>
        internal static bool EffectOuterGlow(CCoreImaging* pCoreImaging, uint nSize, uint nBlur, uint nColor, uint nOpacity, bool bKeepSize)
        {
            return Halo(pCoreImaging, (int)nSize, 0, 0, nBlur, nColor, nOpacity, bKeepSize);
        }

        /// <summary>
        /// A drop shadow nSize away from a light at nAngle degrees (counter-clockwise from the right,
        /// so 135 throws it down and right), blurred by nBlur.
        /// </summary>
        internal static bool EffectShadow(CCoreImaging* pCoreImaging, uint nSize, uint nBlur, uint nColor, uint nOpacity, uint nAngle, bool bKeepSize)
        {
            double a = nAngle * Math.PI / 180;
            return Halo(pCoreImaging, 0, (int)Math.Round(-nSize * Math.Cos(a)), (int)Math.Round(nSize * Math.Sin(a)), nBlur, nColor, nOpacity, bKeepSize);
        }

        /// <summary>The alpha fades from full nSize pixels inside the region's edges to nOpacity at them.</summary>
        internal static bool EffectSoftenBorder(CCoreImaging* pCoreImaging, uint nSize, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            double o = Math.Min(100, nOpacity) / 100.0;
            ForEachPixel(e, r, (p, x, y) => (uint)Clamp(A(p) * (o + (1 - o) * Math.Min(1, EdgeDistance(r, x, y) / (double)Math.Max(1, nSize)))) << 24 | p & 0xFFFFFF);
            return true;
        }

        /// <summary>
        /// FilterBlinds: every other band of nSize rows (columns when bVertical, the other bands
        /// when bInvert) becomes a slat of nColor at nOpacity, laid over the pixels with bAlphaBlending.
        /// </summary>
        internal static bool FilterBlinds(CCoreImaging* pCoreImaging, uint nSize, bool bVertical, bool bInvert, uint nColor, uint nOpacity, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            uint nSlat = Argb(nColor, nOpacity);
            return ForEachPixel(pCoreImaging, nLeft, nTop, nWidth, nHeight, (p, x, y) =>
                ((bVertical ? x : y) / Math.Max(1, nSize) % 2 == 0) != bInvert ? (bAlphaBlending ? Blend(p, nSlat) : nSlat) : p);
        }

        /// <summary>
        /// FilterCheckerboard: squares of nSize in the light and dark colours (-1: the engine's
        /// background and pen colours) laid over the image at nOpacity.
        /// </summary>
        internal static bool FilterCheckerboard(CCoreImaging* pCoreImaging, uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint nLight = Argb(nColorLight == -1 ? e.BackgroundColor : (uint)nColorLight, 100), nDark = Argb(nColorDark == -1 ? e.PenColor : (uint)nColorDark, 100);
            int s = (int)Math.Max(1, nSize);
            ForEachPixel(e, r, (p, x, y) => Blend(p, ((x - r.Left) / s + (y - r.Top) / s) % 2 == 0 ? nLight : nDark, Math.Min(100, nOpacity)));
            return true;
        }

        /// <summary>FilterCylinder: the region wrapped round an upright cylinder (a lying one when bVertical).</summary>
        internal static bool FilterCylinder(CCoreImaging* pCoreImaging, bool bVertical, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Radial(pCoreImaging, nLeft, nTop, nWidth, nHeight, true, (u, v, d) =>
                bVertical ? (u, Math.Asin(v) * 2 / Math.PI) : (Math.Asin(u) * 2 / Math.PI, v));
        }

        /// <summary>
        /// FilterFractalTrace: the point c of the region (spanning -2..1 by -1.5..1.5) takes the
        /// source at z after nDepth steps of z = z * z + c from z = c (until it escapes), wrapped
        /// back into the region.
        /// </summary>
        internal static bool FilterFractalTrace(CCoreImaging* pCoreImaging, uint nDepth, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Radial(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (u, v, d) =>
            {
                double cr = 1.5 * u - 0.5, ci = 1.5 * v, zr = cr, zi = ci;
                for (uint i = 0; i < nDepth && zr * zr + zi * zi <= 4; i++)
                    (zr, zi) = (zr * zr - zi * zi + cr, 2 * zr * zi + ci);
                return (Wrap((zr + 0.5) / 1.5, -1, 2), Wrap(zi / 1.5, -1, 2));
            });
        }

        /// <summary>
        /// FilterIllusion: nAmount copies of the region, each smaller by 1 / (nAmount + 1) of its
        /// size, laid one inside the other towards the centre.
        /// </summary>
        internal static bool FilterIllusion(CCoreImaging* pCoreImaging, uint nAmount, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Radial(pCoreImaging, nLeft, nTop, nWidth, nHeight, true, (u, v, d) =>
            {
                double s = 1 - Math.Min(nAmount, Math.Floor((1 - Math.Max(Math.Abs(u), Math.Abs(v))) * (nAmount + 1))) / (nAmount + 1);
                return (u / s, v / s);
            });
        }

        /// <summary>
        /// FilterLens: a glass half-sphere over the region's inscribed ellipse, refractive index
        /// 1 + nRefraction / 10, bending vertical rays by Snell's law onto the image; with
        /// bBackgroundClear the background fills what lies outside the lens.
        /// </summary>
        internal static bool FilterLens(CCoreImaging* pCoreImaging, uint nRefraction, bool bAntiAliasing, bool bBackgroundClear, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double n = 1 / (1 + nRefraction / 10.0);
            return Radial(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (u, v, d) =>
            {
                if (d >= 1)
                    return bBackgroundClear ? null : (u, v);
                double z = Math.Sqrt(1 - d * d), g = n * z - Math.Sqrt(1 - n * n * (1 - z * z)), f = 1 + z * g / (n - g * z);
                return (u * f, v * f);
            }, true, nBackgroundColor, nBackgroundOpacity);
        }

        /// <summary>
        /// FilterLensFlare: light added round (nX, nY): a bright core, a ring and a horizontal streak,
        /// their reach a tenth of the region's diagonal.
        /// </summary>
        internal static bool FilterLensFlare(CCoreImaging* pCoreImaging, uint nX, uint nY, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            double nReach = Math.Sqrt(r.Width * r.Width + r.Height * r.Height) / 10;
            ForEachPixel(e, r, (p, x, y) =>
            {
                double dx = x - (double)nX, dy = y - (double)nY, d = Math.Sqrt(dx * dx + dy * dy);
                double nLight = Math.Exp(-d * d / (nReach * nReach)) + 0.4 * Math.Exp(-Math.Pow((d - 1.5 * nReach) / (0.1 * nReach), 2)) + 0.3 * Math.Exp(-Math.Abs(dy) / 2 - Math.Abs(dx) / (3 * nReach));
                return Blend(p, Argb(255 * Math.Min(1, nLight), 255, 245, 220));
            });
            return true;
        }

        /// <summary>
        /// FilterOffset: the content moves by nHorizontal, nVertical; what uncovers wraps round
        /// (Wrap), is the background (Background) or repeats the edge pixels (RepeatEdge).
        /// </summary>
        internal static bool FilterOffset(CCoreImaging* pCoreImaging, int nHorizontal, int nVertical, CoreImagingOffset nOffset, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Distort(pCoreImaging, nLeft, nTop, nWidth, nHeight, false, (r, x, y) =>
            {
                double sx = x - nHorizontal, sy = y - nVertical;
                return nOffset == CoreImagingOffset.Wrap ? new PointF((float)Wrap(sx, r.Left, r.Width), (float)Wrap(sy, r.Top, r.Height))
                    : nOffset == CoreImagingOffset.RepeatEdge ? new PointF((float)Math.Clamp(sx, r.Left, r.Right - 1), (float)Math.Clamp(sy, r.Top, r.Bottom - 1))
                    : new PointF((float)sx, (float)sy);
            }, true, nBackgroundColor, nBackgroundOpacity);
        }

        /// <summary>FilterPinch: the centre pinched in by nPinch percent, bulged out when negative.</summary>
        internal static bool FilterPinch(CCoreImaging* pCoreImaging, int nPinch, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return WhirlPinch(pCoreImaging, 0, nPinch, bAntiAliasing, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Waves of length nWave and height nAmplitude moving each column up and down (each row
        /// sideways when bVertical); a saw-tooth with bSaw, the other way round with bInvert.
        /// </summary>
        internal static bool FilterRipple(CCoreImaging* pCoreImaging, uint nWave, uint nAmplitude, bool bVertical, bool bSaw, bool bInvert, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double nLength = Math.Max(1, nWave), a = bInvert ? -(double)nAmplitude : nAmplitude;
            Func<double, double> wave = t => bSaw ? 2 * (t / nLength - Math.Round(t / nLength)) : Math.Sin(2 * Math.PI * t / nLength);
            return Distort(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (r, x, y) =>
                bVertical ? new PointF((float)(x + a * wave(y - r.Top)), (float)y) : new PointF((float)x, (float)(y + a * wave(x - r.Left))));
        }

        /// <summary>
        /// The region cut into nFrequency horizontal stripes (vertical with bVertical), moved
        /// along their length by nAmplitude, even ones forwards and odd ones back (the other way
        /// with bInvert); what uncovers is the background.
        /// </summary>
        internal static bool FilterStripe(CCoreImaging* pCoreImaging, uint nFrequency, uint nAmplitude, bool bVertical, bool bInvert, bool bAntiAliasing, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Distort(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (r, x, y) =>
            {
                long nStripe = bVertical ? (long)(x - r.Left) * nFrequency / r.Width : (long)(y - r.Top) * nFrequency / r.Height;
                double s = (nStripe % 2 == 0) != bInvert ? nAmplitude : -(double)nAmplitude;
                return bVertical ? new PointF((float)x, (float)(y - s)) : new PointF((float)(x - s), (float)y);
            }, true, nBackgroundColor, nBackgroundOpacity);
        }

        /// <summary>
        /// Tiles of nSize in a grid turned by nAngle degrees, each showing its own content mirrored
        /// about its centre, bent by nCurvature (mirrored back at the region's edges); with
        /// bAlphaBlending laid over the original.
        /// </summary>
        internal static bool FilterTileReflect(CCoreImaging* pCoreImaging, int nAngle, uint nSize, int nCurvature, bool bAlphaBlending, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            double a = nAngle * Math.PI / 180, cos = Math.Cos(a), sin = Math.Sin(a), nHalf = Math.Max(1, nSize / 2.0), k = nCurvature / 10.0;
            double cx = (r.Left + r.Right - 1) / 2.0, cy = (r.Top + r.Bottom - 1) / 2.0;
            Func<double, double> reflect = t =>
            {
                double c = 2 * nHalf * Math.Round(t / (2 * nHalf)), f = (t - c) / nHalf;
                return c - f * (1 + k * (1 - f * f)) * nHalf;
            };
            uint[] before = Pixels(e.Image);
            Map(e, r, true, Transparent, (x, y) =>
            {
                double p = reflect((x - cx) * cos + (y - cy) * sin), q = reflect((y - cy) * cos - (x - cx) * sin);
                return new PointF((float)Mirror(cx + p * cos - q * sin, r.Left, r.Width), (float)Mirror(cy + p * sin + q * cos, r.Top, r.Height));
            });
            if (bAlphaBlending)
                ForEachPixel(e, r, (p, x, y) => Blend(before[y * e.Image.Width + x], p));
            return true;
        }
    }

    /// <summary>Helpers shared by the effects entry points.</summary>
    internal static unsafe class CoreImagingEffects
    {
        /// <summary>
        /// Remaps the region with Map: nMapping(r, x, y) gives each target pixel's source point;
        /// what falls outside is transparent, or with bBackground the background (-1 = the engine's).
        /// </summary>
        public static bool Distort(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, bool bAntiAliasing, Func<Rectangle, double, double, PointF?> nMapping, bool bBackground = false, int nBackgroundColor = -1, int nBackgroundOpacity = -1)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            Map(e, r, bAntiAliasing, bBackground ? Background(e, nBackgroundColor, nBackgroundOpacity) : Transparent, (x, y) => nMapping(r, x, y));
            return true;
        }

        /// <summary>
        /// Distort in coordinates where the region's inscribed ellipse is the unit circle:
        /// nMapping(u, v, d) gives the source (u, v), or null for outside, d being the distance
        /// from the centre.
        /// </summary>
        public static bool Radial(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, bool bAntiAliasing, Func<double, double, double, (double, double)?> nMapping, bool bBackground = false, int nBackgroundColor = -1, int nBackgroundOpacity = -1)
        {
            return Distort(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (r, x, y) =>
            {
                double rx = r.Width / 2.0, ry = r.Height / 2.0, cx = r.Left + rx - 0.5, cy = r.Top + ry - 0.5, u = (x - cx) / rx, v = (y - cy) / ry;
                (double U, double V)? s = nMapping(u, v, Math.Sqrt(u * u + v * v));
                return s == null ? null : new PointF((float)(cx + s.Value.U * rx), (float)(cy + s.Value.V * ry));
            }, bBackground, nBackgroundColor, nBackgroundOpacity);
        }

        /// <summary>
        /// Whirl and pinch inside the region's ellipse: a point at distance d from the centre takes
        /// the source turned by nWhirl degrees times (1 - d)^2 and moved out by sin(pi d / 2)^-a,
        /// a = nPinch / 100 (negative bulges).
        /// </summary>
        public static bool WhirlPinch(CCoreImaging* pCoreImaging, int nWhirl, int nPinch, bool bAntiAliasing, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            double a = Math.Clamp(nPinch / 100.0, -1, 1);
            return Radial(pCoreImaging, nLeft, nTop, nWidth, nHeight, bAntiAliasing, (u, v, d) =>
            {
                if (d >= 1 || d == 0)
                    return (u, v);
                double f = Math.Pow(Math.Sin(Math.PI / 2 * d), -a), t = nWhirl * Math.PI / 180 * (1 - d) * (1 - d);
                return (f * (u * Math.Cos(t) - v * Math.Sin(t)), f * (u * Math.Sin(t) + v * Math.Cos(t)));
            });
        }

        /// <summary>t brought into [nStart, nStart + nLength) by whole lengths.</summary>
        public static double Wrap(double t, double nStart, double nLength) => t - nLength * Math.Floor((t - nStart) / nLength);

        /// <summary>t reflected back into [nStart, nStart + nLength - 1] at its ends, as by mirrors.</summary>
        public static double Mirror(double t, double nStart, double nLength)
        {
            double nSpan = Math.Max(1, nLength - 1), u = Wrap(t - nStart, 0, 2 * nSpan);
            return nStart + (u <= nSpan ? u : 2 * nSpan - u);
        }

        /// <summary>A pixel's distance from the nearest side of r, 0 on the edge pixels.</summary>
        public static int EdgeDistance(Rectangle r, int x, int y) => Math.Min(Math.Min(x - r.Left, r.Right - 1 - x), Math.Min(y - r.Top, r.Bottom - 1 - y));

        /// <summary>nArgb laid over the pixel's colour at nOpacity percent of its alpha, the pixel's alpha kept.</summary>
        public static uint Overlay(uint nPixel, uint nArgb, double nOpacity = 100) => Blend(nPixel | 0xFF000000, nArgb, nOpacity) & 0xFFFFFF | nPixel & 0xFF000000;

        /// <summary>
        /// Shades a rim nSize wide inside the region: nTopLeft over its top and left sides,
        /// nBottomRight over its bottom and right, fading inwards over the inner nSmoothness
        /// percent of the rim; the alpha is kept.
        /// </summary>
        public static bool Rim(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nSize, uint nSmoothness, uint nTopLeft, uint nBottomRight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            ForEachPixel(e, r, (p, x, y) =>
            {
                int d = EdgeDistance(r, x, y);
                bool bTopLeft = Math.Min(x - r.Left, y - r.Top) <= Math.Min(r.Right - 1 - x, r.Bottom - 1 - y);
                return d >= nSize ? p : Overlay(p, bTopLeft ? nTopLeft : nBottomRight, 100 * Math.Min(1, (1 - d / (double)nSize) * 100 / Math.Max(1, nSmoothness)));
            });
            return true;
        }

        /// <summary>Grows the canvas by the given margins, the new area nBackground.</summary>
        public static void Grow(CoreImagingEngine e, int nLeft, int nTop, int nRight, int nBottom, uint nBackground)
        {
            CoreImagingGeometry.Redraw(e, e.Image.Width + nLeft + nRight, e.Image.Height + nTop + nBottom, nBackground,
                new Matrix(1, 0, 0, 1, nLeft, nTop), InterpolationMode.NearestNeighbor, true);
        }

        /// <summary>
        /// Lays a halo of nColor at nOpacity under the image: the shape of its opaque parts grown
        /// by nSpread, moved by nDx, nDy and blurred by nBlur. Without bKeepSize the canvas first
        /// grows, transparent, to hold it.
        /// </summary>
        public static bool Halo(CCoreImaging* pCoreImaging, int nSpread, int nDx, int nDy, uint nBlur, uint nColor, uint nOpacity, bool bKeepSize)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null)
                return false;
            int m = nSpread + (int)nBlur;
            if (!bKeepSize)
                Grow(e, Math.Max(0, m - nDx), Math.Max(0, m - nDy), Math.Max(0, m + nDx), Math.Max(0, m + nDy), Transparent);
            int nW = e.Image.Width, nH = e.Image.Height;
            uint[] image = Pixels(e.Image), halo = new uint[nW * nH];
            for (int y = 0; y < nH; y++)
                for (int x = 0; x < nW; x++)
                {
                    int a = 0;
                    for (int j = -nSpread; j <= nSpread; j++)
                        for (int i = -nSpread; i <= nSpread; i++)
                        {
                            int sx = x - nDx + i, sy = y - nDy + j;
                            if (i * i + j * j <= nSpread * nSpread && sx >= 0 && sy >= 0 && sx < nW && sy < nH)
                                a = Math.Max(a, A(image[sy * nW + sx]));
                        }
                    halo[y * nW + x] = Argb(a * Alpha(nOpacity) / 255.0, R(nColor), G(nColor), B(nColor));
                }
            CoreImagingEngine shade = new CoreImagingEngine { Image = new Bitmap(nW, nH, PixelFormat.Format32bppArgb) };
            SetPixels(shade.Image, halo);
            Blur(shade, new Rectangle(0, 0, nW, nH), nBlur, nBlur, true);
            halo = Pixels(shade.Image);
            shade.Image.Dispose();
            ForEachPixel(e, new Rectangle(0, 0, nW, nH), (p, x, y) => Blend(halo[y * nW + x], p));
            return true;
        }
    }
}
