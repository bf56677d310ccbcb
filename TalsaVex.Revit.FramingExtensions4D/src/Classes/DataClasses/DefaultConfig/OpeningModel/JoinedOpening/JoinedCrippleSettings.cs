/*
 * Extends TopCrippleSettings with a start offset and a placement flag, and can be built from an
 * existing TopCrippleSettings instance.
 */
namespace TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;

using Opening.OpeningModel.Configurations;

using TalsaVex.Utilities;

public class JoinedCrippleSettings : TopCrippleSettings
{
    #region Properties

    public double StartOffset { get; set; }
    public bool TopCripplesPlacingByVirtualHeader { get; set; }

    #endregion

    #region Constructors

    /// <summary>
    /// Leaves StartOffset at 0 and TopCripplesPlacingByVirtualHeader false, alongside the inherited
    /// defaults.
    /// </summary>
    public JoinedCrippleSettings() { }

    public JoinedCrippleSettings(TopCrippleSettings settings)
    {
        settings.CopyBaseClassValuesToDerivedClass(this);
    }

    #endregion
}
