namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System;
using System.Windows;
using TalsaVex.Common.UI.ViewInitialization;
using TalsaVex.Common.UI.ViewInitialization.ViewInitiliazers;
using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

using TalsaVex.Wpf.Preload;

/// <summary>
/// Interaction logic for DimensionConfigurationMainView.xaml.
/// </summary>
public partial class DimensionConfigurationMainView : Window
{
    /// <summary>Initializes a new instance of the <see cref="DimensionConfigurationMainView"/> class. </summary>
    /// <param name="viewModel"> View model. </param>
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer()) { }

    /// <summary>Initializes a new instance of the <see cref="DimensionConfigurationMainView"/> class. </summary>
    /// <param name="viewModel"> View model. </param>
    /// <param name="viewInitializer"> View initializer. </param>
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        Preloader.Load();
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;
        // View model loading is deferred until the window is loaded and runs only once, because
        // Load unsubscribes itself.
        Loaded += Load;
        viewModel.Close += CloseView;
        Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        // Same close protocol as the settings view: unhook first, then report cancel, to avoid
        // handler reentry.
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        // Clears the DataContext so the closed window stops binding to the view model.
        DataContext = null!;
    }

    private void CloseView(bool result)
    {
        // Explicit closes bypass the cancel handler so the result passed in is kept.
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }

    private void Load(object sender, EventArgs args)
    {
        // Detached before loading so a repeated Loaded event, for example after re-templating,
        // does not reload the data.
        Loaded -= Load;
        ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
}
