using CNC;
using Xunit;

namespace CNC.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void DistanceIn2DIgnoresZAndLineLengthFollowsIt()
        {
            RVector a = new RVector(0, 0, 0);
            RVector b = new RVector(3, 4, 12);

            Assert.Equal(5, a.GetDistanceTo2D(b), 9);
            Assert.Equal(13, a.GetDistanceTo3D(b), 9);
            Assert.Equal(a.GetDistanceTo2D(b), new RLine(a, b).GetLength(), 9);
        }
    }
}
