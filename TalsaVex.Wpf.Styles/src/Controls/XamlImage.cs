using System.Windows.Controls;

namespace TalsaVex.Wpf.Styles.Controls;

/// <summary>
/// An image drawn in XAML: its template (such as the Icon_ArrowsLeft resource) is the picture.
/// </summary>
public class XamlImage : Control
{
}
