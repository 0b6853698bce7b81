/*
 * Checks RVector distances on a 3-4-12 example and that RLine length matches the 2D distance. It
 * then checks that TPS reports a failed three-point fit by returning 0 and leaving its output
 * point unchanged.
 */
using System.Collections.Generic;
using CNC;
using OpenCvSharp;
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
            // The line length equals 5, the 2D distance, not the 3D value of 13.
            Assert.Equal(a.GetDistanceTo2D(b), new RLine(a, b).GetLength(), 9);
        }

        [Fact]
        public void SplineFitReportsItsRefusedSolveWithoutIndexingPastItsLists()
        {
            Point2d[] points = { new Point2d(0, 0), new Point2d(10, 0), new Point2d(0, 10) };
            TPS tps = new TPS();
            // LU without pivoting stops at the kernel's zero diagonal, and the fit says so.
            Assert.Equal(0, tps.setMatrix(points, points));

            Point2d dst = new Point2d(3, 4);
            // dst is preset to (3, 4) so the assertion proves getMatrix wrote nothing after the
            // failed fit.
            Assert.Equal(0, tps.getMatrix(new Point2d(1, 2), ref dst));
            Assert.Equal(new Point2d(3, 4), dst);
            // Empty input lists must also return 0 rather than throw.
            Assert.Equal(0, tps.FitSpline(new List<double>(), new List<double>()));
        }
    }
}
