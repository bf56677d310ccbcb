namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.ComponentModel;
using System.Windows;
using TalsaVex.Common.UI.ViewInitialization;
using TalsaVex.Common.UI.ViewInitialization.ViewInitiliazers;
using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// Interaction logic for ConfigurationSettingsMainView.xaml.
/// </summary>
public partial class ConfigurationSettingsMainView : Window
{
    /// <summary>Initializes a new instance of the <see cref="ConfigurationSettingsMainView"/> class. </summary>
    /// <param name="viewModel"> View model. </param>
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer()) { }

    /// <summary>Initializes a new instance of the <see cref="ConfigurationSettingsMainView"/> class. </summary>
    /// <param name="viewModel"> View model. </param>
    /// <param name="viewInitializer"> View initializer. </param>
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
        InitializeComponent();
        viewInitializer.InitializeView(this);
        DataContext = viewModel;
        viewModel.Close += CloseView;
        Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        // Unhooked first because CloseView below raises Close and this handler must not run again.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        // Releases the view model so bindings stop updating after close.
        DataContext = null!;
    }

    private void CloseView(bool result)
    {
        // Removed before Close so an explicit close skips the cancel path in ViewClosing and keeps
        // the given result.
        Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }
}
