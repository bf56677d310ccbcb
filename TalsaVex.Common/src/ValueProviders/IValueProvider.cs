namespace TalsaVex.Common.ValueProviders.Interfaces;

/// <summary>
/// Provides a value for a given input.
/// </summary>
public interface IValueProvider<TIn, TOut>
{
    TOut Provide(TIn input);
}
