namespace BrameBex.Common.ValueProviders.Interfaces;

/// <summary>
/// Gives a value of type T.
/// </summary>
public interface IProvider<T>
{
    T Provide();
}
