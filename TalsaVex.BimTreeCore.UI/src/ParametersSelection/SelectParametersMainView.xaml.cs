/*
 * Code-behind for the parameter-selection window, which hands its lifecycle to the ViewModelBase
 * in DataContext: ViewLoaded on first load, a CanClose check that can cancel closing, and
 * CloseView to set the dialog result and close. Each handler casts DataContext directly, so it
 * must be a ViewModelBase before the window loads.
 */
using System.ComponentModel;
using System.Windows;
using TalsaVex.Common.ExtensionMethods;
using TalsaVex.Wpf.Extensions.Base;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView {
        public SelectParametersMainView() {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e) {
            var viewModel = (ViewModelBase) DataContext;
            viewModel.ViewLoaded();
            // Unsubscribing keeps ViewLoaded from running again if Loaded is raised a second time.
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
            // Only valid for a window shown with ShowDialog; otherwise WPF throws
            // InvalidOperationException here.
            DialogResult = dialogResult;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
