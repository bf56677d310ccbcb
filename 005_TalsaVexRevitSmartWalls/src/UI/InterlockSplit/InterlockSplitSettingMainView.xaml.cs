using TalsaVex.Common.UI;
using TalsaVex.Wpf.Extensions.Base;
using System;
using System.Windows;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.Revit.SmartWalls.UI.InterlockSplit;

public partial class InterlockSplitSettingMainView
{
    private bool _setlocationByMouse;

    public InterlockSplitSettingMainView(bool setlocationByMouse)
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
    /// DialogResult can be set only on a window shown with ShowDialog. The Closed handler is
    /// removed first so the view model is not detached a second time.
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
    /// Handles closing by the title bar, so the view model stops calling CloseView on a closed
    /// window.
    /// </summary>
    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is ViewModelBase viewModel)
        {
            viewModel.Close -= CloseView;
        }
    }
}
