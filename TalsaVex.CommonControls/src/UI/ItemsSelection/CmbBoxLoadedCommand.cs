/*
 * Handles a ComboBox's Loaded event as a WPF command. Execute passes the combo box to the
 * ComboRevitElements_Loaded of its own DataContext's view model when that DataContext implements
 * ICmbBoxRevit, and otherwise to the view model given to the constructor. CanExecute reads
 * CanBeLoaded from the constructor's view model only.
 */
using System;
using System.Windows.Input;

namespace TalsaVex.CommonControls.UI.ItemsSelection
{
    internal class CmbBoxLoadedCommand : ICommand
    {
        /// <summary>
        /// Source of CanExecute and the fallback target of Execute.
        /// </summary>
        private ComboBoxRevitVM _viewModel;
        /// <summary>
        /// Команда для комбобокса с элементами Revit
        /// </summary>
        /// <param name="viewModel">ViewModel комбобокса</param>
        public CmbBoxLoadedCommand(ComboBoxRevitVM viewModel) => _viewModel = viewModel;
        /// <summary>
        /// Событие
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // WPF re-queries CanExecute on its own input and focus changes, so a changed
            // CanBeLoaded is picked up without this class raising the event.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }
        /// <summary>
        /// Может выполняться
        /// </summary>
        public bool CanExecute(object parameter) => _viewModel.CanBeLoaded;
        /// <summary>
        /// Выполнить
        /// </summary>
        public void Execute(object parameter)
        {
            // The parameter is expected to be the ComboBox itself, not an item or the event
            // arguments.
            if ((parameter as System.Windows.Controls.ComboBox).DataContext is ICmbBoxRevit cb)
            {
                cb.ComboBoxRevitVMDataContext.
                        ComboRevitElements_Loaded(parameter);
                // Returning here keeps the fallback view model from handling the same load a
                // second time.
                return;
            }
            _viewModel.ComboRevitElements_Loaded(parameter);
        }
    }
}
