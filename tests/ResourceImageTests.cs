/*
 * Loads every Bitmap property of ResourceImage twice, once with no culture set and once with
 * ja-JP, and requires all 18 images each time.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using Xunit;

namespace ChargeMaster3
{
    public class ResourceImageTests
    {
        [Fact]
        public void EveryImageLoadsAlsoForACultureWithoutSatellites()
        {
            PropertyInfo[] images = typeof(ResourceImage).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                foreach (CultureInfo culture in new[] { null, new CultureInfo("ja-JP") })
                {
                    ResourceImage.Culture = culture;
                    int count = 0;
                    foreach (PropertyInfo p in images)
                    {
                        if (p.PropertyType != typeof(Bitmap))
                            continue;
                        Assert.IsType<Bitmap>(p.GetValue(null));
                        count++;
                    }
                    Assert.Equal(18, count);
                }
            }
            finally
            {
                // Culture is static, so it is reset even if an assertion fails, which keeps the
                // ja-JP setting from leaking into other tests.
                ResourceImage.Culture = null;
            }
        }
    }
}
