using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenbeVel.Common.ValueProviders.Interfaces;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class ElementMeasurerGeneric
    {
        UIDocument _uiDoc;
        IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions the element's location line in the given view, else the provider's, else
        /// the active one; an element with no line location gives an empty list.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (element.Location is LocationCurve { Curve: Line line })
            {
                var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
                // One reference for each end of the line.
                measurement.References.Append(new Reference(element));
                measurement.References.Append(new Reference(element));
                view ??= _viewProvider?.Provide() ?? _uiDoc.ActiveView;
                dimensions.Add(Dimensioner.CreateDimension(measurement, view));
            }
            return dimensions;
        }
    }
}
