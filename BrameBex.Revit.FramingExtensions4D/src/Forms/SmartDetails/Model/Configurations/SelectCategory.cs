using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    /// <summary>
    /// The categories whose types a detail may be chosen from; each value is its built-in category.
    /// </summary>
    public enum SelectCategory
    {
        GenericModel = (int)BuiltInCategory.OST_GenericModel,
        PipeAccessory = (int)BuiltInCategory.OST_PipeAccessory,
        DuctAccessory = (int)BuiltInCategory.OST_DuctAccessory,
        PipeFitting = (int)BuiltInCategory.OST_PipeFitting,
        DuctFitting = (int)BuiltInCategory.OST_DuctFitting,
        FabricationDuctwork = (int)BuiltInCategory.OST_FabricationDuctwork
    }
}
