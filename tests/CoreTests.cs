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
        }
    }
}
