using Xunit;

namespace PCComm.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void PlaceholderImagesLoadFromTheResources()
        {
            var asm = typeof(PCComm.Properties.Resources).Assembly;
            var rm = new System.Resources.ResourceManager("PCComm.Properties.Resources", asm);
            Assert.IsType<System.Drawing.Bitmap>(rm.GetObject("icon_red_circle_v1"));
        }
    }
}
