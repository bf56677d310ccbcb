namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

/// <summary>
/// The sheathing configuration that the part-configuration tabs edit.
/// </summary>
public class SheathingConfigurationVM
{
}
