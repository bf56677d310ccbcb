// Stand-in for the Microsoft.Xaml.Behaviors package, which no registry here serves: only what this
// add-in uses (triggers attached in XAML, and an event trigger that runs its actions on its event).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors;

public static class Interaction
{
    private static readonly DependencyProperty TriggersProperty =
        DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

    /// <summary>
    /// The triggers of an element; XAML adds to this collection.
    /// </summary>
    public static TriggerCollection GetTriggers(DependencyObject element)
    {
        if (element.GetValue(TriggersProperty) is not TriggerCollection triggers)
        {
            triggers = new TriggerCollection(element);
            element.SetValue(TriggersProperty, triggers);
        }
        return triggers;
    }
}

/// <summary>
/// Attaches each trigger added to it to the element that owns it.
/// </summary>
public class TriggerCollection : Collection<TriggerBase>
{
    private readonly DependencyObject _owner;

    public TriggerCollection(DependencyObject owner)
    {
        _owner = owner;
    }

    protected override void InsertItem(int index, TriggerBase item)
    {
        base.InsertItem(index, item);
        item.Attach(_owner);
    }
}

public abstract class TriggerBase
{
    public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

    protected internal abstract void Attach(DependencyObject element);

    protected void InvokeActions(object parameter)
    {
        foreach (var action in Actions)
        {
            action.Invoke(parameter);
        }
    }
}

/// <summary>
/// Runs its actions whenever the element raises the event named by <see cref="EventName"/>.
/// </summary>
[ContentProperty(nameof(Actions))]
public class EventTrigger : TriggerBase
{
    public string EventName { get; set; }

    protected internal override void Attach(DependencyObject element)
    {
        var eventInfo = element.GetType().GetEvent(EventName);
        eventInfo.AddEventHandler(element, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, nameof(OnEvent)));
    }

    private void OnEvent(object sender, EventArgs e)
    {
        InvokeActions(e);
    }
}

public abstract class TriggerAction
{
    protected internal abstract void Invoke(object parameter);
}
