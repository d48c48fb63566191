/*
 * Dimensions one Revit element according to a stored measurement rule. Each call builds a fresh
 * ElementMeasurerGeneric on the document's UI document, tied to the given view when there is one.
 * It then sets the measurer's dimension type from the repository and hands the element, rule and
 * view to MeasureElement.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveRex.Common.ValueProviders.Implementations;
using PelveRex.Common.ValueProviders.Interfaces;
using PelveRex.ElementExtentions;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelveRex.Revit.FramingDimensioning.DataAccess.Repositories;

namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        /// <summary>
        /// Optional; when null, the measurer is built without a view provider and MeasureElement
        /// receives null.
        /// </summary>
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider,
            View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null, not an empty list, when item is null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> createdDims = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;
                if (_view != null)
                {
                    // The view is wrapped in a QuickProvider so the measurer receives it through a
                    // value provider.
                    measurer = new(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    measurer = new(_docH.UiDoc);
                }
                // The rule only carries the dimension type's id, so the repository resolves it to
                // the type, which is assigned before MeasureElement runs.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                createdDims = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return createdDims;
        }
    }
}
