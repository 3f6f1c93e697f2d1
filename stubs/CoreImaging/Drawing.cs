// Stand-in for the native imaging engine: drawing entry points.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using static Lorrotor.CoreImaging;
using static Lorrotor.CoreImagingDraw;

namespace Lorrotor
{
    /// <summary>
    /// The drawing area's shared builders: the pen, the fills, the figures, and the few ways of
    /// putting them on the image.
    /// </summary>
    internal static unsafe class CoreImagingDraw
    {
        /// <summary>
        /// The pen for every stroke: MakePen's (-1 and a style of Default take the current pen) with
        /// the engine's pen cap on both ends.
        /// </summary>
        public static Func<CoreImagingEngine, Pen> PenBuilder(int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth)
        {
            return e =>
            {
                Pen pen = MakePen(e, nPenColor, nPenOpacity, nPenStyle, nPenWidth);
                pen.StartCap = pen.EndCap = e.PenCap == (int)LorrotorImagingDash.LorrotorImagingDashRound ? LineCap.Round : LineCap.Flat;
                return pen;
            };
        }

        /// <summary>
        /// The fill for every shape: a colour at an opacity, -1 (0xFFFFFFFF) in either taking the
        /// primary colour or opacity, the current pen's.
        /// </summary>
        public static Func<CoreImagingEngine, RectangleF, Brush> FillBuilder(uint nFillColor, uint nFillOpacity)
        {
            return (e, r) => new SolidBrush(ToColor(PenArgb(e, (int)nFillColor, (int)nFillOpacity)));
        }

        /// <summary>A fill running from colour A to colour B across the shape's bounds.</summary>
        public static Func<CoreImagingEngine, RectangleF, Brush> GradientBuilder(uint nColorA, uint nOpacityA, uint nColorB, uint nOpacityB, CoreImagingGradient nGradient)
        {
            return (e, r) => MakeGradient(r, nColorA, nOpacityA, nColorB, nOpacityB, nGradient);
        }

        /// <summary>A figure that nAdd puts into a path within the bounds it is given.</summary>
        public static Func<RectangleF, GraphicsPath> Figure(Action<GraphicsPath, RectangleF> nAdd)
        {
            return r =>
            {
                GraphicsPath path = new GraphicsPath();
                nAdd(path, r);
                return path;
            };
        }

        public static readonly Func<RectangleF, GraphicsPath> EllipseFigure = Figure((path, r) => path.AddEllipse(r));
        public static readonly Func<RectangleF, GraphicsPath> RectangleFigure = Figure((path, r) => path.AddRectangle(r));
        public static readonly Func<RectangleF, GraphicsPath> RhombusFigure = Figure((path, r) => path.AddPolygon(new[]
        {
            new PointF(r.X + r.Width / 2, r.Y), new PointF(r.Right, r.Y + r.Height / 2), new PointF(r.X + r.Width / 2, r.Bottom), new PointF(r.X, r.Y + r.Height / 2)
        }));

        /// <summary>Angles in degrees, clockwise from the right.</summary>
        public static Func<RectangleF, GraphicsPath> ArcFigure(int nAngleStart, int nAngleSweep) => Figure((path, r) => path.AddArc(r, nAngleStart, nAngleSweep));

        public static Func<RectangleF, GraphicsPath> PieFigure(int nAngleStart, int nAngleSweep) => Figure((path, r) => path.AddPie(r.X, r.Y, r.Width, r.Height, nAngleStart, nAngleSweep));

        /// <summary>Corners of radius nRadius (at most half the smaller side).</summary>
        public static Func<RectangleF, GraphicsPath> RoundRectangleFigure(uint nRadius)
        {
            return Figure((path, r) =>
            {
                float d = Math.Min(2f * nRadius, Math.Min(r.Width, r.Height));
                if (d <= 0)
                {
                    path.AddRectangle(r);
                    return;
                }
                path.AddArc(r.X, r.Y, d, d, 180, 90);
                path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
                path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
                path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
                path.CloseFigure();
            });
        }

        /// <summary>A triangle pointing the way nOrientation runs (TopBottom points down).</summary>
        public static Func<RectangleF, GraphicsPath> TriangleFigure(CoreImagingOrientation nOrientation)
        {
            return Figure((path, r) =>
            {
                float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                path.AddPolygon(nOrientation switch
                {
                    CoreImagingOrientation.BottomTop => new[] { new PointF(r.X, r.Bottom), new PointF(r.Right, r.Bottom), new PointF(cx, r.Y) },
                    CoreImagingOrientation.LeftRight => new[] { new PointF(r.X, r.Y), new PointF(r.X, r.Bottom), new PointF(r.Right, cy) },
                    CoreImagingOrientation.RightLeft => new[] { new PointF(r.Right, r.Y), new PointF(r.Right, r.Bottom), new PointF(r.X, cy) },
                    _ => new[] { new PointF(r.X, r.Y), new PointF(r.Right, r.Y), new PointF(cx, r.Bottom) },
                });
            });
        }

        /// <summary>
        /// Fills a figure through its outline as a polygon: libgdiplus's FillPath covers one pixel
        /// more on the right and the bottom, FillPolygon covers the figure's pixels exactly.
        /// </summary>
        public static void FillFigure(Graphics g, Brush brush, GraphicsPath path)
        {
            path.Flatten();
            g.FillPolygon(brush, path.PathPoints);
        }

        /// <summary>
        /// Draws the figure that nFigure makes in the bounds nLeft, nTop, nWidth, nHeight (0 reaches
        /// to the image's edge), filled with the brush from nFill and outlined just inside the
        /// bounds with the pen from nPen (either may be null), clipped to the image. False with no
        /// image or bounds wholly outside it. Bounds are pixel edges while libgdiplus strokes through
        /// pixel centres, hence the outline's half-pixel shift.
        /// </summary>
        public static bool DrawShape(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, Func<RectangleF, GraphicsPath> nFigure, Func<CoreImagingEngine, RectangleF, Brush> nFill, Func<CoreImagingEngine, Pen> nPen, CoreImagingState bAntiAliasing)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out _))
                return false;
            RectangleF r = new RectangleF(nLeft, nTop, nWidth == 0 ? e.Image.Width - nLeft : nWidth, nHeight == 0 ? e.Image.Height - nTop : nHeight);
            using Graphics g = Draw(e, AntiAliasing(e, bAntiAliasing));
            using Brush brush = nFill?.Invoke(e, r);
            using GraphicsPath fill = nFigure(r);
            if (brush != null)
                FillFigure(g, brush, fill);
            using Pen pen = nPen?.Invoke(e);
            if (pen == null)
                return true;
            // GDI+ refuses an arc in bounds of no size, so a shape no wider than the pen keeps a sliver.
            float nInset = Math.Min(pen.Width, Math.Min(r.Width, r.Height)) / 2;
            using GraphicsPath outline = nFigure(new RectangleF(r.X + nInset - 0.5f, r.Y + nInset - 0.5f, Math.Max(0.01f, r.Width - 2 * nInset), Math.Max(0.01f, r.Height - 2 * nInset)));
            g.DrawPath(pen, outline);
            return true;
        }

        /// <summary>
        /// Strokes an open figure with the pen from nPen: nDraw draws it, a point being a pixel's
        /// centre. False with no image.
        /// </summary>
        public static bool DrawStroke(CCoreImaging* pCoreImaging, Func<CoreImagingEngine, Pen> nPen, CoreImagingState bAntiAliasing, Action<CoreImagingEngine, Graphics, Pen> nDraw)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null)
                return false;
            using Pen pen = nPen(e);
            using Graphics g = Draw(e, AntiAliasing(e, bAntiAliasing));
            nDraw(e, g, pen);
            return true;
        }

        /// <summary>
        /// Fills the cap nCap at the line's end x, y (the line coming from nFromX, nFromY) in the
        /// pen's colour, sized by the pen's width; returns where the line itself should end.
        /// </summary>
        public static PointF DrawCap(Graphics g, Pen pen, float x, float y, float nFromX, float nFromY, CoreImagingCap nCap)
        {
            float nLength = (float)Math.Sqrt((x - nFromX) * (x - nFromX) + (y - nFromY) * (y - nFromY)), h = 2 * pen.Width + 2, nHalfWidth = pen.Width / 2 / h;
            if (nLength == 0)
                return new PointF(x, y);
            float ux = (x - nFromX) / nLength * h, uy = (y - nFromY) / nLength * h;
            // A point a steps of h along the line beyond the end and b steps of h across it.
            Func<float, float, PointF> at = (a, b) => new PointF(x + a * ux - b * uy, y + a * uy + b * ux);
            using GraphicsPath path = new GraphicsPath();
            switch (nCap)
            {
                case CoreImagingCap.CIMGCP_ARROW: path.AddPolygon(new[] { at(0, 0), at(-2, 1), at(-2, -1) }); break;
                case CoreImagingCap.Triangle: path.AddPolygon(new[] { at(1, 0), at(-1, 1), at(-1, -1) }); break;
                case CoreImagingCap.Diamond: path.AddPolygon(new[] { at(1, 0), at(0, 1), at(-1, 0), at(0, -1) }); break;
                case CoreImagingCap.Square: path.AddPolygon(new[] { at(1, 1), at(-1, 1), at(-1, -1), at(1, -1) }); break;
                case CoreImagingCap.Point: path.AddPolygon(new[] { at(2 * nHalfWidth, 0), at(0, nHalfWidth), at(0, -nHalfWidth) }); break;
                case CoreImagingCap.Circle: path.AddEllipse(x - h, y - h, 2 * h, 2 * h); break;
                case CoreImagingCap.CIMGCP_ROUND: path.AddEllipse(x - pen.Width / 2, y - pen.Width / 2, pen.Width, pen.Width); break;
                default: return new PointF(x, y);
            }
            using Brush brush = new SolidBrush(pen.Color);
            FillFigure(g, brush, path);
            return nCap == CoreImagingCap.CIMGCP_ARROW ? at(-2, 0) : new PointF(x, y);
        }

        /// <summary>
        /// Lays the background nUnder(e, region, x, y) under the region's transparent parts, and the
        /// result over the region at nOverlayOpacity.
        /// </summary>
        public static bool Underlay(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOverlayOpacity, Func<CoreImagingEngine, Rectangle, int, int, uint> nUnder)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            ForEachPixel(e, r, (argb, x, y) => Blend(argb, Blend(nUnder(e, r, x, y), argb), nOverlayOpacity));
            return true;
        }

        /// <summary>
        /// How far x, y lies along nGradient across r, 0 to 1, starting where MakeGradient starts:
        /// left, top, top left or top right.
        /// </summary>
        public static double GradientPosition(Rectangle r, int x, int y, CoreImagingGradient nGradient)
        {
            double fx = r.Width > 1 ? (x - r.Left) / (r.Width - 1.0) : 0, fy = r.Height > 1 ? (y - r.Top) / (r.Height - 1.0) : 0;
            return nGradient switch
            {
                CoreImagingGradient.Vertical => fy,
                CoreImagingGradient.DiagonalForward => (fx + fy) / 2,
                CoreImagingGradient.DiagonalBackward => (1 - fx + fy) / 2,
                _ => fx,
            };
        }

        /// <summary>Sets the pixel at nLeft, nTop to what nOperation makes of the engine and the pixel.</summary>
        public static bool SetPixelWith(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, Func<CoreImagingEngine, uint, uint> nOperation)
        {
            if (!Region(pCoreImaging, nLeft, nTop, 1, 1, out CoreImagingEngine e, out _))
                return false;
            e.Image.SetPixel((int)nLeft, (int)nTop, ToColor(nOperation(e, (uint)e.Image.GetPixel((int)nLeft, (int)nTop).ToArgb())));
            return true;
        }

        /// <summary>A setting as a tri-state asks: Unchanged keeps bCurrent.</summary>
        public static bool KeepState(bool bCurrent, CoreImagingState bState)
        {
            return bState == CoreImagingState.Unchanged ? bCurrent : bState == CoreImagingState.True;
        }

        public static CoreImagingState State(bool bValue) => bValue ? CoreImagingState.True : CoreImagingState.False;

        /// <summary>Applies nChange to the engine's settings, when there is an engine.</summary>
        public static void ChangeSetting(CCoreImaging* pCoreImaging, Action<CoreImagingEngine> nChange)
        {
            CoreImagingEngine e = Engine(pCoreImaging);
            if (e != null)
                nChange(e);
        }
    }

    public unsafe partial class LorrotorImaging
    {
        private static bool CoreImagingReleaseFont(CCoreImaging* pCoreImaging)
        {
            // The stand-in builds no font object: releasing the font drops the one set for the default.
            CoreImagingResetFont(pCoreImaging);
            return Engine(pCoreImaging) != null;
        }

        private static void CoreImagingResetFont(CCoreImaging* pCoreImaging)
        {
            ChangeSetting(pCoreImaging, e => e.Font = new CoreImagingFont());
        }

        private static bool CoreImagingSetFont(CCoreImaging* pCoreImaging, uint nSize, int nColor, int nOpacity, int nRotation, CoreImagingState bBold, CoreImagingState bItalic, CoreImagingState bUnderline, CoreImagingState bStrikeout, CoreImagingState bAntiAliasing, CoreImagingAlignment nAlignment, int nFace)
        {
            // A size of 0, -1, Unchanged and an alignment of Default keep a setting; the face stays
            // the engine's (FontFace is read-only), whatever nFace says.
            ChangeSetting(pCoreImaging, e =>
            {
                e.Font.Size = nSize == 0 ? e.Font.Size : nSize;
                e.Font.Color = nColor == -1 ? e.Font.Color : (uint)nColor;
                e.Font.Opacity = nOpacity == -1 ? e.Font.Opacity : (uint)nOpacity;
                e.Font.Rotation = nRotation == -1 ? e.Font.Rotation : (uint)nRotation;
                e.Font.Bold = KeepState(e.Font.Bold, bBold);
                e.Font.Italic = KeepState(e.Font.Italic, bItalic);
                e.Font.Underline = KeepState(e.Font.Underline, bUnderline);
                e.Font.Strikeout = KeepState(e.Font.Strikeout, bStrikeout);
                e.Font.AntiAliasing = KeepState(e.Font.AntiAliasing, bAntiAliasing);
                e.Font.Alignment = nAlignment == CoreImagingAlignment.Default ? e.Font.Alignment : nAlignment;
            });
            return Engine(pCoreImaging) != null;
        }

        private static CoreImagingAlignment CoreImagingFontAlignmentGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Alignment ?? 0;

        private static void CoreImagingFontAlignmentSet(CCoreImaging* pCoreImaging, CoreImagingAlignment value) => ChangeSetting(pCoreImaging, e => e.Font.Alignment = value);

        private static bool CoreImagingFontAntiAliasingGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.AntiAliasing ?? false;

        private static void CoreImagingFontAntiAliasingSet(CCoreImaging* pCoreImaging, bool value) => ChangeSetting(pCoreImaging, e => e.Font.AntiAliasing = value);

        private static bool CoreImagingFontBoldGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Bold ?? false;

        private static void CoreImagingFontBoldSet(CCoreImaging* pCoreImaging, bool value) => ChangeSetting(pCoreImaging, e => e.Font.Bold = value);

        private static uint CoreImagingFontColorGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Color ?? 0;

        private static void CoreImagingFontColorSet(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.Font.Color = value);

        private static char* CoreImagingFontFaceGet(CCoreImaging* pCoreImaging) => WideString(pCoreImaging, Engine(pCoreImaging)?.Font.Face);

        private static bool CoreImagingFontItalicGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Italic ?? false;

        private static void CoreImagingFontItalicSet(CCoreImaging* pCoreImaging, bool value) => ChangeSetting(pCoreImaging, e => e.Font.Italic = value);

        private static uint CoreImagingFontOpacityGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Opacity ?? 0;

        private static void CoreImagingFontOpacitySet(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.Font.Opacity = value);

        private static uint CoreImagingFontRotationGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Rotation ?? 0;

        private static void CoreImagingFontRotationSet(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.Font.Rotation = value);

        private static uint CoreImagingFontSizeGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Size ?? 0;

        private static void CoreImagingFontSizeSet(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.Font.Size = value);

        private static bool CoreImagingFontStrikeoutGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Strikeout ?? false;

        private static void CoreImagingFontStrikeoutSet(CCoreImaging* pCoreImaging, bool value) => ChangeSetting(pCoreImaging, e => e.Font.Strikeout = value);

        private static bool CoreImagingFontUnderlineGet(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.Font.Underline ?? false;

        private static void CoreImagingFontUnderlineSet(CCoreImaging* pCoreImaging, bool value) => ChangeSetting(pCoreImaging, e => e.Font.Underline = value);

        private static bool LorrotorImagingSetPen(CCoreImaging* pCoreImaging, int nPenColor, int nPenOpacity, LorrotorImagingPen nPenStyle, int nPenWidth, LorrotorImagingState bPenAntiAliasing, LorrotorImagingDash nPenCap)
        {
            // -1, a style or cap of Default and an anti-aliasing of Default keep the current setting.
            ChangeSetting(pCoreImaging, e =>
            {
                e.PenColor = nPenColor == -1 ? e.PenColor : (uint)nPenColor;
                e.PenOpacity = nPenOpacity == -1 ? e.PenOpacity : (uint)nPenOpacity;
                e.PenStyle = nPenStyle <= LorrotorImagingPen.LorrotorImagingPenDefault ? e.PenStyle : (CoreImagingPen)nPenStyle;
                e.PenWidth = nPenWidth == -1 ? e.PenWidth : (uint)nPenWidth;
                e.PenAntiAliasing = KeepState(e.PenAntiAliasing, (CoreImagingState)bPenAntiAliasing);
                e.PenCap = nPenCap == LorrotorImagingDash.LorrotorImagingDashDefault ? e.PenCap : (int)nPenCap;
            });
            return Engine(pCoreImaging) != null;
        }

        private static bool LorrotorImagingPenAntiAliasing(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.PenAntiAliasing ?? false;

        private static void LorrotorImagingSetPenAntiAliasing(CCoreImaging* pCoreImaging, bool value) => ChangeSetting(pCoreImaging, e => e.PenAntiAliasing = value);

        private static int LorrotorImagingPenCap(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.PenCap ?? 0;

        private static void LorrotorImagingSetPenCap(CCoreImaging* pCoreImaging, int value) => ChangeSetting(pCoreImaging, e => e.PenCap = value);

        private static uint LorrotorImagingPenColor(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.PenColor ?? 0;

        private static void LorrotorImagingSetPenColor(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.PenColor = value);

        private static uint LorrotorImagingPenOpacity(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.PenOpacity ?? 0;

        private static void LorrotorImagingSetPenOpacity(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.PenOpacity = value);

        private static CoreImagingPen LorrotorImagingPenStyle(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.PenStyle ?? 0;

        private static void LorrotorImagingSetPenStyle(CCoreImaging* pCoreImaging, LorrotorImagingPen value) => ChangeSetting(pCoreImaging, e => e.PenStyle = (CoreImagingPen)value);

        private static uint LorrotorImagingPenWidth(CCoreImaging* pCoreImaging) => Engine(pCoreImaging)?.PenWidth ?? 0;

        private static void LorrotorImagingSetPenWidth(CCoreImaging* pCoreImaging, uint value) => ChangeSetting(pCoreImaging, e => e.PenWidth = value);

        private static bool LorrotorImagingSetPixel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, int nPenColor, int nPenOpacity)
        {
            return SetPixelWith(pCoreImaging, nLeft, nTop, (e, argb) => PenArgb(e, nPenColor, nPenOpacity));
        }

        private static bool LorrotorImagingClear(CCoreImaging* pCoreImaging, int nBackgroundColor, int nBackgroundOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            uint nBackground = Background(e, nBackgroundColor, nBackgroundOpacity);
            ForEachPixel(e, r, (argb, x, y) => nBackground);
            return true;
        }

        private static bool Imaging_Draw_RoundRect(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return CoreImagingNative.DrawRoundRectangle(pCoreImaging, nLeft, nTop, nWidth, nHeight, nRadius, nFillColor, nFillOpacity, nPenColor, nPenOpacity, nPenStyle, nPenWidth, bPenAntiAliasing);
        }

        private static bool Imaging_Draw_RoundRect_Border(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RoundRectangleFigure(nRadius), null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        private static bool Imaging_Draw_RoundRect_Filled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RoundRectangleFigure(nRadius), FillBuilder(nFillColor, nFillOpacity), null, State(bAntiAliasing));
        }

        private static bool Imaging_Draw_RoundRect_Gradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RoundRectangleFigure(nRadius), GradientBuilder(nColorA, nOpacityA, nColorB, nOpacityB, nGradient), null, State(bAntiAliasing));
        }

        private static bool Imaging_Draw_Triangle(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, TriangleFigure(nOrientation), FillBuilder(nFillColor, nFillOpacity), PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        private static bool Imaging_Draw_Triangle_Border(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, TriangleFigure(nOrientation), null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        private static bool Imaging_Draw_Triangle_Filled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, TriangleFigure(nOrientation), FillBuilder(nFillColor, nFillOpacity), null, State(bAntiAliasing));
        }

        private static bool Imaging_Draw_Triangle_Gradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, CoreImagingOrientation nOrientation, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, TriangleFigure(nOrientation), GradientBuilder(nColorA, nOpacityA, nColorB, nOpacityB, nGradient), null, State(bAntiAliasing));
        }

        private static uint Imaging_GetPixelColor(CCoreImaging* pCoreImaging, uint nLeft, uint nTop)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null || nLeft >= e.Image.Width || nTop >= e.Image.Height)
                return 0;
            return (uint)e.Image.GetPixel((int)nLeft, (int)nTop).ToArgb() & 0xFFFFFF;
        }

        private static bool Imaging_LineTo(CCoreImaging* pCoreImaging, int nLeft, int nTop)
        {
            // A line with the current pen from the cursor, which then moves to its end.
            return DrawStroke(pCoreImaging, PenBuilder(-1, -1, CoreImagingPen.Default, -1), CoreImagingState.Unchanged, (e, g, pen) =>
            {
                g.DrawLine(pen, e.CursorX, e.CursorY, nLeft, nTop);
                e.CursorX = nLeft;
                e.CursorY = nTop;
            });
        }

        private static bool Imaging_MoveTo(CCoreImaging* pCoreImaging, int nLeft, int nTop)
        {
            CoreImagingEngine e = Loaded(pCoreImaging);
            if (e == null)
                return false;
            e.CursorX = nLeft;
            e.CursorY = nTop;
            return true;
        }
    }

    internal static unsafe partial class CoreImagingNative
    {
        internal static bool DrawArc(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, ArcFigure(nAngleStart, nAngleSweep), null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool DrawArrow(CCoreImaging* pCoreImaging, int nLeft, int nTop, int nRight, int nBottom, CoreImagingCap nCapBegin, CoreImagingCap nCapEnd, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            // The caps first, then the line between the points they leave it.
            return DrawStroke(pCoreImaging, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing, (e, g, pen) =>
                g.DrawLine(pen, DrawCap(g, pen, nLeft, nTop, nRight, nBottom, nCapBegin), DrawCap(g, pen, nRight, nBottom, nLeft, nTop, nCapEnd)));
        }

        internal static bool DrawBackground(CCoreImaging* pCoreImaging, int nColor, int nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            return Underlay(pCoreImaging, nLeft, nTop, nWidth, nHeight, nOverlayOpacity, (e, r, x, y) => Background(e, nColor, nOpacity));
        }

        internal static bool DrawBezier(CCoreImaging* pCoreImaging, int nX1, int nY1, int nX2, int nY2, int nX3, int nY3, int nX4, int nY4, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawStroke(pCoreImaging, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing, (e, g, pen) => g.DrawBezier(pen, nX1, nY1, nX2, nY2, nX3, nY3, nX4, nY4));
        }

        internal static bool Lorrotor_Imaging_DrawCheckerboard(CCoreImaging* pCoreImaging, uint nSize, int nColorLight, int nColorDark, uint nOpacity, uint nOverlayOpacity, uint nLeft, uint nTop, uint nWidth, uint nHeight)
        {
            // Squares of nSize from the region's corner, light first; -1 takes the background
            // colour for the light squares and the pen colour for the dark ones.
            int nSide = (int)Math.Max(1, nSize);
            return Underlay(pCoreImaging, nLeft, nTop, nWidth, nHeight, nOverlayOpacity, (e, r, x, y) => ((x - r.Left) / nSide + (y - r.Top) / nSide) % 2 == 0
                ? Argb(nColorLight == -1 ? e.BackgroundColor : nColorLight, nOpacity)
                : Argb(nColorDark == -1 ? e.PenColor : nColorDark, nOpacity));
        }

        internal static bool Lorrotor_Imaging_DrawEllipse(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, EllipseFigure, FillBuilder(nFillColor, nFillOpacity), PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool Lorrotor_Imaging_DrawEllipseBorder(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, EllipseFigure, null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool Lorrotor_Imaging_DrawEllipseFilled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, EllipseFigure, FillBuilder(nFillColor, nFillOpacity), null, State(bAntiAliasing));
        }

        internal static bool Lorrotor_Imaging_DrawEllipseGradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, EllipseFigure, GradientBuilder(nColorA, nOpacityA, nColorB, nOpacityB, nGradient), null, State(bAntiAliasing));
        }

        internal static bool Lorrotor_Imaging_DrawFloodFill(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nFillColor, uint nFillOpacity, bool bFillReplace, CoreImagingFill nFill, uint nTolerance, uint nStopColor, bool bDiagonal)
        {
            // From the start pixel, every pixel reached through neighbours whose channels all lie
            // within nTolerance of the start's and that are not nStopColor (a fully transparent
            // pixel has no colour to stop on) is filled: Over sets it to the fill colour at
            // nFillOpacity (-1 in either: the pen's), Toward blends that over it; with
            // bFillReplace only its transparent pixels are filled.
            if (!Region(pCoreImaging, nLeft, nTop, 1, 1, out CoreImagingEngine e, out _))
                return false;
            uint[] pixels = Pixels(e.Image);
            int nW = e.Image.Width, nH = e.Image.Height;
            uint nStart = pixels[nTop * nW + nLeft], nColor = PenArgb(e, (int)nFillColor, (int)nFillOpacity);
            bool[] seen = new bool[pixels.Length];
            Stack<int> todo = new Stack<int>();
            todo.Push((int)(nTop * nW + nLeft));
            while (todo.Count > 0)
            {
                int i = todo.Pop(), x = i % nW, y = i / nW;
                uint p = pixels[i];
                if (seen[i] || A(p) != 0 && (p & 0xFFFFFF) == nStopColor || Math.Max(Math.Max(Math.Abs(A(p) - A(nStart)), Math.Abs(R(p) - R(nStart))), Math.Max(Math.Abs(G(p) - G(nStart)), Math.Abs(B(p) - B(nStart)))) > nTolerance)
                    continue;
                seen[i] = true;
                if (!bFillReplace || A(p) == 0)
                    pixels[i] = nFill == CoreImagingFill.Toward ? Blend(p, nColor) : nColor;
                for (int dy = -1; dy <= 1; dy++)
                    for (int dx = -1; dx <= 1; dx++)
                        if ((dx != 0 || dy != 0) && (bDiagonal || dx == 0 || dy == 0) && x + dx >= 0 && x + dx < nW && y + dy >= 0 && y + dy < nH)
                            todo.Push(i + dy * nW + dx);
            }
            SetPixels(e.Image, pixels);
            return true;
        }

        internal static bool Lorrotor_Imaging_DrawLine(CCoreImaging* pCoreImaging, int nLeft, int nTop, int nRight, int nBottom, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawStroke(pCoreImaging, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing, (e, g, pen) => g.DrawLine(pen, nLeft, nTop, nRight, nBottom));
        }

        internal static bool Lorrotor_Imaging_DrawPie(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, PieFigure(nAngleStart, nAngleSweep), FillBuilder(nFillColor, nFillOpacity), PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool Lorrotor_Imaging_DrawPieBorder(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, PieFigure(nAngleStart, nAngleSweep), null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool DrawPieFilled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, PieFigure(nAngleStart, nAngleSweep), FillBuilder(nFillColor, nFillOpacity), null, State(bAntiAliasing));
        }

        internal static bool DrawPieGradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nAngleStart, int nAngleSweep, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, PieFigure(nAngleStart, nAngleSweep), GradientBuilder(nColorA, nOpacityA, nColorB, nOpacityB, nGradient), null, State(bAntiAliasing));
        }

        internal static bool DrawPixel(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, int nPenColor, int nPenOpacity)
        {
            // DrawPixel: the pen's colour laid over the pixel at the pen's opacity.
            return SetPixelWith(pCoreImaging, nLeft, nTop, (e, argb) => Blend(argb, PenArgb(e, nPenColor, nPenOpacity)));
        }

        internal static bool DrawRectangle(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RectangleFigure, FillBuilder(nFillColor, nFillOpacity), PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool DrawRectangleBorder(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RectangleFigure, null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool DrawRectangleFilled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RectangleFigure, FillBuilder(nFillColor, nFillOpacity), null, CoreImagingState.False);
        }

        internal static bool DrawRectangleGradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RectangleFigure, GradientBuilder(nColorA, nOpacityA, nColorB, nOpacityB, nGradient), null, CoreImagingState.False);
        }

        internal static bool DrawRectangleTransparent(CCoreImaging* pCoreImaging, uint nLeft, uint nTop, uint nWidth, uint nHeight, uint nOpacityBegin, uint nOpacityEnd, CoreImagingGradient nGradient, int nBackgroundColor, int nBackgroundOpacity)
        {
            // DrawRectangleTransparent: each pixel laid over the background at an opacity running
            // from nOpacityBegin to nOpacityEnd along nGradient.
            if (!Region(pCoreImaging, nLeft, nTop, nWidth, nHeight, out CoreImagingEngine e, out Rectangle r))
                return false;
            double nBegin = Math.Min(100, nOpacityBegin), nEnd = Math.Min(100, nOpacityEnd);
            uint nBackground = Background(e, nBackgroundColor, nBackgroundOpacity);
            ForEachPixel(e, r, (argb, x, y) => Blend(nBackground, argb, nBegin + (nEnd - nBegin) * GradientPosition(r, x, y, nGradient)));
            return true;
        }

        internal static bool DrawRhombus(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RhombusFigure, FillBuilder(nFillColor, nFillOpacity), PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool DrawRhombusBorder(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RhombusFigure, null, PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }

        internal static bool DrawRhombusFilled(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nFillColor, uint nFillOpacity, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RhombusFigure, FillBuilder(nFillColor, nFillOpacity), null, State(bAntiAliasing));
        }

        internal static bool DrawRhombusGradient(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nColorA, uint nColorB, uint nOpacityA, uint nOpacityB, CoreImagingGradient nGradient, bool bAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RhombusFigure, GradientBuilder(nColorA, nOpacityA, nColorB, nOpacityB, nGradient), null, State(bAntiAliasing));
        }

        internal static bool DrawRoundRectangle(CCoreImaging* pCoreImaging, int nLeft, int nTop, uint nWidth, uint nHeight, uint nRadius, uint nFillColor, uint nFillOpacity, int nPenColor, int nPenOpacity, CoreImagingPen nPenStyle, int nPenWidth, CoreImagingState bPenAntiAliasing)
        {
            return DrawShape(pCoreImaging, nLeft, nTop, nWidth, nHeight, RoundRectangleFigure(nRadius), FillBuilder(nFillColor, nFillOpacity), PenBuilder(nPenColor, nPenOpacity, nPenStyle, nPenWidth), bPenAntiAliasing);
        }
    }
}
