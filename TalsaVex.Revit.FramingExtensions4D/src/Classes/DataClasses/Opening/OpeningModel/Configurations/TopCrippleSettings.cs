namespace TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;

/// <summary>
/// How the cripple studs above an opening are placed.
/// </summary>
public class TopCrippleSettings
{
    public bool IsEnabled { get; set; }

    public double Spacing { get; set; }
}
