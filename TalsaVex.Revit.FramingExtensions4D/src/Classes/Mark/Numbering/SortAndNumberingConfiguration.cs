/*
 * Models the sort-and-numbering settings: a list of selectable sort or numbering steps, a list of
 * selectable saved configurations, and a repository that reads numbering setup configurations from
 * a library folder. Both item models build on a generic multi-select base. FixItemsSort moves the
 * step for sorting connections by mark to the end of the list.
 */
using TalsaVex.Revit.FramingExtensions4D.Classes.Library;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;
using TalsaVex.Repository.Repositories.Implementations;
using TalsaVex.Utilities;
using TalsaVex.Wpf.Extensions.Base;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Mark.Numbering;
public class SortAndNumberingConfiguration
{
    public List<MultiSelectSortNumberItemModel> Items { get; set; } = [];
    public SortAndNumberingConfiguration()
    {

    }
    /// <summary>
    /// Moves the first SortStrConnectionsByMark item to the end and keeps the others in order. For
    /// example, [A, M, B] becomes [A, B, M]. Nothing changes when Items is null, lacks that item or
    /// already ends with it.
    /// </summary>
    public void FixItemsSort()
    {
        if (Items != null)
        {
            // The null-conditional lets null entries in the list pass without throwing.
            var index = Items.FindIndex(x => x?.Item == SortAndNumberingType.SortStrConnectionsByMark);
            if (index != -1 && index != Items.Count - 1)
            {
                var sortStrConnectionsByMarkItem = Items[index];
                Items.RemoveAt(index);
                Items.Add(sortStrConnectionsByMarkItem);
            }
        }
    }
}

public class SortElementsBySortMarkConfiguration
{
    public List<PersistableConfigurationSelectItemModel> Items { get; set; } = [];
    public SortElementsBySortMarkConfiguration()
    {

    }
}

public class MultiSelectSortNumberItemModel : MultiSelectItemModel<SortAndNumberingType>
{
    public MultiSelectSortNumberItemModel()
    {

    }

    /// <summary>
    /// GetPostfix returns an empty string for every value, so the display text is the enum
    /// description alone.
    /// </summary>
    public override string DisplayName => Item.GetDescription() + GetPostfix(Item);

    private string GetPostfix(SortAndNumberingType item)
    {

        return string.Empty;
    }

    public MultiSelectSortNumberItemModel(SortAndNumberingType item, bool isSelected) : base(isSelected, string.Empty, item)
    {

    }
}

public class PersistableConfigurationSelectItemModel : MultiSelectItemModel<TalsaVex.Common.Model.DisplayModel>
{
    public PersistableConfigurationSelectItemModel()
    {

    }

    public override string DisplayName => Item.Name;

    public PersistableConfigurationSelectItemModel(TalsaVex.Common.Model.DisplayModel item, bool isSelected) : base(isSelected, string.Empty, item)
    {

    }
}

public class NumberingSetupRepositoryFromLibrary: GenericRepository<NumberingSetupConfiguration>
{
    public NumberingSetupRepositoryFromLibrary() : base(true)
    {
        
    }

    public override string GetPath() 
    {
        // The folder sits under the component library path for metric or imperial units.
        return Path.Combine(TalsaVex.Utilities.AppDomainUtils.ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Numbering Setup Configurations");
    }
    
}
