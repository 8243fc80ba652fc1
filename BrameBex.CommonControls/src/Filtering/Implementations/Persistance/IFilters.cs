/*
 * Declares a contract for holding a replaceable list of persisted filters.
 */
using System.Collections.Generic;

namespace BrameBex.CommonControls.Filtering.Implementations.Persistance
{
    public interface IFilters
    {

        /// <summary>
        /// Settable, so callers can swap the whole list.
        /// </summary>
        List<PersistedFilterWithBooleanOperation> Filters { get; set; }
    }
}
