using System.Collections.ObjectModel;
using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the collapsable main window.
/// </summary>
public class AsyncMainViewModel : ViewModelBaseForDetails
{
}

/// <summary>
/// View model of the project configurations dialog.
/// </summary>
public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
{
}

/// <summary>
/// View model of the configuration settings dialog.
/// </summary>
public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}

/// <summary>
/// View model of the dimension configuration dialog.
/// </summary>
public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    /// <summary>
    /// The dimensioned item types in the order they are measured; the view lets them be
    /// reordered by dragging.
    /// </summary>
    public ObservableCollection<DimensionableItemType> OrderedMeasureDetails { get; } = new ObservableCollection<DimensionableItemType>();

    /// <summary>
    /// Fills what the view shows; the view calls it once it has loaded.
    /// </summary>
    public void Load()
    {
        OrderedMeasureDetails.Clear();
        foreach (var itemType in Enum.GetValues<DimensionableItemType>())
        {
            OrderedMeasureDetails.Add(itemType);
        }
    }
}
