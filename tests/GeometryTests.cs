using System.Drawing;
using Lorrotor;
using Xunit;

namespace Lorrotor.Tests
{
    public class GeometryTests
    {
        private const uint Red = 0xFF0000, Blue = 0x0000FF, Green = 0x00FF00, White = 0xFFFFFF;

        /// <summary>A w x h image on a white background: its top-left quarter red, the rest blue.</summary>
        private static LorrotorImaging Quartered(uint nWidth, uint nHeight)
        {
            var image = new LorrotorImaging();
            image.Create(nWidth, nHeight, false, (int)White, 100);
            for (uint y = 0; y < nHeight; y++)
                for (uint x = 0; x < nWidth; x++)
                    image.SetPixel(x, y, x < nWidth / 2 && y < nHeight / 2 ? (int)Red : (int)Blue, 100);
            return image;
        }

        private static void AssertSize(LorrotorImaging image, uint nWidth, uint nHeight)
        {
            Assert.Equal((nWidth, nHeight), (image.Width, image.Height));
        }

        [Fact]
        public void CropKeepsTheRegionToTheEdge()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.Crop(2, 1));
            AssertSize(image, 6, 5);
            Assert.Equal(Red, image.GetPixelColor(0, 0));
            Assert.Equal(Red, image.GetPixelColor(1, 1));
            Assert.Equal(Blue, image.GetPixelColor(2, 2));
            // The image is now 6 wide, so an offset of 6 would leave no columns.
            Assert.False(image.Crop(6, 0));
        }

        [Fact]
        public void ExpandPlacesTheImageAtTheAnchorOnTheBackground()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.Expand(12, 10, LorrotorImagingAnchor.LorrotorImagingAnchorTopLeft, (int)Green, 100));
            AssertSize(image, 12, 10);
            Assert.Equal(Red, image.GetPixelColor(0, 0));
            Assert.Equal(Blue, image.GetPixelColor(7, 5));
            Assert.Equal(Green, image.GetPixelColor(8, 0));
            using var other = Quartered(8, 6);
            Assert.True(other.Expand(12, 10, LorrotorImagingAnchor.LorrotorImagingAnchorBottomRight, (int)Green, 100));
            Assert.Equal(Green, other.GetPixelColor(3, 3));
            // Bottom-right anchoring offsets the 8×6 image by (4,4) inside 12×10.
            Assert.Equal(Red, other.GetPixelColor(4, 4));
            Assert.Equal(Blue, other.GetPixelColor(11, 9));
            // The image is already 12 wide, so a narrower target fails.
            Assert.False(other.Expand(11, 10));
        }

        [Fact]
        public void ShrinkKeepsThePartAtTheAnchor()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.Shrink(4, 3, LorrotorImagingAnchor.LorrotorImagingAnchorTopLeft));
            AssertSize(image, 4, 3);
            Assert.Equal(Red, image.GetPixelColor(3, 2));
            using var other = Quartered(8, 6);
            // Centering 6×4 in 8×6 offsets by (1,1). (2,1) comes from red (3,2) and (3,2) from
            // blue (4,3).
            Assert.True(other.Shrink(6, 4, LorrotorImagingAnchor.LorrotorImagingAnchorCenter));
            Assert.Equal(Red, other.GetPixelColor(2, 1));
            Assert.Equal(Blue, other.GetPixelColor(3, 2));
            // The image is now 6 wide, so a target of 7 is not a shrink.
            Assert.False(other.Shrink(7, 4));
        }

        [Fact]
        public void FlipMirrorsTheImage()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.FlipHorizontal());
            Assert.Equal(Red, image.GetPixelColor(7, 0));
            Assert.Equal(Blue, image.GetPixelColor(0, 0));
            Assert.True(image.FlipVertical());
            Assert.Equal(Red, image.GetPixelColor(7, 5));
            Assert.Equal(Blue, image.GetPixelColor(7, 0));
        }

        [Fact]
        public void RegionFlipLeavesTheRestUnchanged()
        {
            using var image = Quartered(8, 6);
            image.SetPixel(7, 0, (int)Green, 100);
            // Only columns 0 to 3 turn over. The green marker at (7,0) shows column 7 was left in
            // place.
            Assert.True(image.FlipVertical(0, 0, 4));
            Assert.Equal(Red, image.GetPixelColor(0, 5));
            Assert.Equal(Blue, image.GetPixelColor(3, 0));
            Assert.Equal(Green, image.GetPixelColor(7, 0));
            Assert.Equal(Blue, image.GetPixelColor(7, 5));
            Assert.Equal(Blue, image.GetPixelColor(4, 0));
        }

        [Fact]
        public void ResizeStretchesFitsOrZooms()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.Resize(16, 6, LorrotorImagingResize.LorrotorImagingResizeExact, LorrotorImagingResample.LorrotorImagingResampleNearestNeighbor));
            AssertSize(image, 16, 6);
            Assert.Equal(Red, image.GetPixelColor(7, 2));
            Assert.Equal(Blue, image.GetPixelColor(8, 2));
            Assert.Equal(Blue, image.GetPixelColor(15, 5));
            Assert.True(image.Resize(8, 8, LorrotorImagingResize.LorrotorImagingResizeFit));
            // Fit scales 16×6 by 0.5 to stay inside 8×8.
            AssertSize(image, 8, 3);
            // Zoom covers 4×6 from 8×3 at scale 2 (16×6), then keeps the middle columns 6 to 9. So
            // column 0 is red and column 3 is blue.
            Assert.True(image.Resize(4, 6, LorrotorImagingResize.LorrotorImagingResizeZoom, LorrotorImagingResample.LorrotorImagingResampleNearestNeighbor));
            AssertSize(image, 4, 6);
            Assert.Equal(Red, image.GetPixelColor(0, 0));
            Assert.Equal(Blue, image.GetPixelColor(3, 0));
            Assert.Equal(Blue, image.GetPixelColor(0, 5));
        }

        [Fact]
        public void ResizeWithAZeroKeepsTheAspect()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.Resize(16, 0));
            // A zero side follows the 4:3 aspect: 16 wide gives 12 high, and 3 high gives 4 wide.
            AssertSize(image, 16, 12);
            Assert.True(image.Resize(0, 3, LorrotorImagingResize.LorrotorImagingResizeExact, LorrotorImagingResample.LorrotorImagingResampleBilinear));
            AssertSize(image, 4, 3);
            Assert.False(image.Resize(0, 0));
        }

        [Fact]
        public void QuarterTurnsSwapTheSides()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.RotateRight());
            AssertSize(image, 6, 8);
            Assert.Equal(Red, image.GetPixelColor(5, 0));
            Assert.Equal(Blue, image.GetPixelColor(0, 0));
            Assert.True(image.RotateLeft());
            Assert.True(image.RotateLeft());
            Assert.Equal(Red, image.GetPixelColor(0, 7));
        }

        [Fact]
        public void EachRotateModeGivesItsSize()
        {
            // Expand grows to the rotated bounding box: 40·cos30 + 20·sin30 ≈ 44.6 → 45 and
            // 40·sin30 + 20·cos30 ≈ 37.3 → 37. Every other mode keeps 40×20.
            foreach (var (nMode, nWidth, nHeight) in new[]
            {
                (LorrotorImagingRotation.LorrotorImagingRotationExpand, 45u, 37u),
                (LorrotorImagingRotation.LorrotorImagingRotationCrop, 40u, 20u),
                (LorrotorImagingRotation.LorrotorImagingRotationFit, 40u, 20u),
                (LorrotorImagingRotation.LorrotorImagingRotationResize, 40u, 20u),
                (LorrotorImagingRotation.LorrotorImagingRotationMask, 40u, 20u)
            })
            {
                using var image = Quartered(40, 20);
                Assert.True(image.Rotate(30, nMode, (int)Green, 100));
                AssertSize(image, nWidth, nHeight);
                // Alpha is read through a Bitmap because GetPixelColor is compared against
                // 0xRRGGBB values with no alpha byte.
                using var bitmap = new Bitmap(image.SaveToImage());
                Color corner = bitmap.GetPixel(0, (int)nHeight - 1);
                // Every mode but Mask leaves the bottom-left corner opaque green from the fill.
                // Mask leaves it fully transparent with zero green.
                Assert.Equal(nMode == LorrotorImagingRotation.LorrotorImagingRotationMask ? 0 : 255, corner.A);
                Assert.Equal(nMode == LorrotorImagingRotation.LorrotorImagingRotationMask ? 0 : 255, corner.G);
            }
            using var turned = Quartered(40, 20);
            Assert.True(turned.Rotate(90));
            AssertSize(turned, 20, 40);
            // A plain 90 turns like RotateRight: the red quarter (x < 20, y < 10) lands in columns
            // 10 to 19, rows 0 to 19.
            Assert.Equal(Red, turned.GetPixelColor(15, 5));
        }

        [Fact]
        public void StraightenCropsToTheCoveredRectangle()
        {
            using var image = Quartered(40, 20);
            Assert.True(image.Straighten(10, (int)Green, 100));
            AssertSize(image, 38, 13);
            foreach (var (x, y) in new[] { (0u, 0u), (37u, 0u), (0u, 12u), (37u, 12u) })
                Assert.True((image.GetPixelColor(x, y) >> 8 & 0xFF) < 64);
        }

        [Fact]
        public void ShearSlantsTheRowsOverTheBackground()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.Shear(8, 0, false, (int)Green, 100));
            AssertSize(image, 8, 6);
            // The top row's right end and the bottom row's left end fall on the background. Their
            // opposite ends keep image color.
            Assert.Equal(Green, image.GetPixelColor(7, 0));
            Assert.Equal(Red, image.GetPixelColor(0, 0));
            Assert.Equal(Green, image.GetPixelColor(0, 5));
            Assert.Equal(Blue, image.GetPixelColor(7, 5));
        }

        [Fact]
        public void SkewMapsTheImageOntoTheMovedCorners()
        {
            using var image = Quartered(8, 6);
            // Only the first corner moves, 4 to the right. The top edge then spans x 4 to 7, and
            // (5,0) still samples the red quarter.
            Assert.True(image.Skew(4, 0, 0, 0, 0, 0, 0, 0, (int)Green, 100));
            AssertSize(image, 8, 6);
            Assert.Equal(Green, image.GetPixelColor(0, 0));
            Assert.Equal(Red, image.GetPixelColor(5, 0));
            Assert.Equal(Blue, image.GetPixelColor(7, 5));
        }

        [Fact]
        public void RoundEdgesCutsTheCorners()
        {
            using var image = Quartered(8, 6);
            Assert.True(image.RoundEdges(3, false, (int)Green, 100));
            Assert.Equal(Green, image.GetPixelColor(0, 0));
            // (1,1) lies about 2.8 from the corner circle's centre (3,3), inside radius 3.
            Assert.Equal(Red, image.GetPixelColor(1, 1));
            Assert.Equal(Green, image.GetPixelColor(7, 5));
            Assert.Equal(Blue, image.GetPixelColor(4, 3));
            using var clear = new LorrotorImaging();
            clear.Create(8, 6, true, (int)Blue, 100);
            for (uint y = 0; y < 6; y++)
                for (uint x = 0; x < 8; x++)
                    clear.SetPixel(x, y, (int)Blue, 100);
            Assert.True(clear.RoundEdges(3));
            using var bitmap = new Bitmap(clear.SaveToImage());
            Assert.Equal(0, bitmap.GetPixel(7, 0).A);
        }

        [Fact]
        public void ThumbnailScalesAndAddsTheEffect()
        {
            using var image = Quartered(40, 20);
            Assert.True(image.Thumbnail(20));
            AssertSize(image, 20, 10);
            Assert.Equal(Red, image.GetPixelColor(0, 0));
            using var mirror = Quartered(40, 20);
            Assert.True(mirror.Thumbnail(20, 0, LorrotorImagingThumbnail.LorrotorImagingThumbnailMirror3D));
            // The effect adds 5 rows (half of 10) below the 20×10 thumbnail.
            AssertSize(mirror, 20, 15);
            Assert.Equal(White, mirror.GetPixelColor(19, 0));
            uint reflection = mirror.GetPixelColor(0, 10);
            Assert.Equal(0xFFu, reflection & 0xFF);
            // The first reflected row is blue faded toward white: blue stays 0xFF and red sits
            // midway.
            Assert.InRange(reflection >> 16, 100u, 160u);
        }
    }
}
