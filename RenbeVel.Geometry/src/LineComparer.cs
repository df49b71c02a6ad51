/*
 * Lets Revit lines serve as keys in hash-based collections, delegating equality to LineUtils and
 * hashing by the text of both endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenbeVel.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);

        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Any exception while reading endpoints falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
