using System.Collections.ObjectModel;
using System.Windows.Input;
using Autodesk.Revit.DB;
using TalsaVex.Common.ValueProviders.Interfaces;
using TalsaVex.Wpf.Extensions.Base;

namespace TalsaVex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// A data context that holds the view model of its combo box of Revit elements.
    /// </summary>
    public interface ICmbBoxRevit
    {
        ComboBoxRevitVM ComboBoxRevitVMDataContext { get; }
    }

    /// <summary>
    /// View model of a combo box of Revit elements: when the combo box loads, its items are filled
    /// from the element provider for the document.
    /// </summary>
    public class ComboBoxRevitVM : BindableBase
    {
        private readonly Document _document;
        private readonly IValueProvider<Document, List<Element>> _elementsProvider;

        public ComboBoxRevitVM(Document document, IValueProvider<Document, List<Element>> elementsProvider)
        {
            _document = document;
            _elementsProvider = elementsProvider;
            LoadedCommand = new CmbBoxLoadedCommand(this);
        }

        public ObservableCollection<Element> Items { get; } = new ObservableCollection<Element>();

        /// <summary>
        /// Whether the items are filled when the combo box loads.
        /// </summary>
        public bool CanBeLoaded { get; set; } = true;

        /// <summary>
        /// Bound to the combo box's Loaded event, with the combo box as parameter.
        /// </summary>
        public ICommand LoadedCommand { get; }

        public void ComboRevitElements_Loaded(object parameter)
        {
            Items.Clear();
            foreach (var element in _elementsProvider.Provide(_document))
            {
                Items.Add(element);
            }
        }
    }
}
