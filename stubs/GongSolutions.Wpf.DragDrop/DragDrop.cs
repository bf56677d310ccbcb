// Stand-in for the GongSolutions.Wpf.DragDrop package, which no registry here serves: only what this
// add-in uses (an items control whose items can be reordered by dragging them within it).
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop;

public static class DragDrop
{
    private const string DataFormat = "GongSolutions.Wpf.DragDrop";

    public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
        "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

    public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
        "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

    public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

    public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

    private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var element = (UIElement)d;
        element.PreviewMouseMove -= OnPreviewMouseMove;
        if ((bool)e.NewValue)
        {
            element.PreviewMouseMove += OnPreviewMouseMove;
        }
    }

    private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var element = (UIElement)d;
        element.AllowDrop = (bool)e.NewValue;
        element.Drop -= OnDrop;
        if ((bool)e.NewValue)
        {
            element.Drop += OnDrop;
        }
    }

    /// <summary>
    /// Starts dragging the item under the pointer while the left button is held.
    /// </summary>
    private static void OnPreviewMouseMove(object sender, MouseEventArgs e)
    {
        if (e.LeftButton != MouseButtonState.Pressed || sender is not ItemsControl list)
        {
            return;
        }
        object item = ItemAt(list, e.OriginalSource as DependencyObject);
        if (item != null)
        {
            System.Windows.DragDrop.DoDragDrop(list, new DataObject(DataFormat, item), DragDropEffects.Move);
        }
    }

    /// <summary>
    /// Moves the dropped item to the place of the item it is dropped on, or to the end; an item
    /// from another list is not taken.
    /// </summary>
    private static void OnDrop(object sender, DragEventArgs e)
    {
        if (sender is not ItemsControl list || !e.Data.GetDataPresent(DataFormat))
        {
            return;
        }
        IList items = list.ItemsSource as IList ?? list.Items;
        object dragged = e.Data.GetData(DataFormat);
        int from = items.IndexOf(dragged);
        if (from < 0)
        {
            return;
        }
        object target = ItemAt(list, e.OriginalSource as DependencyObject);
        int to = target == null ? items.Count - 1 : items.IndexOf(target);
        items.RemoveAt(from);
        items.Insert(to, dragged);
    }

    private static object ItemAt(ItemsControl list, DependencyObject element)
    {
        var container = element == null ? null : ItemsControl.ContainerFromElement(list, element);
        return container == null ? null : list.ItemContainerGenerator.ItemFromContainer(container);
    }
}
