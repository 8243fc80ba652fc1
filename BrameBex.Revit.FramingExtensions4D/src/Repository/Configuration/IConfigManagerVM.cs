namespace BrameBex.Repository.Configuration
{
    /// <summary>
    /// A manager that shows configurations of view model type T in the tree window.
    /// </summary>
    public interface IConfigManagerVM<T>
    {
    }
}
