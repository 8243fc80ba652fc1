/*
 * Holds only NONE, and its Description attribute supplies the text None.
 */
using System.ComponentModel;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

public enum ConfigurationType
{
    [Description("None")]
    NONE
}
