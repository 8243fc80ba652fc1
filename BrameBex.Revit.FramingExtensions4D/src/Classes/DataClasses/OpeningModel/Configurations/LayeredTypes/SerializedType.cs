using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A layered opening type as stored in a configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
