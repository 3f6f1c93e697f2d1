/*
 * Checks the drawing methods of LorrotorImaging: pen state, lines and paths, shapes, gradients,
 * clipping, fills and font settings. Most facts start from White, a white canvas with a crisp
 * one-pixel black pen, so colours read at shape edges are exact rather than blended. GetPixelColor
 * gives 0xRRGGBB without alpha, so facts that must see transparency use Argb, which reads a full
 * 0xAARRGGBB from an exported Bitmap. Within a fact, the pen, the cursor and earlier drawing carry
 * over, so assertions depend on the calls before them.
 */
using System.Drawing;
using Lorrotor;
using Xunit;

namespace Lorrotor.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// Passed as SetPen's last argument, this gives the crisp pen the summary of White
        /// describes.
        /// </summary>
        private const LorrotorImagingState Off = LorrotorImagingState.LorrotorImagingStateFalse;
        private const LorrotorImagingPen Solid = LorrotorImagingPen.LorrotorImagingPenSolid;

        /// <summary>A white image with a crisp (not anti-aliased) black pen of width 1.</summary>
        private static LorrotorImaging White(uint nWidth = 40, uint nHeight = 40)
        {
            // The caller owns the returned image and disposes it, here through using declarations.
            var image = new LorrotorImaging();
            image.Create(nWidth, nHeight, false, 0xFFFFFF, 100);
            image.SetPen(0x000000, 100, Solid, 1, Off);
            return image;
        }

        /// <summary>The pixel at x, y as 0xAARRGGBB.</summary>
        private static uint Argb(LorrotorImaging image, int x, int y)
        {
            // Every call exports the whole image. The uint cast keeps opaque colours as 0xFF…, so
            // they compare with the literals below.
            using var bitmap = new Bitmap(image.SaveToImage());
            return (uint)bitmap.GetPixel(x, y).ToArgb();
        }

        [Fact]
        public void TheCurrentPenDrawsWhereMinusOneIsPassed()
        {
            using var image = White();
            // A width of 3 around row 10 covers rows 9 to 11, so row 12 stays white.
            Assert.True(image.SetPen(0xFF0000, 100, Solid, 3));
            Assert.True(image.DrawLine(2, 10, 30, 10));
            Assert.Equal(0xFF0000u, image.GetPixelColor(16, 9));
            Assert.Equal(0xFF0000u, image.GetPixelColor(16, 11));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(16, 12));
            // Setting pen properties changes the current pen. DrawLine with −1 for colour and
            // opacity, and PenDefault for the style, then takes them from the pen.
            image.PenStyle = LorrotorImagingPen.LorrotorImagingPenDash;
            image.PenColor = 0x0000FF;
            Assert.True(image.DrawLine(2, 20, 38, 20, -1, -1, LorrotorImagingPen.LorrotorImagingPenDefault));
            int nBlue = 0;
            for (uint x = 2; x < 38; x++)
                nBlue += image.GetPixelColor(x, 20) == 0x0000FF ? 1 : 0;
            // A dashed line covers only part of the 36 pixels from x = 2 to 37, so the blue count
            // must fall between 10 and 30.
            Assert.InRange(nBlue, 10, 30);
            // The pen is still 3 wide, so a round cap reaches about 1.5 pixels past the end at x =
            // 20: x = 21 is blue and x = 23 is white.
            image.PenCap = LorrotorImagingDash.LorrotorImagingDashRound;
            image.DrawLine(10, 30, 20, 30, -1, -1, Solid);
            Assert.Equal(0x0000FFu, image.GetPixelColor(21, 30));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(23, 30));
            // unchecked((uint)-1) is 0xFFFFFFFF, the "use the pen colour" value for a uint colour
            // parameter, so the square fills blue.
            Assert.True(image.DrawRectangleFilled(30, 30, 4, 4, unchecked((uint)-1)));
            Assert.Equal(0x0000FFu, image.GetPixelColor(32, 32));
        }

        [Fact]
        public void LinesFollowTheCursorArcsCurvesAndArrows()
        {
            using var image = White(60, 60);
            // MoveTo sets the cursor, and each LineTo draws from the cursor and then moves it to
            // the end point. So the second segment starts at (30, 2).
            Assert.True(image.MoveTo(2, 2));
            Assert.True(image.LineTo(30, 2));
            Assert.True(image.LineTo(30, 30));
            Assert.Equal(0u, image.GetPixelColor(16, 2));
            Assert.Equal(0u, image.GetPixelColor(30, 16));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(16, 16));
            // A quarter arc from 0 to 90 degrees (clockwise) of the circle in 0, 0, 60, 60 ends at
            // the bottom; the points at 180 and 270 degrees are left alone.
            Assert.True(image.DrawArc(0, 0, 60, 60, 0, 90, 0x00FF00));
            // The circle's lowest point inside the 60-pixel box is (30, 59).
            Assert.Equal(0x00FF00u, image.GetPixelColor(30, 59));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(0, 30));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(30, 0));
            // A symmetric Bézier passes through (P1 + 3 P2 + 3 P3 + P4) / 8 at its middle.
            Assert.True(image.DrawBezier(4, 56, 4, 40, 20, 40, 20, 56, 0xFF0000));
            // Worked: x = (4 + 12 + 60 + 20) / 8 = 12, and y = (56 + 120 + 120 + 56) / 8 = 44.
            Assert.Equal(0xFF0000u, image.GetPixelColor(12, 44));
            // An arrowhead at the start point is wider than the line; the end has none.
            Assert.True(image.DrawArrow(40, 45, 58, 45, LorrotorImagingCap.LorrotorImagingCapArrow, LorrotorImagingCap.LorrotorImagingCapNone));
            // The line is one pixel wide on row 45. A black pixel on row 46 near the start can
            // only come from the arrowhead, and the end stays thin.
            Assert.Equal(0u, image.GetPixelColor(45, 46));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(56, 47));
        }

        [Fact]
        public void DrawPixelBlendsThePenWhileSetPixelSetsIt()
        {
            using var image = White(4, 4);
            // A red pen at 50 percent. DrawPixel blends it over white, so green and blue fall to
            // 255 × (1 − 128/255) = 127, 0x7F. SetPixel instead replaces the pixel with red at
            // alpha 0x80.
            image.SetPen(0xFF0000, 50);
            Assert.True(image.DrawPixel(1, 1));
            Assert.True(image.SetPixel(2, 1));
            Assert.Equal(0xFF7F7Fu, image.GetPixelColor(1, 1));
            Assert.Equal(0x80FF0000u, Argb(image, 2, 1));
            // x = 4 lies outside a 4-wide canvas, so nothing is drawn and the call returns false.
            Assert.False(image.DrawPixel(4, 0));
        }

        [Fact]
        public void ShapesFillOutlineOrBoth()
        {
            using var image = White();
            // Fill and outline colours differ: the centre is green, the leftmost edge is red, and
            // (1, 1) lies outside the curve and stays white.
            Assert.True(image.DrawEllipse(0, 0, 20, 20, 0x00FF00, 100, 0xFF0000));
            Assert.Equal(0x00FF00u, image.GetPixelColor(10, 10));
            Assert.Equal(0xFF0000u, image.GetPixelColor(0, 10));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(1, 1));
            // The top edge's middle is blue, the inside stays unfilled, and the rounded corner
            // leaves (20, 0) white.
            Assert.True(image.DrawRoundRectangleBorder(20, 0, 20, 20, 5, 0x0000FF));
            Assert.Equal(0x0000FFu, image.GetPixelColor(30, 0));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(30, 10));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(20, 0));
            // Pointing down (TopBottom): wide at the top, empty in the bottom corners.
            Assert.True(image.DrawTriangleFilled(0, 20, 20, 20, LorrotorImagingOrientation.LorrotorImagingOrientationTopBottom, 0x000000, 100, false));
            Assert.Equal(0u, image.GetPixelColor(2, 21));
            Assert.Equal(0u, image.GetPixelColor(10, 37));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(2, 37));
            // A pie with gradient colours: the test expects the point at (25, 25) to stay white
            // and the one at (32, 22) to keep a blue channel above 0x80.
            Assert.True(image.DrawPieGradient(20, 20, 20, 20, 0, 90, 0xFF0000, 0x0000FF));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(25, 25));
            Assert.True((image.GetPixelColor(32, 22) & 0xFF) > 0x80);
        }

        [Fact]
        public void GradientsRunFromColourAToColourB()
        {
            using var image = White(30, 30);
            image.DrawRectangleGradient(0, 0, 30, 10, 0xFF0000, 0x0000FF, 100, 100, LorrotorImagingGradient.LorrotorImagingGradientHorizontal);
            // A horizontal gradient is red at the left edge (red channel above 0xF0) and blue at
            // the right.
            Assert.True(image.GetPixelColor(0, 5) >> 16 > 0xF0 && (image.GetPixelColor(29, 5) & 0xFF) > 0xF0);
            image.DrawRectangleGradient(0, 10, 30, 20, 0xFF0000, 0x0000FF, 100, 100, LorrotorImagingGradient.LorrotorImagingGradientDiagonalBackward);
            // DiagonalBackward runs from red at the top right to blue at the bottom left.
            Assert.True(image.GetPixelColor(29, 10) >> 16 > 0xF0 && (image.GetPixelColor(0, 29) & 0xFF) > 0xF0);
            // The test expects black to cover fully at the top of the region and to leave the
            // earlier blue at the bottom.
            image.DrawRectangleTransparent(0, 0, 30, 30, 0, 100, LorrotorImagingGradient.LorrotorImagingGradientVertical, 0x000000, 100);
            Assert.Equal(0u, image.GetPixelColor(29, 0));
            Assert.True((image.GetPixelColor(0, 29) & 0xFF) > 0xF0);
        }

        [Fact]
        public void ShapesAreClippedAndOnesWhollyOutsideDrawNothing()
        {
            using var image = White(10, 10);
            // The rectangle starts at (−5, −5), so only 0 to 4 on each axis is painted. Part of it
            // is visible, so the call returns true.
            Assert.True(image.DrawRectangleFilled(-5, -5, 10, 10, 0xFF0000));
            Assert.Equal(0xFF0000u, image.GetPixelColor(4, 4));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(5, 5));
            // Starting at x = 10 on a 10-wide canvas, the ellipse is wholly outside, so the call
            // returns false and paints nothing.
            Assert.False(image.DrawEllipseFilled(10, 0, 5, 5, 0xFF0000));
            Assert.False(image.Clear(0, 100, 10, 0));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(9, 0));
        }

        [Fact]
        public void FillsClearUnderlayAndFlood()
        {
            using var image = White(20, 20);
            // Opacity 0 makes the 10 × 10 block fully transparent black; the rest stays opaque
            // white.
            Assert.True(image.Clear(0x000000, 0, 0, 0, 10, 10));
            Assert.Equal(0u, Argb(image, 5, 5));
            Assert.Equal(0xFFFFFFFFu, Argb(image, 15, 5));
            // With 5-pixel squares, (0, 0) is in a red square and (5, 0) in a blue one. Only the
            // given 10 × 10 region is painted.
            Assert.True(image.DrawCheckerboard(5, 0xFF0000, 0x0000FF, 100, 100, 0, 0, 10, 10));
            Assert.Equal(0xFFFF0000u, Argb(image, 0, 0));
            Assert.Equal(0xFF0000FFu, Argb(image, 5, 0));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(15, 15));
            Assert.True(image.Clear(0x000000, 0, 0, 0, 10, 10));
            // The underlay shows only where the image is see-through: the cleared pixel gets green
            // at alpha 0x80, and opaque white is left alone.
            Assert.True(image.DrawBackground(0x00FF00, 100, 50, 0, 0, 0, 0));
            Assert.Equal(0x8000FF00u, Argb(image, 5, 5));
            Assert.Equal(0xFFFFFFFFu, Argb(image, 15, 5));
            // A wall at x = 10 stops the fill; with bFillReplace only the transparent pixels fill.
            image.Clear(0xFFFFFF, 100);
            // The line uses White's black one-pixel pen.
            image.DrawLine(10, 0, 10, 19);
            // Filling from (2, 2) reaches (9, 19) on its side of the wall but never (11, 0).
            Assert.True(image.DrawFloodFill(2, 2, 0x00FF00, 100, false, LorrotorImagingFill.LorrotorImagingFillOver, 0, 0xFFFFFFFF, false));
            Assert.Equal(0x00FF00u, image.GetPixelColor(9, 19));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(11, 0));
            image.Clear(0x000000, 0, 15, 15, 5, 5);
            // The fill starts on the white right side. Only the transparent 5 × 5 block at (15,
            // 15) takes blue at alpha 0x80; (12, 2) stays white.
            Assert.True(image.DrawFloodFill(12, 2, 0x0000FF, 50, true, LorrotorImagingFill.LorrotorImagingFillOver, 255, 0x00FF00, false));
            Assert.Equal(0x800000FFu, Argb(image, 17, 17));
            Assert.Equal(0xFFFFFFu, image.GetPixelColor(12, 2));
            // -1 takes the pen's colour; a transparent pixel is no black stop of the short form.
            image.SetPen(0x00AA00);
            Assert.True(image.DrawFloodFill(12, 2, 0xFFFFFFFF, 100, false));
            Assert.Equal(0x00AA00u, image.GetPixelColor(19, 0));
            // A transparent canvas with a black 2-wide border. Filling from inside turns the
            // interior opaque red while the outside stays fully transparent.
            using var box = new LorrotorImaging();
            box.Create(40, 40);
            box.SetPen(0, 100, LorrotorImagingPen.LorrotorImagingPenSolid, 2);
            box.DrawRectangleBorder(10, 10, 20, 20);
            Assert.True(box.DrawFloodFill(20, 20, 0xFF0000));
            Assert.Equal(new[] { 0xFFFF0000u, 0u }, new[] { Argb(box, 15, 15), Argb(box, 5, 5) });
        }

        [Fact]
        public void FontSettingsHoldWhatIsSetUntilReset()
        {
            using var image = new LorrotorImaging();
            image.FontSize = 30;
            image.FontBold = true;
            image.FontAlignment = LorrotorImagingAlignment.LorrotorImagingAlignmentCenter;
            // The test expects SetFont without arguments to keep size and bold but to put the
            // alignment back to Left.
            Assert.True(image.SetFont());
            Assert.Equal(30u, image.FontSize);
            Assert.True(image.FontBold);
            Assert.Equal(LorrotorImagingAlignment.LorrotorImagingAlignmentLeft, image.FontAlignment);
            // ResetFont restores size 12, not bold, and the Arial face.
            image.ResetFont();
            Assert.Equal(12u, image.FontSize);
            Assert.False(image.FontBold);
            Assert.Equal("Arial", image.FontFace);
        }
    }
}
