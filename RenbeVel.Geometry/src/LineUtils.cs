using Autodesk.Revit.DB;

namespace RenbeVel.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start must match start and end must match end within the host's tolerance, so a
        /// reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
