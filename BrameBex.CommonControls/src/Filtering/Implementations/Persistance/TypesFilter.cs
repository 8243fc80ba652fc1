using System.Collections.Generic;

namespace BrameBex.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// The saved filters that limit which types are offered.
    /// </summary>
    public class TypesFilter : IFilters
    {
        public List<PersistedFilterWithBooleanOperation> Filters { get; set; } = [];
    }
}
