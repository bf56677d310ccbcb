using TalsaVex.Common.UI;
using TalsaVex.Wpf.Extensions.Base;
using System;
using System.Windows;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.Revit.SmartWalls.UI.InterlockSplit;

public partial class ModifyInterlockSplitSettingMainView
{
    private bool _setlocationByMouse;

    public ModifyInterlockSplitSettingMainView(bool setlocationByMouse)
    {
        Preloader.Load();
        _setlocationByMouse = setlocationByMouse;
        InitializeComponent();
        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        if (_setlocationByMouse)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        }
        (DataContext as ViewModelBase)?.ViewLoaded();
    }

    /// <summary>
    /// Setting DialogResult needs a window opened by ShowDialog. The view model is detached, then
    /// Closed is unhooked so its handler does not repeat that.
    /// </summary>
    public void CloseView(bool b)
    {

        DialogResult = b;

        if (DataContext is ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;
        }
        Closed -= OptionsMainView_Closed;
        Close();
    }

    /// <summary>
    /// Handles closing without CloseView, so the view model drops its reference to this window.
    /// </summary>
    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;
        }
    }
}
