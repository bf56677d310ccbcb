namespace TalsaVex.Wpf.Extensions.Base;

/// <summary>
/// An item of a list where several items may be selected.
/// </summary>
public class MultiSelectItemModel<T> : BindableBase
{
    private bool _isSelected;
    private readonly string _displayName;

    public MultiSelectItemModel()
    {
    }

    public MultiSelectItemModel(bool isSelected, string displayName, T item)
    {
        _isSelected = isSelected;
        _displayName = displayName;
        Item = item;
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public T Item { get; set; }

    public virtual string DisplayName => _displayName;
}
