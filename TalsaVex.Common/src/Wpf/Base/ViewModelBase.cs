namespace TalsaVex.Wpf.Extensions.Base;

/// <summary>
/// View model of a dialog: told when its view has loaded, asked before the view closes, and asks
/// its view to close with a dialog result through <see cref="Close"/>.
/// </summary>
public class ViewModelBase : BindableBase
{
    /// <summary>
    /// Raised to close the view; the argument is the dialog result.
    /// </summary>
    public event Action<bool> Close;

    public virtual void ViewLoaded()
    {
    }

    public virtual bool CanClose()
    {
        return true;
    }

    public void CloseView(bool result = false)
    {
        Close?.Invoke(result);
    }
}
