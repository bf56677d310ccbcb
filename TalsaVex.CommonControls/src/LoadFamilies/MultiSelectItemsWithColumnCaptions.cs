using System.Collections.Generic;
using System.ComponentModel;
using TalsaVex.Wpf.Extensions.Base;

namespace TalsaVex.CommonControls.LoadFamilies
{
    public class MultiSelectItemsWithColumnCaptions<T>:BindableBase
    {
        public string SelectColumnCaption { get; set; }
        public string SelectWebColumnCaption { get; set; }
        public string DisplayColumnCaption { get; set; }
        /// <summary>
        /// Only replacing the whole list raises a change notice; adding to or removing from it does
        /// not.
        /// </summary>
        public List<MultiSelectItemModel<T>> Items
        {
            get => _items;
            set { _items = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private List<MultiSelectItemModel<T>> _items=new List<MultiSelectItemModel<T>>();
    }
}
