/*
 * Dimensions one Revit element by one measure rule. The constructor only stores the document
 * container, rule, dimension type repository and optional view. Each Measure call builds a fresh
 * ElementMeasurerGeneric, sets its dimension type from the rule, and hands the element to it.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using TalsaVex.Common.ValueProviders.Implementations;
using TalsaVex.ElementExtentions;
using TalsaVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TalsaVex.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
public class SingleElementMeasurerGeneric:IElementMeasurer<Element>
{
    private DocumentContainer _documentContainer;
    private ElementMeasureRule _measurementRule;
    private DimensionTypesRepository _dimensionTypeProvider;
    private View _view;
    public SingleElementMeasurerGeneric(DocumentContainer documentContainer, ElementMeasureRule rule,
                                        DimensionTypesRepository dimensionTypeProvider, View view)
    {
        _documentContainer = documentContainer;
        _measurementRule = rule;
        _dimensionTypeProvider = dimensionTypeProvider;
        _view = view;
    }
    public IEnumerable<Dimension> Measure(Element item)
    {
        // Stays null when item is null, so callers get null rather than an empty list.
        IList<Dimension> measurements = null;
        if(item is not null)
        {
            ElementMeasurerGeneric measurer = null;
            // With a view, the measurer gets it wrapped in a provider; without one, it is built
            // from the UI document alone.
            if(_view is not null)
            {
                measurer = new ElementMeasurerGeneric(_documentContainer.UiDoc, new QuickProvider<View>(_view));
            }
            else
            {
                measurer = new ElementMeasurerGeneric(_documentContainer.UiDoc);
            }
            // Set before MeasureElement so the dimensions it creates use the type whose id the
            // rule names.
            measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
            measurements = measurer.MeasureElement(item, _measurementRule, _view);
        }
        return measurements;
    }
}
