using System;
using System.Drawing;
using System.Linq;
using Lorrotor;
using Xunit;

namespace Lorrotor.Tests
{
    public class ColourTests
    {
        /// <summary>An opaque image one pixel high holding the given colours from the left.</summary>
        private static LorrotorImaging Row(params int[] nColours)
        {
            var image = new LorrotorImaging();
            image.Create((uint)nColours.Length, 1, false, 0xFFFFFF, 100);
            for (int x = 0; x < nColours.Length; x++)
                image.SetPixel((uint)x, 0, nColours[x], 100);
            return image;
        }

        /// <summary>The colours of a row after nJob, which must succeed.</summary>
        private static uint[] After(Func<LorrotorImaging, bool> nJob, params int[] nColours)
        {
            using var image = Row(nColours);
            Assert.True(nJob(image));
            return Enumerable.Range(0, nColours.Length).Select(x => image.GetPixelColor((uint)x, 0)).ToArray();
        }

        private static Color Argb(LorrotorImaging image, int x, int y)
        {
            using var bitmap = new Bitmap(image.SaveToImage());
            return bitmap.GetPixel(x, y);
        }

        [Fact]
        public void LevelAdjustmentsFollowTheirFormulas()
        {
            // Brightness 20 adds 20% of 255, which is 51 levels, so 0x40 = 64 becomes 115 = 0x73.
            Assert.Equal(new[] { 0x7393B3u }, After(i => i.AdjustBrightness(20), 0x406080));
            // Contrast 50 scales each level's distance from 128 by 1.5, so 64 becomes 128 - 64 *
            // 1.5 = 32 = 0x20 while 128 stays.
            Assert.Equal(new[] { 0x205080u }, After(i => i.AdjustContrast(50), 0x406080));
            // Gamma 200 takes the square root, so 255 * sqrt(64 / 255) ≈ 128 = 0x80.
            Assert.Equal(new[] { 0x809CB5u }, After(i => i.AdjustGamma(200), 0x406080));
            // Levels 64..192 are stretched to 0..255, so 96 becomes (96 - 64) * 255 / 128 ≈ 64 =
            // 0x40.
            Assert.Equal(new[] { 0x004080u }, After(i => i.AdjustColorLevel(64, 192), 0x406080));
            // The offsets are added as plain levels: 64 + 10 = 74, 96 - 20 = 76 and 128 + 30 =
            // 158.
            Assert.Equal(new[] { 0x4A4C9Eu }, After(i => i.AdjustRGB(10, -20, 30), 0x406080));
        }

        [Fact]
        public void ColorBalanceShiftsItsToneRangeAndCanKeepLuminance()
        {
            Assert.Equal(new[] { 0xFF8080u, 0xFFFFFFu }, After(i => i.AdjustColorBalance(50, 0, 0, LorrotorImagingTone.LorrotorImagingToneMidtones, false), 0x808080, 0xFFFFFF));
            // In the shadows 40 lifts black's red by 40% of 255, which is 102 = 0x66, and white
            // stays as it was.
            Assert.Equal(new[] { 0x660000u, 0xFFFFFFu }, After(i => i.AdjustColorBalance(40, 0, 0, LorrotorImagingTone.LorrotorImagingToneShadows, false), 0x000000, 0xFFFFFF));
            // By default luminance is kept: red rises above green while 0.299R + 0.587G + 0.114B
            // still rounds to 128.
            uint balanced = After(i => i.AdjustColorBalance(50, 0, 0), 0x808080)[0];
            Assert.True(balanced >> 16 > (balanced >> 8 & 0xFF));
            Assert.Equal(128, 0.299 * (balanced >> 16) + 0.587 * (balanced >> 8 & 0xFF) + 0.114 * (balanced & 0xFF), 0);
        }

        [Fact]
        public void HueSaturationAndLightnessWorkInHsl()
        {
            Assert.Equal(new[] { 0x00FF00u }, After(i => i.AdjustHue(120), 0xFF0000));
            Assert.Equal(new[] { 0x808080u }, After(i => i.AdjustSaturation(-100), 0xFF0000));
            Assert.Equal(new[] { 0xFFFFFFu, 0x404040u }, new[] { After(i => i.AdjustLightness(100), 0xFF0000)[0], After(i => i.AdjustLightness(-50), 0x808080)[0] });
            // Hue 240 is pure blue, and halving saturation at 50% lightness gives 0.75 and 0.25 of
            // 255, which are 0xBF and 0x40.
            Assert.Equal(new[] { 0x4040BFu }, After(i => i.AdjustHueSaturation(240, -50, 0), 0xFF0000));
        }

        [Fact]
        public void AutomaticJobsMeasureTheirRegion()
        {
            Assert.Equal(new[] { 0x000000u, 0xFFFFFFu }, After(i => i.AutoColorLevel(0, 0, 0, 0), 0x102030, 0x80C0F0));
            // The region starts at x = 1, so only levels 64..128 are measured and stretched, and
            // the black pixel lies outside it.
            Assert.Equal(new[] { 0x000000u, 0x000000u, 0xFFFFFFu }, After(i => i.AutoContrast(1), 0x000000, 0x404040, 0x808080));
            // Nothing moves when a channel has no spread (red is 0x40 in both), already spans
            // 0..255, or holds a single pixel.
            Assert.Equal(new[] { 0x400000u, 0x40FFFFu, 0x406080u }, new[] { After(i => i.AutoColorLevel(), 0x400000, 0x40FFFF), After(i => i.AutoContrast(), 0x406080) }.SelectMany(p => p));
            // Each pixel ends at the mean of its channels: (200 + 100 + 100) / 3 = 133 = 0x85.
            Assert.Equal(new[] { 0x858585u, 0x434343u }, After(i => i.AutoColorEnhance(), 0xC86464, 0x643232));
        }

        [Fact]
        public void ConversionsGiveTheirColours()
        {
            Assert.Equal(new[] { 0x400000u }, After(i => i.Channel(LorrotorImagingChannel.LorrotorImagingChannelRed), 0x406080));
            Assert.Equal(new[] { 0xBF9F7Fu }, After(i => i.Invert(), 0x406080));
            // Red is weighted by 0.299, so 0.299 * 255 ≈ 76 = 0x4C. Desaturate uses (max + min) /
            // 2 = 128 instead.
            Assert.Equal(new[] { 0x4C4C4Cu }, After(i => i.Grayscale(), 0xFF0000));
            Assert.Equal(new[] { 0x808080u }, After(i => i.Desaturate(), 0xFF0000));
            // The sepia rows sum to 1.351, 1.203 and 0.937, so gray 128 gives 173, 154 and 120.
            Assert.Equal(new[] { 0xAD9A78u }, After(i => i.Sepia(), 0x808080));
            Assert.Equal(new[] { 0x000000u, 0x0101FFu, 0xFFFFFFu }, After(i => i.Tint(0x0000FF), 0x000000, 0x808080, 0xFFFFFF));
            // The tone scales with the pixel's level: black stays black, 128 gives half the tone
            // and white gives all of it.
            Assert.Equal(new[] { 0x000000u, 0x804000u, 0xFF8000u }, After(i => i.ColorTone(0xFF8000), 0x000000, 0x808080, 0xFFFFFF));
            Assert.Equal(new[] { 0x800080u }, After(i => i.ColorOverlay(0xFF0000, 50), 0x0000FF));
        }

        [Fact]
        public void RedEyeCorrectionLowersDominantRed()
        {
            // By default only the strongly red pixel falls to its green and blue level. The final
            // true also takes in 0xA06060.
            Assert.Equal(new[] { 0x404040u, 0xA06060u }, After(i => i.RedEyeCorrection(), 0xC04040, 0xA06060));
            Assert.Equal(new[] { 0x404040u, 0x606060u }, After(i => i.RedEyeCorrection(0, 0, 0, 0, true), 0xC04040, 0xA06060));
        }

        [Fact]
        public void DitherDiffusesGrayIntoBlackAndWhite()
        {
            // Diffusing level 128 should turn about 32 of the 64 pixels white. The range allows
            // for error lost at the row's end.
            uint[] pixels = After(i => i.Dither(), Enumerable.Repeat(0x808080, 64).ToArray());
            Assert.All(pixels, p => Assert.True(p == 0 || p == 0xFFFFFF));
            Assert.InRange(pixels.Count(p => p != 0), 28, 36);
        }

        [Fact]
        public void OpacitySetsAlphaOrBlendsTowardsTheBackground()
        {
            Assert.Equal(new[] { 0x808080u }, After(i => i.Opacity(50, 0xFFFFFF, 100), 0x000000));
            // With no colour given, an opaque image blends towards the background from Create, so
            // red and blue meet at 0x800080.
            using var opaque = new LorrotorImaging();
            opaque.Create(1, 1, false, 0x0000FF, 100);
            opaque.SetPixel(0, 0, 0xFF0000, 100);
            Assert.True(opaque.Opacity(50));
            Assert.Equal(0x800080u, opaque.GetPixelColor(0, 0));
            // A transparent image keeps its colour and takes alpha of 40% of 255, which is 102.
            using var clear = new LorrotorImaging();
            clear.Create(1, 1, true);
            clear.SetPixel(0, 0, 0xFF0000, 100);
            Assert.True(clear.Opacity(40));
            Assert.Equal(Color.FromArgb(102, 255, 0, 0), Argb(clear, 0, 0));
        }

        [Fact]
        public void MaskMakesPixelsTransparentOrOverlaysItsColour()
        {
            using var image = Row(0xFF0000, 0x00FF00, 0x0000FF);
            Assert.True(image.Mask(0xFF0000, 100, LorrotorImagingMask.LorrotorImagingMaskNormal, 0, 0, 2, 0));
            Assert.Equal(new[] { 0, 255, 255 }, Enumerable.Range(0, 3).Select(x => (int)Argb(image, x, 0).A));
            // Invert fades what does not match, from x = 1 on: blue gets alpha 127 from 50%, green
            // stays, and x = 0 keeps its 0.
            Assert.True(image.Mask(0x00FF00, 50, LorrotorImagingMask.LorrotorImagingMaskInvert, 1));
            Assert.Equal(new[] { 0, 255, 127 }, Enumerable.Range(0, 3).Select(x => (int)Argb(image, x, 0).A));
            Assert.Equal(new[] { 0x800080u }, After(i => i.Mask(0xFF0000, 50, LorrotorImagingMask.LorrotorImagingMaskOverlay), 0x0000FF));
        }

        [Fact]
        public void HistogramFiguresCountLevelsOfTheChannel()
        {
            // The default channel is luminance, giving levels 0, 128, 128 and 76. The mean is 332
            // / 4 = 83, or 332 / 3 from level 1, and levels 0..127 hold 2 pixels over 128 levels.
            using var image = Row(0x000000, 0x808080, 0x808080, 0xFF0000);
            Assert.Equal(4u, image.GetHistogramPixels());
            Assert.Equal(2u, image.GetHistogramPixels(100));
            Assert.Equal(3u, image.GetHistogramCount());
            Assert.Equal(2u, image.GetHistogramCount(0, 255, LorrotorImagingChannel.LorrotorImagingChannelBlue));
            Assert.Equal(83f, image.GetHistogramMean());
            Assert.Equal(332f / 3, image.GetHistogramMean(1), 3);
            Assert.Equal(2f / 128, image.GetHistogramAverage(0, 127));
            // Red levels 128..255 hold 3 of the 4 pixels, which is 75%.
            Assert.Equal(75f, image.GetHistogramPercentile(128, 255, LorrotorImagingChannel.LorrotorImagingChannelRed));
        }

        [Fact]
        public void HistogramGraphHasABarALevelScaledToTheTallest()
        {
            // A quarter of the 256x20 image is black, giving 1280 pixels at level 0 against 3840
            // at level 255, the tallest bar.
            Func<LorrotorImaging> quarterBlack = () =>
            {
                var image = new LorrotorImaging();
                image.Create(256, 20, false, 0xFFFFFF, 100);
                image.ColorOverlay(0x000000, 100, 0, 0, 64, 0);
                return image;
            };
            using var inserted = quarterBlack();
            // The graph covers rows 4..15. Level 255 fills all 12 rows in red over blue, and level
            // 0 gets 12 * 1280 / 3840 = 4 rows (12..15). Empty level 100 shows background, and
            // rows 2 and 17 stay untouched.
            Assert.True(inserted.InsertHistogram(0, 4, 256, 12, 0x0000FF, 0xFF0000, 100, 100));
            Assert.Equal(new[] { 0u, 0xFF0000u, 0xFF0000u, 0x0000FFu, 0xFF0000u, 0x0000FFu, 0xFFFFFFu },
                new[] { (0, 2), (0, 15), (0, 12), (0, 11), (255, 4), (100, 15), (255, 17) }.Select(p => inserted.GetPixelColor((uint)p.Item1, (uint)p.Item2)));
            using var saved = quarterBlack();
            // The image becomes the 12-row graph itself, and background opacity 0 leaves
            // everything but the bars transparent.
            Assert.True(saved.SaveHistogramToImage(256, 12, 0, 0xFF0000, 0, 100));
            Assert.Equal(12u, saved.Height);
            Assert.Equal(new[] { 255, 0, 255, 0 }, new[] { (0, 8), (0, 7), (255, 0), (100, 11) }.Select(p => (int)Argb(saved, p.Item1, p.Item2).A));
        }

        [Fact]
        public void RegionLeavesThePixelsOutsideItUnchanged()
        {
            // Every job is limited to x = 1 with width 1, so only the middle pixel may change.
            Func<LorrotorImaging, bool>[] jobs =
            {
                i => i.AdjustBrightness(20, LorrotorImagingChannel.LorrotorImagingChannelRGB, 1, 0, 1, 0),
                i => i.Sepia(1, 0, 1, 0), i => i.Dither(1, 0, 1),
                i => i.InsertHistogram(1, 0, 1, 1, 0xFF0000, 0xFF0000, 100, 100)
            };
            foreach (var job in jobs)
            {
                uint[] pixels = After(job, 0x406080, 0x406080, 0x406080);
                Assert.Equal(0x406080u, pixels[0]);
                Assert.NotEqual(0x406080u, pixels[1]);
                Assert.Equal(0x406080u, pixels[2]);
            }
        }

        [Fact]
        public void ChannelArgumentTouchesOnlyThatChannel()
        {
            Assert.Equal(new[] { 0x409380u }, After(i => i.AdjustBrightness(20, LorrotorImagingChannel.LorrotorImagingChannelGreen), 0x406080));
            using var image = Row(0x406080);
            image.SetPixel(0, 0, 0x406080, 40);
            Color before = Argb(image, 0, 0);
            Assert.True(image.Invert(LorrotorImagingChannel.LorrotorImagingChannelAlpha));
            Color after = Argb(image, 0, 0);
            // SetPixel at 40 gives alpha 102, so inverting alpha must give 153.
            Assert.Equal(255 - before.A, after.A);
            // libgdiplus keeps translucent pixels premultiplied, so their colours may move a level or two.
            Assert.All(new[] { after.R - before.R, after.G - before.G, after.B - before.B }, d => Assert.InRange(d, -2, 2));
        }

        [Fact]
        public void NoImageOrARegionOutsideItGivesFalse()
        {
            using var empty = new LorrotorImaging();
            Assert.False(empty.AdjustBrightness(10));
            Assert.False(empty.Sepia());
            Assert.False(empty.Opacity(50));
            Assert.False(empty.InsertHistogram(0, 0));
            Assert.False(empty.SaveHistogramToImage());
            Assert.Equal(0u, empty.GetHistogramPixels());
            using var image = Row(0x406080, 0x406080);
            // Here x = 2 in a row two wide, or y = 1 in a row one high, falls outside the image.
            Assert.False(image.AdjustBrightness(10, LorrotorImagingChannel.LorrotorImagingChannelRGB, 2));
            Assert.False(image.Dither(0, 1));
            Assert.False(image.AutoContrast(5));
            Assert.False(image.Mask(0x406080, 100, LorrotorImagingMask.LorrotorImagingMaskNormal, 2));
            Assert.False(image.InsertHistogram(-300, 0));
            Assert.Equal(0x406080u, image.GetPixelColor(0, 0));
            Assert.Equal(255, Argb(image, 1, 0).A);
        }
    }
}
