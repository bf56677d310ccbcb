using TalsaVex.Wpf.Extensions.Base;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the framing-dimensioning view models: a dialog view model that closes its view with a
/// result.
/// </summary>
public class ViewModelBaseForDetails : ViewModelBase
{
}

/// <summary>
/// The code-analysis suppression of constructors that only the XAML designer calls.
/// </summary>
public static class Suppression
{
    public const string Category = "CodeQuality";
    public const string CheckId = "IDE0051";
    public const string Description = "Called by the XAML designer.";
}
