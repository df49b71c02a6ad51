/*
 * Checks that LineComparer, used with Distinct, merges bound lines with identical start and end
 * points but keeps longer or reversed lines apart.
 */
using System.Linq;
using Autodesk.Revit.DB;
using RenbeVel.Geometry;
using Xunit;

namespace RenbeVel.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LinesWithTheSameEndsCountOnce()
        {
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var longer = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(12, 0, 0));
            var reversed = Line.CreateBound(new XYZ(10, 0, 0), new XYZ(0, 0, 0));

            // a and b merge, while longer and reversed each stay separate, so four lines give
            // three.
            Assert.Equal(3, new[] { a, b, longer, reversed }.Distinct(new LineComparer()).Count());
        }
    }
}
