using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace TalsaVex.Wpf.Extensions.ObservableCollections;

/// <summary>
/// Observable collection that also passes on the PropertyChanged of its items, with the item as
/// sender, through <see cref="ItemPropertyChanged"/>.
/// </summary>
public class ObservableCollectionEx<T> : ObservableCollection<T>
{
    public event PropertyChangedEventHandler ItemPropertyChanged;

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
        foreach (var item in e.OldItems?.OfType<INotifyPropertyChanged>() ?? [])
        {
            item.PropertyChanged -= OnItemPropertyChanged;
        }
        foreach (var item in e.NewItems?.OfType<INotifyPropertyChanged>() ?? [])
        {
            item.PropertyChanged += OnItemPropertyChanged;
        }
        base.OnCollectionChanged(e);
    }

    protected override void ClearItems()
    {
        foreach (var item in this.OfType<INotifyPropertyChanged>())
        {
            item.PropertyChanged -= OnItemPropertyChanged;
        }
        base.ClearItems();
    }

    private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        ItemPropertyChanged?.Invoke(sender, e);
    }
}
