namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TalsaVex.Wpf.Extensions;

using TalsaVex.Wpf.Preload;
using TalsaVex.Wpf.Styles.Controls;

/// <summary>
/// Interaction logic for CollapsableAsyncMainView.xaml
/// </summary>
[SuppressMessage("Style", "IDE1006:Стили именования", Justification = "Forms")]
public partial class CollapsableAsyncMainView : Window
{
    /// <summary>
    /// Native DWM call used only to set the window corner preference; the return code is ignored,
    /// so a failure just leaves the default corners.
    /// </summary>
    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(
        nint hwnd,
        int attr,
        ref DwmWindowCornerPreference data,
        int dataSize);

    /// <summary>
    /// Values mirror the DWM corner preference constants and must keep these exact numbers because
    /// they are passed straight to the native call.
    /// </summary>
    private enum DwmWindowCornerPreference
    {
        DWMWCP_DEFAULT = 0,
        DWMWCP_DONOTROUND = 1,
        DWMWCP_ROUND = 2,
        DWMWCP_ROUNDSMALL = 3
    }

    /// <summary>
    /// Stays 0 until the first real resize, so 0 means the expanded width is not yet known.
    /// </summary>
    private double _widthOnStart = 0;

    /// <summary>
    /// Collapsed strip width in device-independent pixels; IsCollapsed compares against it with a
    /// tolerance of 1.
    /// </summary>
    private double _widthCollapsed = 59;

    private string _title = string.Empty;

    private bool _startCollapsed = false;

    /// <summary>Initializes a new instance of the <see cref="CollapsableAsyncMainView"/> class.</summary>
    /// <param name="viewModel"> View model instance. </param>
    /// <param name="title"> View model title. </param>
    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string? title = null)
    {
        // A null title is kept as is, so expanding after a null title sets Title to null.
        _title = title!;
        Preloader.Load();
        InitializeComponent();
        DataContext = viewModel;
        // Attached after InitializeComponent so the first measured size is caught to record the
        // expanded width.
        SizeChanged += OnWindowSizeChanged;
        SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object? sender, EventArgs e)
    {
        nint handle = new WindowInteropHelper(this).Handle;
        SetWindowSharpCorners(handle);
    }

    private void SetWindowSharpCorners(nint hwnd)
    {
        var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
        // Attribute 33 is passed with the size of a uint, which matches the 4-byte enum value.
        DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(uint));
    }

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
        // Assumes the button lives in the window template, so its templated parent is this window;
        // any other placement makes the cast throw.
        ((Window)((FrameworkElement)sender).TemplatedParent).Close();
    }

    /// <summary>
    /// Callback for changing view size.
    /// </summary>
    /// <param name="sender"> Sender. </param>
    /// <param name="e"> Event. </param>
    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
        // It's important here to take pre-rendered w. Bcs this event called before
        // window created and sets as visible. It's need to implement Dynamic width for
        // start default view.
        var newW = e.NewSize.Width;
        var oldW = e.PreviousSize.Width;
        // Runs once, on the first resize that has a non-zero previous width. That is the first
        // real content-sized layout, and its width becomes the expanded width.
        if (_widthOnStart == 0 && oldW != 0)
        {
            _widthOnStart = newW;
            // Width is fixed from here on, so content now sizes only the height and collapse can
            // change the width freely.
            SizeToContent = SizeToContent.Height;
            Width = newW;
            // Honours a collapse requested before the expanded width was known, then clears the
            // flag so it applies once.
            if (_startCollapsed)
            {
                SetStartAsCollapsed();
                _startCollapsed = false;
            }
        }
    }

    /// <summary>Useful if need to update visual tree state. </summary>
    public override void OnApplyTemplate()
    {
        // That's a little fast, but for now it doesn't accomplish with any
        // visual template. In future it's possible to add changing visualisation
        // but now for optimisation purposes it's better to leave it as is.
        var btn = GetTemplateChild("btnCollapse");
        // The collapse button is optional in the template; without it the window simply cannot be
        // toggled.
        if (btn != null)
        {
            ((Button)btn).Click += btnCollapseClick;
        }

        base.OnApplyTemplate();
    }

    /// <summary>
    /// Sets view as collapsed without animation. Use it only on start of the creation.
    /// </summary>
    public void SetStartAsCollapsed()
    {
        // To be sure handlers are skipped on start.
        _startCollapsed = true;
        // Sets _startCollapsed first, so that if the first resize has not run yet,
        // OnWindowSizeChanged collapses the window again after it records the expanded width.
        var btn = GetTemplateChild("btnCollapse");
        Width = _widthCollapsed;
        if (btn != null)
        {
            // Expects the button content to be a XamlImage; other content throws
            // InvalidCastException.
            var geometryItem = (XamlImage)((Button)btn).Content;
            geometryItem.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }
    }

    /// <summary>
    /// Get current view state.
    /// </summary>
    /// <returns> False if expanded. </returns>
    public bool IsCollapsed()
    {
        // Tolerance of 1 absorbs layout rounding, where the exact comparison in the click handler
        // would not.
        return Math.Abs(Width - _widthCollapsed) < 1;
    }

    /// <summary>Btn collapse click. </summary>
    /// <param name="sender"> Sender. </param>
    /// <param name="e"> Event. </param>
    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
        // Exact comparison; a width that differs only by rounding is treated as expanded and
        // collapses again.
        if (Width == _widthCollapsed)
        {
            // If this runs before the first resize, _widthOnStart is still 0.
            Width = _widthOnStart;
            var geometryItem = (XamlImage)((Button)sender).Content;
            geometryItem.SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
            Title = _title;
        }
        else
        {
            Width = _widthCollapsed;
            var geometryItem = (XamlImage)((Button)sender).Content;
            geometryItem.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            // The title is cleared because the collapsed strip has no room for it.
            Title = string.Empty;
        }
    }

    /// <summary>
    /// From <see cref="Window"/>.
    /// </summary>
    /// <param name="e"> Event. </param>
    [SuppressMessage("Style", "IDE1006:Стили именования", Justification = "From base")]
    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        // Strips the minimize and maximize buttons once the native handle exists, which is the
        // earliest point this can be done.
        this.HideMinimizeAndMaximizeButtons();
    }
}
