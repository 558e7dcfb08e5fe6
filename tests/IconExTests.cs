/*
 * Checks that an IconDeviceImageCollection rejects a second image matching an existing one's size
 * and colour depth, and that disposing the collection empties it and disposes the images it holds.
 * Test parallelization is turned off for the whole assembly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageConverter.Tests
{
    public class IconExTests
    {
        [Fact]
        public void CollectionRefusesASecondImageOfTheSameSizeAndDepthAndDisposesEveryImage()
        {
            Bitmap first = new Bitmap(16, 16);
            Bitmap same = new Bitmap(16, 16);
            Bitmap deeper = new Bitmap(16, 16);
            IconDeviceImageCollection icons = new IconDeviceImageCollection();
            icons.Add(new IconDeviceImage(first, ColorDepth.Depth8Bit));

            // The rejected image never enters the collection, so it is not disposed with it.
            Assert.Throws<IconExException>(() => icons.Add(new IconDeviceImage(same, ColorDepth.Depth8Bit)));
            Assert.Single(icons);

            icons.Add(new IconDeviceImage(deeper, ColorDepth.Depth32Bit));
            Assert.Equal(2, icons.Count);
            Assert.Equal(ColorDepth.Depth32Bit, icons[1].ColorDepth);

            icons.Dispose();
            Assert.Empty(icons);
            // A disposed Bitmap throws ArgumentException on Width, which is how the test sees the
            // collection disposed it.
            Assert.Throws<ArgumentException>(() => first.Width);
            Assert.Throws<ArgumentException>(() => deeper.Width);
            Assert.Equal(16, same.Width);
        }
    }
}
