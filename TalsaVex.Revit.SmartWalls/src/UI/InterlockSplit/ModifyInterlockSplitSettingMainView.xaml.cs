/*
 * Window code-behind that, on Loaded, can place itself by the mouse and then calls ViewLoaded on a
 * ViewModelBase data context. That call is skipped if the context is null or of another type.
 */
using TalsaVex.Common.UI;
using TalsaVex.Wpf.Extensions.Base;
using System;
using System.Windows;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.Revit.SmartWalls.UI.InterlockSplit;

public partial class ModifyInterlockSplitSettingMainView
{
    private bool _setLocationByMouse;

    public ModifyInterlockSplitSettingMainView(bool setLocationByMouse)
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

        DialogResult = dialogResult;

        // Detaching here stops the view model's Close event from calling back into this window
        // after it closes. OptionsMainView_Closed covers closes that bypass CloseView.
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
