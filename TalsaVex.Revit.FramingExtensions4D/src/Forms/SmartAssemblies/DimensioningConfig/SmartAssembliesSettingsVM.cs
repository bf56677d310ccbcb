using System.ComponentModel;
using Prism.Events;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using TalsaVex.Wpf.Extensions.Base;
using TalsaVex.Wpf.Extensions.ObservableCollections;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

/// <summary>
/// The smart-assemblies dimensioning settings that the settings tree edits.
/// </summary>
public class SmartAssembliesSettingsVM : BindableBase
{
    private DimensionPositioningRules _positioningRule;
    private bool _joinStandartCuts;
    private bool _joinNonStandartCuts;
    private bool _joinStandartAndNonStandartCuts;
    private bool _joinOpeningsInOneLine;
    private double _cutIsOpeningIfBiggerThen;

    public IEventAggregator _eventAggregator;

    public DimensionPositioningRules PositioningRule
    {
        get => _positioningRule;
        set => SetProperty(ref _positioningRule, value);
    }

    public bool JoinStandartCuts
    {
        get => _joinStandartCuts;
        set => SetProperty(ref _joinStandartCuts, value);
    }

    public bool JoinNonStandartCuts
    {
        get => _joinNonStandartCuts;
        set => SetProperty(ref _joinNonStandartCuts, value);
    }

    public bool JoinStandartAndNonStandartCuts
    {
        get => _joinStandartAndNonStandartCuts;
        set => SetProperty(ref _joinStandartAndNonStandartCuts, value);
    }

    public bool JoinOpeningsInOneLine
    {
        get => _joinOpeningsInOneLine;
        set => SetProperty(ref _joinOpeningsInOneLine, value);
    }

    /// <summary>
    /// A cut larger than this counts as an opening.
    /// </summary>
    public double CutIsOpeningIfBiggerThen
    {
        get => _cutIsOpeningIfBiggerThen;
        set => SetProperty(ref _cutIsOpeningIfBiggerThen, value);
    }

    public MainElementPriorities MainElementPriorities { get; set; } = new MainElementPriorities();

    public VisibilityMainElement VisibilityMainElement { get; set; } = new VisibilityMainElement();

    public MainElementSplitOnEquality MainElementSplitOnEquality { get; set; } = new MainElementSplitOnEquality();

    public DimensionPriorities DimesnionPrioritys { get; set; } = new DimensionPriorities();
}

/// <summary>
/// The views of the main element that are dimensioned.
/// </summary>
public enum MainElementView
{
    Front,
    Side,
    Back
}

public class MainElementPriorities
{
    public ObservableCollectionEx<MultiSelectItemModel<MainElementView>> Priorities { get; set; } =
        new ObservableCollectionEx<MultiSelectItemModel<MainElementView>>
        {
            new MultiSelectItemModel<MainElementView>(false, "Front", MainElementView.Front),
            new MultiSelectItemModel<MainElementView>(false, "Side", MainElementView.Side),
            new MultiSelectItemModel<MainElementView>(false, "Back", MainElementView.Back)
        };

    public bool Front() => IsSelected(MainElementView.Front);

    public bool Side() => IsSelected(MainElementView.Side);

    public bool Back() => IsSelected(MainElementView.Back);

    private bool IsSelected(MainElementView view) => Priorities.Any(x => x.Item == view && x.IsSelected);
}

/// <summary>
/// Visibility of the main element in the dimensioned views.
/// </summary>
public class VisibilityMainElement : BindableBase
{
    /// <summary>
    /// Handles the element's own changes.
    /// </summary>
    public void SettingsChanged(object sender, PropertyChangedEventArgs e)
    {
    }
}

public class MainElementSplitOnEquality : BindableBase
{
    private bool _splitDimensionsOnEquality;

    public bool SplitDimensionsOnEquality
    {
        get => _splitDimensionsOnEquality;
        set => SetProperty(ref _splitDimensionsOnEquality, value);
    }
}

/// <summary>
/// The priority of the dimensioned item types, and how notes are placed.
/// </summary>
public class DimensionPriorities
{
    public List<MultiSelectItemModel<DimensionableItemType>> Priority { get; set; } =
        Enum.GetValues<DimensionableItemType>()
            .Select(x => new MultiSelectItemModel<DimensionableItemType>(false, x.ToString(), x))
            .ToList();

    public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
}

public class NotePositioningSettings : BindableBase
{
    private bool _putNoteUnderlines;
    private bool _noteUnderlineTop;
    private bool _noteUnderlineBottom;
    private bool _noteUnderlineLeft;
    private bool _noteUnderlineRight;
    private bool _joinDimensionCorners;

    public bool PutNoteUnderlines
    {
        get => _putNoteUnderlines;
        set => SetProperty(ref _putNoteUnderlines, value);
    }

    public bool NoteUnderlineTop
    {
        get => _noteUnderlineTop;
        set => SetProperty(ref _noteUnderlineTop, value);
    }

    public bool NoteUnderlineBottom
    {
        get => _noteUnderlineBottom;
        set => SetProperty(ref _noteUnderlineBottom, value);
    }

    public bool NoteUnderlineLeft
    {
        get => _noteUnderlineLeft;
        set => SetProperty(ref _noteUnderlineLeft, value);
    }

    public bool NoteUnderlineRight
    {
        get => _noteUnderlineRight;
        set => SetProperty(ref _noteUnderlineRight, value);
    }

    public bool JoinDimensionCorners
    {
        get => _joinDimensionCorners;
        set => SetProperty(ref _joinDimensionCorners, value);
    }
}
