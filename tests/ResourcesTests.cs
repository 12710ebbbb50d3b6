using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using torneTec.SystemDesk.CommandStructure.Properties;
using Xunit;

namespace torneTec.SystemDesk.CommandStructure.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryStringPropertyReturnsItsValue()
        {
            Assert.Equal("Test &1", Resources.OnetMainMenuCaption);
            var missing = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string) && p.GetValue(null) == null)
                .Select(p => p.Name);
            Assert.Empty(missing);
        }

        [Fact]
        public void EveryBitmapPropertyReturnsABitmap()
        {
            var missing = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap) && p.GetValue(null) == null)
                .Select(p => p.Name);
            Assert.Empty(missing);
            Assert.Equal(new Size(16, 16), Resources.CopyIcon.Size);
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralValues()
        {
            try
            {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("de-DE", Resources.Culture.Name);
                Assert.Equal("_Copy", Resources.CopyCaption);
            }
            finally
            {
                Resources.Culture = null;
            }
        }

        [Fact]
        public void ResourceManagerIsOneCachedManagerOverTheTable()
        {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Null(Resources.ResourceManager.GetString("NoSuchKey"));
            Assert.Equal(Resources.CopyCaption, Resources.ResourceManager.GetString("CopyCaption"));
        }
    }
}
