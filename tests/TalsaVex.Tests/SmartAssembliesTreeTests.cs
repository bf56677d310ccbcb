using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace TalsaVex.Tests;

public class SmartAssembliesTreeTests
{
    private static T Tab<T>(SmartAssembliesTreeWindowVM viewModel) =>
        viewModel.TreeNodes.SelectMany(x => x.TabsProvider).OfType<T>().Single();

    private static string Picture(string path) => Path.GetFileName(path.Replace('\\', '/'));

    [Fact]
    public void TreeWindow_BuildsItsFourNodesWithTheirTabs_AndTheirFirstPictures()
    {
        var viewModel = new SmartAssembliesTreeWindowVM(new SmartAssembliesSettingsVM());

        Assert.Equal(new[] { "Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning" },
                     viewModel.TreeNodes.Select(x => x.DisplayName));
        Assert.Equal(new[] { 6, 1, 1, 1 }, viewModel.TreeNodes.Select(x => x.TabsProvider.Count));
        Assert.Equal("Smart Dimensions", Tab<SmartDimensioningTabProvider>(viewModel).DisplayName);
        Assert.Equal("OpeningsNSDC.png", Picture(Tab<OpeningsTabProvider>(viewModel).TabInnerImage));
        Assert.Equal("DimensionPrioritySide.png", Picture(Tab<DimensionPriorityTabProvider>(viewModel).TabOutterImage));
        Assert.All(viewModel.TreeNodes.SelectMany(x => x.TabsProvider).OfType<TreeViewTabProviderBase>(),
                   x => Assert.StartsWith("pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component", x.TabInnerImage));
    }

    [Fact]
    public void TabPictures_FollowEverySettingChange()
    {
        var settings = new SmartAssembliesSettingsVM();
        var viewModel = new SmartAssembliesTreeWindowVM(settings);

        settings.PositioningRule = DimensionPositioningRules.TopLeft;
        settings.JoinStandartCuts = true;
        Assert.Equal("DimensioningRulesTL.png", Picture(Tab<DimensioningRulesTabProvider>(viewModel).TabInnerImage));
        Assert.Equal("StandartCutsTLJ.png", Picture(Tab<StandartCutsTabProvider>(viewModel).TabInnerImage));

        settings.CutIsOpeningIfBiggerThen = 5;
        Assert.Equal("OpeningsTLDO.png", Picture(Tab<OpeningsTabProvider>(viewModel).TabInnerImage));
        settings.CutIsOpeningIfBiggerThen = 4;
        Assert.Equal("OpeningsTLDC.png", Picture(Tab<OpeningsTabProvider>(viewModel).TabInnerImage));

        settings.MainElementPriorities.Priorities[0].IsSelected = true;
        Assert.Equal("CommonDimensioningF.png", Picture(Tab<CommonDimensioningInViewTabProvider>(viewModel).TabInnerImage));

        settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
        Assert.Equal("JointDimensionsJ.png", Picture(Tab<MeSlitOnEqualityTabProvider>(viewModel).TabInnerImage));

        settings.DimesnionPrioritys.Priority.Single(x => x.Item == DimensionableItemType.Openings).IsSelected = true;
        Assert.Equal("DimensionPrioritySideOO.png", Picture(Tab<DimensionPriorityTabProvider>(viewModel).TabOutterImage));

        var notes = settings.DimesnionPrioritys.NotePositioningSettings;
        notes.NoteUnderlineTop = true;
        notes.JoinDimensionCorners = true;
        Assert.Equal("NotePositioningC.png", Picture(Tab<NotePositioningTabProvider>(viewModel).TabInnerImage));
        notes.PutNoteUnderlines = true;
        Assert.Equal("NotePositioningTC.png", Picture(Tab<NotePositioningTabProvider>(viewModel).TabInnerImage));
    }
}
