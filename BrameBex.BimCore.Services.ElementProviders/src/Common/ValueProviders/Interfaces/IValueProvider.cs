namespace BrameBex.Common.ValueProviders.Interfaces;

/// <summary>
/// Gives a value of type TOut for an input of type TIn.
/// </summary>
public interface IValueProvider<TIn, TOut>
{
    TOut Provide(TIn input);
}
