// Classes that the preloader constructs so that each library is loaded before its views are.
namespace TalsaVex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace TalsaVex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace TalsaVex.Wpf.Common
{
    public class Preload
    {
    }
}

namespace TalsaVex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace Ac.WpfControls
{
    /// <summary>
    /// Up-down control for whole numbers.
    /// </summary>
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}
