/*
 * Checks the filters and effects of LorrotorImaging by building small images of known content and
 * reading pixels back after each call. Square makes a one-colour canvas with a solid square on it.
 * Grid draws blue lines every fourth row and column on white, so any distortion moves something
 * visible. Snap exports the image into a Bitmap the caller disposes; Argb reads 0xAARRGGBB from
 * it, and Rgb masks off the alpha. Facts check exact colours where a mapping is predictable, and
 * only that something changed where it is not.
 */
using System;
using System.Drawing;
using System.Linq;
using Lorrotor;
using Xunit;

namespace Lorrotor.Tests
{
    public class EffectsTests
    {
        private const uint White = 0xFFFFFF, Red = 0xFF0000, Blue = 0x0000FF;

        /// <summary>A w x h image of one colour with a square of another at (x, y), side s.</summary>
        private static LorrotorImaging Square(uint w, uint h, uint nBack, uint nColor, uint x, uint y, uint s)
        {
            // The colours are passed as int because Create and SetPixel take int. A side of 0 runs
            // neither loop, giving a plain canvas.
            var image = new LorrotorImaging();
            image.Create(w, h, false, (int)nBack, 100);
            for (uint j = y; j < y + s; j++)
                for (uint i = x; i < x + s; i++)
                    image.SetPixel(i, j, (int)nColor, 100);
            return image;
        }

        /// <summary>A white image with blue grid lines every 4 pixels.</summary>
        private static LorrotorImaging Grid(uint w, uint h)
        {
            // A side of 0 gives plain white. Lines fall on columns and rows 0, 4, 8 and so on.
            var image = Square(w, h, White, White, 0, 0, 0);
            for (uint j = 0; j < h; j++)
                for (uint i = 0; i < w; i++)
                    if (i % 4 == 0 || j % 4 == 0)
                        image.SetPixel(i, j, (int)Blue, 100);
            return image;
        }

        /// <summary>
        /// Each call makes a full export; the caller disposes the Bitmap.
        /// </summary>
        private static Bitmap Snap(LorrotorImaging image) => new Bitmap(image.SaveToImage());

        private static uint Argb(Bitmap b, int x, int y) => (uint)b.GetPixel(x, y).ToArgb();

        private static uint Rgb(Bitmap b, int x, int y) => Argb(b, x, y) & 0xFFFFFF;

        [Fact]
        public void DistortionsMovePixelsByTheirMapping()
        {
            // A horizontal red line on row 10; a ripple of length 8 and height 3 moves the column
            // at x = 2 (a quarter wave) by sin = 1, so the line shows 3 rows higher there.
            using (var image = Square(16, 20, White, White, 0, 0, 0))
            {
                for (uint x = 0; x < 16; x++)
                    image.SetPixel(x, 10, (int)Red, 100);
                Assert.True(image.FilterRipple(8, 3, false, false, false, false));
                using var b = Snap(image);
                // Worked: with length 8, x = 2 is a quarter wave, so sin(2π · 2 / 8) = 1 and the
                // shift is 1 × 3 = 3 rows, from row 10 to row 7. At x = 0 the sine is 0, so the
                // line stays on row 10.
                Assert.Equal(Red, Rgb(b, 2, 7));
                Assert.Equal(White, Rgb(b, 2, 10));
                Assert.Equal(Red, Rgb(b, 0, 10));
            }
            // A lens over a red square at the centre magnifies it and clears the corners outside.
            using (var image = Square(21, 21, White, Red, 9, 9, 3))
            {
                // The lens has radius 10 on a 21 × 21 canvas. Corners outside it take blue, and
                // the 3 × 3 red square at 9–11 grows so that (8, 10) turns red while (5, 10) stays
                // white.
                Assert.True(image.FilterLens(10, false, true, (int)Blue, 100));
                using var b = Snap(image);
                Assert.Equal(Blue, Rgb(b, 0, 0));
                Assert.Equal(Red, Rgb(b, 8, 10));
                Assert.Equal(White, Rgb(b, 5, 10));
            }
            // Every other distortion moves some grid line.
            Func<LorrotorImaging, bool>[] distortions =
            {
                i => i.FilterWave(6, 2), i => i.FilterWhirl(90), i => i.FilterPinch(50), i => i.FilterWhirlPinch(-45, -50),
                i => i.FilterCylinder(), i => i.FilterTileReflect(30, 6, 5), i => i.FilterIllusion(2),
                i => i.FilterFractalTrace(2), i => i.FilterStripe(4, 2)
            };
            // Each distortion runs on a fresh grid. At least one of the 576 pixels, enumerated as
            // n → (n % 24, n / 24), must differ afterwards.
            foreach (var distort in distortions)
            {
                using var image = Grid(24, 24);
                using var before = Snap(image);
                Assert.True(distort(image));
                using var after = Snap(image);
                Assert.Contains(Enumerable.Range(0, 24 * 24), n => Argb(before, n % 24, n / 24) != Argb(after, n % 24, n / 24));
            }
        }

        [Fact]
        public void PatternsAndLightPaintTheirColours()
        {
            using var image = Square(12, 12, White, White, 0, 0, 0);
            // Bands of 3 rows alternate red and white, so rows 2 and 6 are red and row 3 is white.
            Assert.True(image.FilterBlinds(3, false, false, Red, 100, false));
            using (var b = Snap(image))
            {
                Assert.Equal(Red, Rgb(b, 5, 2));
                Assert.Equal(White, Rgb(b, 5, 3));
                Assert.Equal(Red, Rgb(b, 5, 6));
            }
            // The video stripes leave even rows alone and halve odd ones: green on row 1 becomes
            // 0x008000.
            Assert.True(image.FilterCheckerboard(4, (int)Blue, 0x00FF00, 100));
            Assert.True(image.FilterVideo(LorrotorImagingVideo.LorrotorImagingVideoStripes));
            using (var b = Snap(image))
            {
                Assert.Equal(Blue, Rgb(b, 0, 0));
                Assert.Equal(0x00FF00u, Rgb(b, 4, 0));
                Assert.Equal(0x008000u, Rgb(b, 4, 1));
            }
            using var dark = Square(40, 40, 0, 0, 0, 0, 0);
            // The flare centre at (10, 30) turns near white, while the far corner of the black
            // canvas stays dark.
            Assert.True(dark.FilterLensFlare(10, 30));
            using (var b = Snap(dark))
            {
                Assert.True(b.GetPixel(10, 30).GetBrightness() > 0.9);
                Assert.True(b.GetPixel(39, 0).GetBrightness() < 0.1);
            }
        }

        [Fact]
        public void EffectsShadeEdgesAndColourTheImage()
        {
            using var image = Square(20, 20, 0x808080, 0x808080, 0, 0, 0);
            // Lit from the top-left, the top edge turns white, the right edge black, and the
            // centre keeps its grey.
            Assert.True(image.EffectButton(4, false, false, White, 100, 0, 100));
            using (var b = Snap(image))
            {
                Assert.Equal(White, Rgb(b, 10, 0));
                Assert.Equal(0u, Rgb(b, 19, 10));
                Assert.Equal(0x808080u, Rgb(b, 10, 10));
            }
            // The glow is confined to the region 4..15. Its edge pixel (10, 4) is red, while (10,
            // 9), five pixels in, keeps its grey.
            Assert.True(image.EffectInnerGlow(5, Red, 100, false, true, 4, 4, 12, 12));
            // Softening fades the outer edge to alpha 0 and leaves the centre opaque.
            Assert.True(image.EffectSoftenBorder(5, 0));
            using (var b = Snap(image))
            {
                Assert.Equal(Red, Rgb(b, 10, 4));
                Assert.Equal(0x808080u, Rgb(b, 10, 9));
                Assert.Equal(0, b.GetPixel(0, 10).A);
                Assert.Equal(255, b.GetPixel(10, 10).A);
            }
            Assert.True(image.EffectColorOverlay(Blue, 100));
            // Inverting the mask on the single pixel (10, 10) makes it transparent, while the rest
            // keeps the blue overlay.
            Assert.True(image.EffectMask(Red, 100, LorrotorImagingMask.LorrotorImagingMaskInvert, 10, 10, 1, 1));
            // With keep-size true, the red border is drawn inside the canvas, so (0, 5) becomes
            // opaque red.
            Assert.True(image.EffectBorder(0, true, (int)Red, 100, LorrotorImagingPen.LorrotorImagingPenSolid, 1, LorrotorImagingState.LorrotorImagingStateFalse));
            using (var b = Snap(image))
            {
                Assert.Equal(Blue, Rgb(b, 10, 5));
                Assert.Equal(0xFFFF0000u, Argb(b, 0, 5));
                Assert.Equal(0, b.GetPixel(10, 10).A);
            }
        }

        [Fact]
        public void OffsetWrapsFillsOrRepeatsWhatUncovers()
        {
            foreach (var (mode, uncovered) in new[] { (LorrotorImagingOffset.LorrotorImagingOffsetWrap, Red), (LorrotorImagingOffset.LorrotorImagingOffsetBackground, Blue), (LorrotorImagingOffset.LorrotorImagingOffsetRepeatEdge, White) })
            {
                // A red square at the bottom right corner; moving right by 2 uncovers columns 0, 1.
                using var image = Square(10, 10, White, Red, 8, 8, 2);
                // Shifting right by 2: Wrap brings columns 8–9 to 0–1, so (0, 9) is red.
                // Background fills with blue. RepeatEdge copies column 0, which was white. (9, 9)
                // takes the old column 7, which was white.
                Assert.True(image.FilterOffset(2, 0, mode, (int)Blue, 100));
                using var b = Snap(image);
                Assert.Equal(uncovered, Rgb(b, 0, 9));
                Assert.Equal(White, Rgb(b, 9, 9));
                Assert.Equal(mode == LorrotorImagingOffset.LorrotorImagingOffsetBackground ? Blue : White, Rgb(b, 1, 0));
            }
        }

        [Fact]
        public void ARegionLeavesTheRestUnchanged()
        {
            using var image = Grid(24, 24);
            using var before = Snap(image);
            // The whirl should change something inside the 12 × 12 region at (4, 4) and nothing
            // outside it. A region starting at x = 30 lies off the 24-wide canvas, so that call
            // returns false and changes nothing.
            Assert.True(image.FilterWhirl(120, true, 4, 4, 12, 12));
            Assert.False(image.FilterWhirl(120, true, 30, 0, 5, 5));
            using var after = Snap(image);
            bool bInsideChanged = false;
            for (int y = 0; y < 24; y++)
                for (int x = 0; x < 24; x++)
                    if (x >= 4 && x < 16 && y >= 4 && y < 16)
                        bInsideChanged |= Argb(before, x, y) != Argb(after, x, y);
                    else
                        Assert.Equal(Argb(before, x, y), Argb(after, x, y));
            Assert.True(bInsideChanged);
        }

        [Fact]
        public void WithoutKeepSizeTheCanvasGrowsByWhatTheEffectNeeds()
        {
            using var image = Square(10, 8, White, Red, 0, 0, 10);
            // Without keep-size, a border of 3 grows each side by 3: 10 + 6 = 16 and 8 + 6 = 14.
            Assert.True(image.EffectBorder(0, false, (int)Blue, 100, LorrotorImagingPen.LorrotorImagingPenSolid, 3, LorrotorImagingState.LorrotorImagingStateFalse, (int)White, 100));
            Assert.Equal((16u, 14u), (image.Width, image.Height));
            // This glow grows each side by 6, from 16 to 28 and from 14 to 26. With keep-size true
            // on the next call, the size holds.
            Assert.True(image.EffectOuterGlow(4, 2, 0, 100, false));
            Assert.Equal((28u, 26u), (image.Width, image.Height));
            Assert.True(image.EffectOuterGlow(4, 2, 0, 100, true));
            Assert.Equal((28u, 26u), (image.Width, image.Height));

            // A shadow 6 away from a light at 135 degrees falls 4 right and 4 down.
            using var square = Square(6, 6, Red, Red, 0, 0, 0);
            // Worked: 6 × cos 45° ≈ 4.24, which rounds to 4. The canvas grows to 6 + 4 = 10, and
            // its far corner (9, 9) is blue shadow. The top-right corner (9, 0) is left
            // transparent.
            Assert.True(square.EffectShadow(6, 0, Blue, 100, 135, false));
            Assert.Equal((10u, 10u), (square.Width, square.Height));
            using var b = Snap(square);
            Assert.Equal(0xFF0000FFu, Argb(b, 9, 9));
            Assert.Equal(0xFFFF0000u, Argb(b, 0, 0));
            Assert.Equal(0u, Argb(b, 9, 0) >> 24);
        }

        [Fact]
        public void ABorderOnALargeImageGetsItsCorners()
        {
            using var image = Square(1500, 1500, White, White, 0, 0, 0);
            // On a 1500-square canvas, the test expects the corner pixel red, the middle of the
            // top edge blue and the centre untouched white.
            Assert.True(image.EffectBorder(40, true, (int)Blue, 100, LorrotorImagingPen.LorrotorImagingPenSolid, 2, LorrotorImagingState.LorrotorImagingStateFalse, (int)Red, 100));
            Assert.Equal(Red, image.GetPixelColor(0, 0));
            Assert.Equal(Blue, image.GetPixelColor(750, 0));
            Assert.Equal(White, image.GetPixelColor(750, 750));
        }
    }
}
