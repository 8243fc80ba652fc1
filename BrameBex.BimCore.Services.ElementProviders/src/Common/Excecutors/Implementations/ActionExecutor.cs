namespace BrameBex.Common.Excecutors.Implementations;

/// <summary>
/// The executor that a caller may hand to a settings manager along with its other arguments.
/// </summary>
public class ActionExecutor
{
}
