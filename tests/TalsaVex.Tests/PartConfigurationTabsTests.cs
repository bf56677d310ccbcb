using System.Runtime.CompilerServices;
using TalsaVex.Revit.FramingExtensions4D;
using TalsaVex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

namespace TalsaVex.Tests;

/// <summary>
/// The pictures depend on the global host type and tool, so these tests run one after another.
/// </summary>
public class PartConfigurationTabsTests
{
    private const string Images = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

    private static MouseMoveChangeImageTabBase Tab(string folder, EFrameHostType host, bool steel)
    {
        GLOBAL_STATE.FRAME_HOST_TYPE = host;
        GLOBAL_STATE.STEEL_TOOL = steel;
        return new GenericMouseMoveChangeImageTabProviderBase("Tag", "Name", Images + folder + @"\Tabs\X\", "Tab");
    }

    [Fact]
    public void DefaultPictures_FollowTheHostTypeAndTheTool()
    {
        var wallWood = Tab("Images", EFrameHostType.Wall, false);
        var floorSteel = Tab("Images", EFrameHostType.Floor, true);
        var nonSheathingFloorWood = Tab(@"NonSheathingParts\Images", EFrameHostType.Floor, false);
        var nonSheathingWallSteel = Tab(@"NonSheathingParts\Images", EFrameHostType.Wall, true);
        GLOBAL_STATE.FRAME_HOST_TYPE = EFrameHostType.Wall;
        GLOBAL_STATE.STEEL_TOOL = false;

        Assert.Equal(Images + @"Images\Tabs\X\Tab_2D.png", wallWood.TabInnerImage);
        Assert.Equal(Images + @"Images\Tabs\X\Tab_3D.png", wallWood.TabOutterImage);
        Assert.Equal(Images + @"ImagesFloorMetal\Tabs\X\Tab_2D.png", floorSteel.TabInnerImage);
        Assert.Equal(Images + @"NonSheathingParts\ImagesFloorWood\Tabs\X\Tab_3D.png", nonSheathingFloorWood.TabOutterImage);
        Assert.Equal(Images + @"NonSheathingParts\ImagesM\Tabs\X\Tab_2D.png", nonSheathingWallSteel.TabInnerImage);
    }

    [Fact]
    public void Hover_SwapsThePicturesOfTheGroupCaption_AndLeavingRestoresThem()
    {
        var tab = Tab("Images", EFrameHostType.Wall, false);

        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A" });
        Assert.Equal(Images + @"Images\Tabs\X\Tab_2D_A.png", tab.TabInnerImage);
        Assert.Equal(Images + @"Images\Tabs\X\Tab_3D.png", tab.TabOutterImage);

        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
        Assert.Equal(Images + @"Images\Tabs\X\Tab_3D_B.png", tab.TabOutterImage);

        tab.MouseEnterCommand.Execute("not a caption");
        Assert.Equal(Images + @"Images\Tabs\X\Tab_2D_A.png", tab.TabInnerImage);

        tab.MouseLeaveCommand.Execute(null);
        Assert.Equal(Images + @"Images\Tabs\X\Tab_2D.png", tab.TabInnerImage);
        Assert.Equal(Images + @"Images\Tabs\X\Tab_3D.png", tab.TabOutterImage);
    }

    [Fact]
    public void TabCaptions_ComeFromThePartsStringTable()
    {
        Assert.Equal("Sheathing Dimensions", new SheatingDimensionsTabProvider().DisplayName);
        Assert.Equal("Inner Sheathing", new SheatingLayoutInnerTabProvider().DisplayName);
        Assert.Equal("Special Layout", new TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.SplitSettingsTabProvider().DisplayName);
    }

    [Fact]
    public void MarkingTab_IsToldApartFromTheIdentificationTab()
    {
        var identification = new ElementIdNameConfigTab();
        var marking = new ElementNamingConfigTab();

        Assert.Equal(("ElementNamingConfigTab", "Element Marking"), (marking.TAG, marking.DisplayName));
        Assert.NotEqual(identification.TabInnerImage, marking.TabInnerImage);
    }

    [Fact]
    public void TreeConfigTabBuilder_BuildsATabFromItsSettings()
    {
        var data = new object();
        var tab = new TreeConfigTabBuilder<SidingTrimmingConfigTab>()
            .SetTagName("T").SetDisplayName("Siding").SetBaseImageName("Siding").SetDataContext(data).Build();

        Assert.Equal(("T", "Siding", data), (tab.TAG, tab.DisplayName, tab.Data));
        Assert.EndsWith(@"\CNC\Siding_2D.png", tab.TabInnerImage);
    }

    [Fact]
    public void SheathingTrimmingNode_HasATabPerTrimmingItem_HoldingItsItem()
    {
        var configuration = new SheathingTrimmingConfiguration
        {
            ConfigItems = { new SheetingTrimmingConfig(), new SheetingTrimmingConfig() }
        };

        // ForTreeConfigMainWindow takes the tree window, a WPF type that does not load here.
        var builder = (SheathingTrimmingTreeNodeBuilder)RuntimeHelpers.GetUninitializedObject(typeof(SheathingTrimmingTreeNodeBuilder));
        var node = builder
            .ForConfiguration(configuration)
            .UsingTabBuilder(AddRemoveConfigurationTabBuilder.InitNew())
            .SetTabImageBasePath("images/")
            .Provide();

        Assert.Same(node, node.Data);
        Assert.Equal("images/OpeningTrimmingTree.png", node.ImageResourceName);
        var tabs = node.TabsProvider.Cast<TreeViewTabProviderWithAddRemove>().ToList();
        Assert.Equal(configuration.ConfigItems, tabs.Select(x => x.Data));
        Assert.All(tabs, x => Assert.Equal("SheetingTrimmingConfigTab", x.TAG));
    }
}
