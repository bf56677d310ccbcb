using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalsaVex.Common;
using TalsaVex.Common.Settings;
using TalsaVex.HelpWindow;
using TalsaVex.Utilities;
using TalsaVex.Utilities.FamilyUtils;
using TalsaVex.Wpf.Preload;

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
