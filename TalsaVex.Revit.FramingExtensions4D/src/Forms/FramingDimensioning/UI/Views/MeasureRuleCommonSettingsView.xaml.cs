using System.Windows;
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;
using DragDrop = GongSolutions.Wpf.DragDrop.DragDrop;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureRuleCommonSettingsView"/> class. </summary>
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            
            // Enables GongSolutions drag and drop on the list, so items can be reordered by
            // dragging; the order the user sets is kept.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
