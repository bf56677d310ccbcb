/*
 * Code-behind for a WPF window that, once loaded, can move itself by the mouse and then calls
 * ViewLoaded on a ViewModelBase data context. CloseView sets the dialog result and detaches
 * CloseView from the view model's Close event. The Closed handler does the same detaching when the
 * window is closed any other way.
 */
using TalsaVex.Common.UI;
using TalsaVex.Wpf.Extensions.Base;
using System;
using System.Windows;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.Revit.SmartWalls.UI.InterlockSplit;

public partial class InterlockSplitSettingMainView
{
    private bool _setLocationByMouse;

    public InterlockSplitSettingMainView(bool setLocationByMouse)
    {
        Preloader.Load();
        _setLocationByMouse = setLocationByMouse;
        InitializeComponent();
        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        if (_setLocationByMouse)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        }
        (DataContext as ViewModelBase)?.ViewLoaded();
    }

    public void CloseView(bool dialogResult)
    {

        // WPF allows setting DialogResult only on a window shown with ShowDialog and throws
        // otherwise.
        DialogResult = dialogResult;

        if (DataContext is ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;
        }
        Closed -= OptionsMainView_Closed;
        Close();
    }

    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;
        }
    }
}
