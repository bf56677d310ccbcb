using TalsaVex.Wpf.Preload;
using ToolTipModlessWindow = TalsaVex.HelpWindow.ToolTipModlessWindow;

namespace TalsaVex.CommonControls.LoadFamilies
{
    public partial class LoadFamiliesWindow : ToolTipModlessWindow.HelpWindowBase
    {
        public LoadFamiliesWindow()
        {
            // Runs before InitializeComponent so whatever it loads is in place when the XAML is
            // parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
