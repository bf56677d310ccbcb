namespace TalsaVex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

/// <summary>
/// The sheathing trimming settings of the CNC export: one item per trimming.
/// </summary>
public class SheathingTrimmingConfiguration
{
    public List<SheetingTrimmingConfig> ConfigItems { get; set; } = new List<SheetingTrimmingConfig>();
}

/// <summary>
/// One sheathing trimming and the sheathing layers it applies to.
/// </summary>
public class SheetingTrimmingConfig
{
    public string Uid { get; set; } = Guid.NewGuid().ToString();

    public SheathingLayers ValidForLayers { get; set; } = new SheathingLayers();
}

/// <summary>
/// The sheathing layers an item is used for.
/// </summary>
public class SheathingLayers
{
    public bool Interior { get; set; }

    public bool Exterior { get; set; }

    /// <summary>
    /// Uses the item for the layers it was not used for, and no longer for the others.
    /// </summary>
    public void InverseUtilizedLayers()
    {
        Interior = !Interior;
        Exterior = !Exterior;
    }
}

/// <summary>
/// Which advanced export settings the tree shows.
/// </summary>
public class AdvancedExportSettingsVisibility
{
}

/// <summary>
/// The advanced CNC export configuration that the CNC tabs edit.
/// </summary>
public class AdvancedConfigVM
{
}
