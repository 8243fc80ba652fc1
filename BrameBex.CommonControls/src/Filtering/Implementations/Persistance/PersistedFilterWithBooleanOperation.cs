namespace BrameBex.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved filter, with the boolean operation that joins it with the others.
    /// </summary>
    public class PersistedFilterWithBooleanOperation
    {
    }
}
