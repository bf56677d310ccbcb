/*
 * Code-behind for a window whose lifecycle is driven by the ViewModelBase in its DataContext: the
 * first Loaded event calls ViewLoaded, Closing asks CanClose and can cancel the close, and
 * CloseView sets the dialog result and closes. DataContext must already hold a ViewModelBase when
 * these handlers run, since each one casts it directly.
 */
using System.ComponentModel;
using System.Windows;
using TalsaVex.Common.ExtensionMethods;
using TalsaVex.Wpf.Extensions.Base;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.BimTreeCore.UI.Grouping {
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow {
        public SimpleSelectItemsMainWindow() {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e) {
            var viewModel = (ViewModelBase) DataContext;
            viewModel.ViewLoaded();
            // Detaching here makes ViewLoaded run only on this window's first Loaded event.
            Loaded -= MainView_Loaded;
        }
        private void ViewClosing(object sender, CancelEventArgs e) {
            var viewModel = (ViewModelBase) DataContext;
            if (!viewModel.CanClose()) {
                e.Cancel = true;
                return;
            }
            viewModel.Close -= CloseView;
            viewModel.CloseView();
        }
        public void CloseView(bool dialogResult) {
            // WPF throws InvalidOperationException on this assignment unless the window was opened
            // with ShowDialog.
            DialogResult = dialogResult;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
