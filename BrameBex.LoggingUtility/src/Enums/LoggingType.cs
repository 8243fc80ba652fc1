/*
 * Log severity categories, each with an uppercase Description label.
 */
using System.ComponentModel;

namespace BrameBex.LoggingUtility.Enums;

public enum LoggingType
{
    [Description("EMPTY")]
    Empty,
    [Description("DEBUG")]
    Debug,
    [Description("ERROR")]
    Error,
    /// <summary>
    /// This label contains a space, unlike the member name.
    /// </summary>
    [Description("SOFT ERROR")]
    SoftError,
    [Description("HARD ERROR")]
    HardError
}
