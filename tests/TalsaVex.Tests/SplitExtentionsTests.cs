using TalsaVex.SplitExtentions.HelperClasses;

namespace TalsaVex.Tests;

public class SplitExtentionsTests
{
    [Fact]
    public void LocalizedDescription_IsPrefixTextPostfix_WithTheDefaultForAnUnknownKey()
    {
        var attribute = new LocalizedAttributeSplitExtensions("noSuchKey", "Split", "[", "]");

        Assert.Equal("[Split]", attribute.Description);
    }
}
