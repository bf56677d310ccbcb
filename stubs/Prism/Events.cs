// Stand-in for Prism's events (Prism.Events), which no registry here serves: only the types this
// add-in names.
namespace Prism.Events;

/// <summary>
/// Hands events between loosely joined parts.
/// </summary>
public interface IEventAggregator
{
}

/// <summary>
/// An event whose subscribers receive a payload.
/// </summary>
public class PubSubEvent<TPayload>
{
}
