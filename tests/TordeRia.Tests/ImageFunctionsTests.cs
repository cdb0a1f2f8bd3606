using System.Drawing;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>ImageFunctions: the whole-number distance of two points.</summary>
    public class ImageFunctionsTests
    {
        [Fact]
        public void TheDistanceIsTheTruncatedSquareRoot()
        {
            Assert.Equal(5, ImageFunctions.Distance2D(new Point(1, 1), new Point(4, 5)));
            Assert.Equal(1, ImageFunctions.Distance2D(0, 0, 1, 1));
            Assert.Equal(3, ImageFunctions.Distance3D(0, 0, 0, 1, 2, 2));
        }
    }
}
