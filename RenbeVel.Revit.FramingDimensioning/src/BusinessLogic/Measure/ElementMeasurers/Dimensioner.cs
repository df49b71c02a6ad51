/*
 * Creates a dimension in the given view from a measurement's line and references, using the
 * dimension type last assigned, which is null until set.
 */
using Autodesk.Revit.DB;

namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class Dimensioner
    {
        Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(MeasurementBase measurement, View view)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
