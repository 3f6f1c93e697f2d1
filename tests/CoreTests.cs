using Lorrotor;
using Xunit;

namespace Lorrotor.Tests
{
    public class CoreTests
    {
        [Fact]
        public void CreateGivesAnImageOfTheBackgroundColour()
        {
            using var image = new LorrotorImaging();
            Assert.True(image.Create(4, 3, false, 0x123456, 100));
            Assert.Equal(4u, image.Width);
            Assert.Equal(3u, image.Height);
            Assert.Equal(0x123456u, image.GetPixelColor(2, 1));
            image.SetPixel(1, 1, 0xFF0000, 50);
            using var bmp = new System.Drawing.Bitmap(image.SaveToImage(1, 1, 2, 2));
            Assert.Equal(2, bmp.Width);
            Assert.Equal(System.Drawing.Color.FromArgb(128, 255, 0, 0).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
        }
    }
}
