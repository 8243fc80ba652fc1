using Xunit;

namespace BrameBex.Tests;

/// <summary>
/// Tests that change the tools' global state run one at a time.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class GlobalStateCollection
{
    public const string Name = "Global state";
}
