/*
 * Adapts one element-measurement rule to the element-measurer interface. Each call builds a new
 * ElementMeasurerGeneric on the container's UI document, sets its dimensioner's dimension type
 * from the repository using the rule's type id, and hands the measuring to it.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using RenbeVel.ElementExtentions;
using RenbeVel.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenbeVel.Revit.FramingDimensioning.DataAccess.Repositories;
using RenbeVel.Common.ValueProviders.Implementations;

namespace RenbeVel.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        DocumentContainer _docH;
        ElementMeasureRule _measurementRule;
        DimensionTypesRepository _dimensionTypeProvider;
        View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
                                            DimensionTypesRepository dimensionTypeProvider,
                                            View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> rt = null;
            // A null element skips all work, so the method returns null rather than an empty
            // sequence.
            if (!(item is null))
            {
                ElementMeasurerGeneric elM = null;
                // A supplied view is wrapped in a QuickProvider and passed to the measurer; with
                // no view, the measurer is built without one.
                if (!(_view is null))
                {
                    elM = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    elM = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // Assigned before MeasureElement runs, so the dimensioner already holds the rule's
                // dimension type during measuring.
                elM.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                // The stored view is passed again here even when it is null.
                rt = elM.MeasureElement(item, _measurementRule, _view);
            }
            return rt;
        }
    }
}
