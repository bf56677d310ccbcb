using System.Windows.Controls;

namespace TalsaVex.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControl
    {
        public MultiSelectItemsControl()
        {
            InitializeComponent();
        }
    }
}
