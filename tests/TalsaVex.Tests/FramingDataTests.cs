using Autodesk.Revit.DB;
using ExportHandlersPlus.DataClasses;
using TalsaVex.Common.Model;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using TalsaVex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update;
using TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using TalsaVex.Revit.FramingExtensions4D.Classes.Mark.Numbering;
using TalsaVex.Utilities;

namespace TalsaVex.Tests;

public class FramingDataTests
{
    [Fact]
    public void JoinedCrippleSettings_CopiesTheTopCrippleSettings_AndKeepsItsOwnDefaults()
    {
        var joined = new JoinedCrippleSettings(new TopCrippleSettings { IsEnabled = true, Spacing = 16 });

        Assert.Equal((true, 16.0), (joined.IsEnabled, joined.Spacing));
        Assert.Equal((0.0, false), (joined.StartOffset, joined.TopCripplesPlacingByVirtualHeader));
    }

    [Fact]
    public void OriginalTypeInfo_MatchesOnNameFamilyAndUidOnly()
    {
        var common = new CommonTypeInfoBase { TypeName = "2x4", TypeFamilyName = "Stud", TypeUID = "u1", Width = 1, Depth = 2 };
        var info = new OriginalTypeInfoNotFoundInCurrentProject(common);
        var serialized = new SerializedType { TypeName = "2x4", TypeFamilyName = "Stud", TypeUID = "u1", Width = 9 };

        Assert.True(info.IsEqualTo(serialized));
        Assert.True(new OriginalTypeInfoNotFoundInCurrentProject(serialized).IsEqualTo(common));
        Assert.True(new OriginalTypeInfoNotFoundInCurrentProject("Stud", "2x4", "u1", 0, 0).IsEqualTo(common));
        Assert.False(info.IsEqualTo((CommonTypeInfoBase)null));
        Assert.False(info.IsEqualTo((SerializedType)null));
        common.TypeUID = "u2";
        Assert.False(info.IsEqualTo(common));
    }

    [Fact]
    public void CustomJoinItem_GivesItsPointsInOrder_AndContainsAPointWithinTolerance()
    {
        var item = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), MidPoint = new XYZ(1, 0, 0) };

        Assert.Equal(new[] { item.StartPoint, item.MidPoint, null }, item.GetPoints());
        Assert.True(item.ContainsPoint(new XYZ(1, 1e-9, 0)));
        Assert.False(item.ContainsPoint(new XYZ(2, 0, 0)));
    }

    [Theory]
    [InlineData(1, 0, true)]
    [InlineData(0, 1, true)]
    [InlineData(1, 1, false)]
    public void LeftRightManager_TellsASingleTopOrBottomSegment(int left, int right, bool single)
    {
        Assert.Equal(single, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
    }

    [Fact]
    public void EndLengthen_BuildsItsPlane_MovesItAlongTheNormal_AndStoresSettings()
    {
        var lengthen = new EndLengthen(new XYZ(0, 0, 2), new XYZ(1, 1, 1));
        Assert.Equal("(0.000000000, 0.000000000, 1.000000000)", lengthen.Plane.Normal.ToString());
        Assert.Equal(EndLengthenType.AutoCalculatedFromProfile, lengthen.LengthenType);

        var moved = EndLengthen.CreateOrSetToPoint(lengthen, new XYZ(0, 0, 0), new XYZ(0, 0, 1), 2);
        Assert.Equal("(0.000000000, 0.000000000, 2.000000000)", moved.Plane.Origin.ToString());
        Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);

        moved.SetSetting("offset", 1.5);
        moved.SetSetting("offset", 2.5);
        Assert.Equal("2.5", moved.Settings.SerializedSettings["offset"]);
    }

    [Fact]
    public void FixItemsSort_MovesTheConnectionsByMarkItemToTheEnd()
    {
        static List<SortAndNumberingType> Fixed(params SortAndNumberingType[] items)
        {
            var configuration = new SortAndNumberingConfiguration
            {
                Items = items.Select(x => new MultiSelectSortNumberItemModel(x, true)).ToList()
            };
            configuration.FixItemsSort();
            return configuration.Items.Select(x => x.Item).ToList();
        }
        var (type, length, mark) = (SortAndNumberingType.SortByType, SortAndNumberingType.SortByLength, SortAndNumberingType.SortStrConnectionsByMark);

        Assert.Equal(new[] { type, length, mark }, Fixed(type, mark, length));
        Assert.Equal(new[] { type, length, mark }, Fixed(type, length, mark));
        Assert.Equal(new[] { length, type }, Fixed(length, type));
    }

    [Fact]
    public void SortItems_AreShownByTheirDescriptionOrName()
    {
        Assert.Equal("Sort structural connections by mark",
                     new MultiSelectSortNumberItemModel(SortAndNumberingType.SortStrConnectionsByMark, true).DisplayName);
        Assert.Equal("Setup A", new PersistableConfigurationSelectItemModel(new DisplayModel { Name = "Setup A" }, false).DisplayName);
    }

    [Fact]
    public void NumberingSetups_LieInTheLibraryOfTheCurrentUnitSystem()
    {
        AppDomainUtils.ConfigAppDomain.ComponentLibraryPath = "/library";
        AppDomainUtils.ConfigAppDomain.IsMetric = false;

        Assert.Equal(Path.Combine("/library", "Imperial", "Numbering Setup Configurations"),
                     new NumberingSetupRepositoryFromLibrary().GetPath());
    }
}
