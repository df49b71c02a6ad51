/*
 * Holds the dimension type to use when measuring an element.
 */
using Autodesk.Revit.DB;

namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
