// Stand-in for the native imaging engine that src/ wraps and that can't be had: the CCoreImaging
// struct, the engine's managed state and the helpers that every entry point shares. The pixel
// work is done on a System.Drawing.Bitmap (32 bpp ARGB, GDI+ through libgdiplus on Linux).
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Lorrotor
{
    /// <summary>
    /// The unmanaged engine instance the wrapper holds a pointer to; it reaches the managed state
    /// through a GCHandle.
    /// </summary>
    public struct CCoreImaging
    {
        internal IntPtr hEngine;
    }

    /// <summary>
    /// The engine's state: the image and every setting that the entry points read and write.
    /// </summary>
    internal sealed class CoreImagingEngine
    {
        public Bitmap Image;
        public CoreImagingFormat Format = CoreImagingFormat.Default;
        public CoreImagingFormat FormatOriginal = CoreImagingFormat.Default;
        public CoreImagingFormat FormatDefault = CoreImagingFormat.PNG;
        public uint BackgroundColor = 0xFFFFFF;
        public uint BackgroundOpacity = 100;
        public bool Transparency;
        public int TransparencyMask = -1;
        public uint JPEGQuality = 80;
        public bool JPEGProgressive;
        public bool WebFilter;
        public uint PenColor;
        public uint PenOpacity = 100;
        public CoreImagingPen PenStyle = CoreImagingPen.Solid;
        public uint PenWidth = 1;
        public bool PenAntiAliasing = true;
        public int PenCap;
        public int CursorX;
        public int CursorY;
        public CoreImagingFont Font = new CoreImagingFont();
        public string FilePath = "";
        public IntPtr WideString;
        public IntPtr AnsiString;
    }

    /// <summary>The engine's font settings; a new one holds the default font.</summary>
    internal sealed class CoreImagingFont
    {
        public string Face = "Arial";
        public uint Size = 12;
        public uint Color;
        public uint Opacity = 100;
        public bool Bold;
        public bool Italic;
        public bool Underline;
        public bool Strikeout;
        public bool AntiAliasing = true;
        public CoreImagingAlignment Alignment = CoreImagingAlignment.Default;
        public uint Rotation;
    }

    /// <summary>
    /// Helpers shared by the entry points: the engine behind a pointer, regions, pixel loops,
    /// colours, pens and brushes, convolution and coordinate mapping.
    /// </summary>
    internal static unsafe class CoreImaging
    {
        public const uint Transparent = 0;

        /// <summary>The engine's state, or null for a null or destroyed instance.</summary>
        public static CoreImagingEngine Engine(CCoreImaging* pCoreImaging)
        {
            if (pCoreImaging == null || pCoreImaging->hEngine == IntPtr.Zero)
                return null;
            return (CoreImagingEngine)GCHandle.FromIntPtr(pCoreImaging->hEngine).Target;
        }

        /// <summary>The engine's state when it holds an image, else null.</summary>
        public static CoreImagingEngine Loaded(CCoreImaging* pCoreImaging)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            return e?.Image == null ? null : e;
        }

        /// <summary>
        /// Resolves a region: a width or height of 0 reaches to the edge, a part outside the image
        /// is clipped. False with no image or a region wholly outside it.
        /// </summary>
        public static bool Region(CCoreImaging* pCoreImaging, long nLeft, long nTop, long nWidth, long nHeight, out CoreImagingEngine e, out Rectangle r)
        {
            e = Loaded(pCoreImaging);
            r = Rectangle.Empty;
            if (e == null)
                return false;
            long nRight = nWidth == 0 ? e.Image.Width : Math.Min(e.Image.Width, nLeft + nWidth);
            long nBottom = nHeight == 0 ? e.Image.Height : Math.Min(e.Image.Height, nTop + nHeight);
            nLeft = Math.Max(0, nLeft);
            nTop = Math.Max(0, nTop);
            if (nLeft >= nRight || nTop >= nBottom)
                return false;
            r = Rectangle.FromLTRB((int)nLeft, (int)nTop, (int)nRight, (int)nBottom);
            return true;
        }

        /// <summary>The image's pixels as 0xAARRGGBB, row after row.</summary>
        public static uint[] Pixels(Bitmap image)
        {
            uint[] pixels = new uint[image.Width * image.Height];
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            fixed (uint* pPixels = pixels)
            {
                for (int y = 0; y < image.Height; y++)
                    Buffer.MemoryCopy((byte*)data.Scan0 + y * data.Stride, pPixels + y * image.Width, image.Width * 4L, image.Width * 4L);
            }
            image.UnlockBits(data);
            return pixels;
        }

        public static void SetPixels(Bitmap image, uint[] pixels)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            fixed (uint* pPixels = pixels)
            {
                for (int y = 0; y < image.Height; y++)
                    Buffer.MemoryCopy(pPixels + y * image.Width, (byte*)data.Scan0 + y * data.Stride, image.Width * 4L, image.Width * 4L);
            }
            image.UnlockBits(data);
        }

        /// <summary>
        /// Runs nOperation(pixel, x, y) over every pixel of the region and stores what it returns.
        /// </summary>
        public static bool ForEachPixel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, Func<uint, int, int, uint> nOperation)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            ForEachPixel(e, r, nOperation);
            return true;
        }

        public static void ForEachPixel(CoreImagingEngine e, Rectangle r, Func<uint, int, int, uint> nOperation)
        {
            uint[] pixels = Pixels(e.Image);
            int nStride = e.Image.Width;
            for (int y = r.Top; y < r.Bottom; y++)
                for (int x = r.Left; x < r.Right; x++)
                    pixels[y * nStride + x] = nOperation(pixels[y * nStride + x], x, y);
            SetPixels(e.Image, pixels);
        }

        public static int A(uint nArgb) => (int)(nArgb >> 24);
        public static int R(uint nArgb) => (int)(nArgb >> 16) & 0xFF;
        public static int G(uint nArgb) => (int)(nArgb >> 8) & 0xFF;
        public static int B(uint nArgb) => (int)nArgb & 0xFF;

        public static byte Clamp(double nValue) => (byte)Math.Max(0, Math.Min(255, Math.Round(nValue)));

        public static uint Argb(double nAlpha, double nRed, double nGreen, double nBlue)
        {
            return (uint)Clamp(nAlpha) << 24 | (uint)Clamp(nRed) << 16 | (uint)Clamp(nGreen) << 8 | Clamp(nBlue);
        }

        /// <summary>Weighted luminance, 0 to 255.</summary>
        public static double Luminance(uint nArgb) => 0.299 * R(nArgb) + 0.587 * G(nArgb) + 0.114 * B(nArgb);

        /// <summary>An opacity percentage (a larger value counts as 100) as an alpha of 0 to 255.</summary>
        public static uint Alpha(long nOpacity) => (uint)Clamp(Math.Min(100, Math.Max(0, nOpacity)) * 255 / 100.0);

        /// <summary>0xRRGGBB at an opacity percentage, as 0xAARRGGBB.</summary>
        public static uint Argb(long nColor, long nOpacity) => Alpha(nOpacity) << 24 | (uint)nColor & 0xFFFFFF;

        /// <summary>A background colour and opacity, -1 in either taking the engine's.</summary>
        public static uint Background(CoreImagingEngine e, long nColor, long nOpacity)
        {
            return Argb(nColor == -1 ? e.BackgroundColor : nColor, nOpacity == -1 ? e.BackgroundOpacity : nOpacity);
        }

        /// <summary>The pen's colour at its opacity as 0xAARRGGBB, -1 in either taking the current pen.</summary>
        public static uint PenArgb(CoreImagingEngine e, long nPenColor, long nPenOpacity)
        {
            return Argb(nPenColor == -1 ? e.PenColor : nPenColor, nPenOpacity == -1 ? e.PenOpacity : nPenOpacity);
        }

        /// <summary>nTop laid over nBottom at nOpacity percent of nTop's own alpha.</summary>
        public static uint Blend(uint nBottom, uint nTop, double nOpacity = 100)
        {
            double a = A(nTop) / 255.0 * Math.Min(100, nOpacity) / 100, ab = A(nBottom) / 255.0;
            double ao = a + ab * (1 - a);
            if (ao <= 0)
                return 0;
            Func<int, int, double> mix = (t, b) => (t * a + b * ab * (1 - a)) / ao;
            return Argb(ao * 255, mix(R(nTop), R(nBottom)), mix(G(nTop), G(nBottom)), mix(B(nTop), B(nBottom)));
        }

        public static Color ToColor(uint nArgb) => Color.FromArgb((int)nArgb);

        /// <summary>A Graphics on the image, anti-aliased as asked.</summary>
        public static Graphics Draw(CoreImagingEngine e, bool bAntiAliasing)
        {
            Graphics g = Graphics.FromImage(e.Image);
            g.SmoothingMode = bAntiAliasing ? SmoothingMode.AntiAlias : SmoothingMode.None;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            return g;
        }

        /// <summary>
        /// A pen from the arguments, -1 (and a style of Default or -1) taking the engine's
        /// current pen.
        /// </summary>
        public static Pen MakePen(CoreImagingEngine e, long nPenColor, long nPenOpacity, CoreImagingPen nPenStyle, long nPenWidth)
        {
            Pen pen = new Pen(ToColor(PenArgb(e, nPenColor, nPenOpacity)),
                nPenWidth == -1 ? e.PenWidth : nPenWidth);
            switch (nPenStyle <= CoreImagingPen.Default ? e.PenStyle : nPenStyle)
            {
                case CoreImagingPen.Dash: pen.DashStyle = DashStyle.Dash; break;
                case CoreImagingPen.Dot: pen.DashStyle = DashStyle.Dot; break;
                case CoreImagingPen.DashDot: pen.DashStyle = DashStyle.DashDot; break;
                case CoreImagingPen.DashDotDot: pen.DashStyle = DashStyle.DashDotDot; break;
            }
            return pen;
        }

        /// <summary>The pen's anti-aliasing: the argument, or the engine's for Unchanged.</summary>
        public static bool AntiAliasing(CoreImagingEngine e, CoreImagingState bAntiAliasing)
        {
            return bAntiAliasing == CoreImagingState.Unchanged ? e.PenAntiAliasing : bAntiAliasing == CoreImagingState.True;
        }

        /// <summary>A brush running from colour A to colour B across rBounds along nGradient.</summary>
        public static Brush MakeGradient(RectangleF rBounds, uint nColorA, uint nOpacityA, uint nColorB, uint nOpacityB, CoreImagingGradient nGradient)
        {
            float nAngle = nGradient == CoreImagingGradient.Vertical ? 90 : nGradient == CoreImagingGradient.DiagonalForward ? 45 : nGradient == CoreImagingGradient.DiagonalBackward ? 135 : 0;
            return new LinearGradientBrush(rBounds, ToColor(Argb(nColorA, nOpacityA)), ToColor(Argb(nColorB, nOpacityB)), nAngle);
        }

        /// <summary>
        /// Convolves the region with nKernel (odd sides), divided by nDivisor and plus nOffset,
        /// reading clamped at the image's edges; alpha too when bAlpha.
        /// </summary>
        public static void Convolve(CoreImagingEngine e, Rectangle r, double[,] nKernel, double nDivisor, double nOffset, bool bAlpha = false)
        {
            uint[] source = Pixels(e.Image);
            int nW = e.Image.Width, nH = e.Image.Height, nRows = nKernel.GetLength(0), nColumns = nKernel.GetLength(1);
            ForEachPixel(e, r, (p, x, y) =>
            {
                double a = 0, red = 0, green = 0, blue = 0;
                for (int j = 0; j < nRows; j++)
                    for (int i = 0; i < nColumns; i++)
                    {
                        double k = nKernel[j, i];
                        if (k == 0)
                            continue;
                        uint s = source[Math.Clamp(y + j - nRows / 2, 0, nH - 1) * nW + Math.Clamp(x + i - nColumns / 2, 0, nW - 1)];
                        a += k * A(s); red += k * R(s); green += k * G(s); blue += k * B(s);
                    }
                return Argb(bAlpha ? a / nDivisor : A(p), red / nDivisor + nOffset, green / nDivisor + nOffset, blue / nDivisor + nOffset);
            });
        }

        /// <summary>
        /// A Gaussian blur of the region with the given radii (0 leaves that direction as it is),
        /// as two passes of Convolve; alpha too when bAlpha.
        /// </summary>
        public static void Blur(CoreImagingEngine e, Rectangle r, uint nRadiusX, uint nRadiusY, bool bAlpha = false)
        {
            Func<uint, bool, double[,]> kernel = (nRadius, bVertical) =>
            {
                double[,] k = bVertical ? new double[2 * nRadius + 1, 1] : new double[1, 2 * nRadius + 1];
                for (int i = -(int)nRadius; i <= nRadius; i++)
                    k[bVertical ? i + nRadius : 0, bVertical ? 0 : i + nRadius] = Math.Exp(-i * i / (2.0 * Math.Max(1, nRadius / 2.0) * Math.Max(1, nRadius / 2.0)));
                return k;
            };
            double[,] kx = kernel(nRadiusX, false), ky = kernel(nRadiusY, true);
            if (nRadiusX > 0)
                Convolve(e, r, kx, kx.Cast<double>().Sum(), 0, bAlpha);
            if (nRadiusY > 0)
                Convolve(e, r, ky, ky.Cast<double>().Sum(), 0, bAlpha);
        }

        /// <summary>
        /// Remaps the region: for each target pixel, nMapping gives the source point it takes
        /// (image coordinates), sampled bilinearly when bAntiAliasing; a source point outside the
        /// region, or a null from nMapping, gives nOutside.
        /// </summary>
        public static void Map(CoreImagingEngine e, Rectangle r, bool bAntiAliasing, uint nOutside, Func<double, double, PointF?> nMapping)
        {
            uint[] source = Pixels(e.Image);
            int nW = e.Image.Width;
            Func<int, int, uint> at = (x, y) => source[Math.Clamp(y, r.Top, r.Bottom - 1) * nW + Math.Clamp(x, r.Left, r.Right - 1)];
            ForEachPixel(e, r, (p, x, y) =>
            {
                PointF? s = nMapping(x, y);
                if (s == null || s.Value.X < r.Left - 0.5 || s.Value.Y < r.Top - 0.5 || s.Value.X > r.Right - 0.5 || s.Value.Y > r.Bottom - 0.5)
                    return nOutside;
                if (!bAntiAliasing)
                    return at((int)Math.Round(s.Value.X), (int)Math.Round(s.Value.Y));
                int x0 = (int)Math.Floor(s.Value.X), y0 = (int)Math.Floor(s.Value.Y);
                double fx = s.Value.X - x0, fy = s.Value.Y - y0;
                uint p00 = at(x0, y0), p10 = at(x0 + 1, y0), p01 = at(x0, y0 + 1), p11 = at(x0 + 1, y0 + 1);
                Func<Func<uint, int>, double> lerp = c => (c(p00) * (1 - fx) + c(p10) * fx) * (1 - fy) + (c(p01) * (1 - fx) + c(p11) * fx) * fy;
                return Argb(lerp(A), lerp(R), lerp(G), lerp(B));
            });
        }

        /// <summary>Returns a UTF-16 string in the engine's buffer, freed at the next one.</summary>
        public static char* WideString(CCoreImaging* pCoreImaging, string sValue)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null)
                return null;
            Marshal.FreeHGlobal(e.WideString);
            e.WideString = Marshal.StringToHGlobalUni(sValue ?? "");
            return (char*)e.WideString;
        }

        /// <summary>Returns an ANSI string in the engine's buffer, freed at the next one.</summary>
        public static IntPtr AnsiString(CCoreImaging* pCoreImaging, string sValue)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e == null)
                return IntPtr.Zero;
            Marshal.FreeHGlobal(e.AnsiString);
            e.AnsiString = Marshal.StringToHGlobalAnsi(sValue ?? "");
            return e.AnsiString;
        }
    }
}
