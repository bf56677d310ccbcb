namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.ComponentModel;
using System.Windows;
using TalsaVex.Common.UI.ViewInitialization;
using TalsaVex.Common.UI.ViewInitialization.ViewInitiliazers;
using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

using TalsaVex.Wpf.Preload;

/// <summary>
/// Main dialog window for project configurations.
/// </summary>
public partial class ConfigurationSelectionMainView : Window
{
    /// <summary>Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class. </summary>
    /// <param name="viewModel"> View model. </param>
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
        : this(viewModel, new EmptyViewInitializer()) { }

    /// <summary>Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class. </summary>
    /// <param name="viewModel"> View model. </param>
    /// <param name="viewInitializer"> View initializer. </param>
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
        // Preloads shared resources before InitializeComponent so the XAML can resolve them.
        Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;
        // Subscription is removed on close and in CloseView, so the view model does not keep the
        // closed window alive.
        viewModel.Close += CloseView;
        Closing += ViewClosing;
    }

    /// <summary>
    /// Only unsubscribes; the close is not cancelled and no result is set here.
    /// </summary>
    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        ((ViewModels.ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
    }

    /// <summary>
    /// Raised by the view model; the cast assumes the DataContext is a
    /// ConfigurationSelectionMainViewModel, although the constructor accepts any
    /// ViewModelBaseForDetails.
    /// </summary>
    private void CloseView(bool result)
    {
        ((ViewModels.ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        // Setting DialogResult on a window shown with ShowDialog closes it, and Close then
        // completes the shutdown.
        DialogResult = result;
        Close();
    }
}
