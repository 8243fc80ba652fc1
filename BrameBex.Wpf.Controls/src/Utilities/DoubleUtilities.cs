/*
 * Treats two doubles as equal when they differ by less than one billionth.
 */
namespace BrameBex.Utilities;

public static class DoubleUtilities
{
    private const double Tolerance = 1e-9;

    public static bool IsDoublesEqual(double first, double second)
    {
        return Math.Abs(first - second) < Tolerance;
    }
}
