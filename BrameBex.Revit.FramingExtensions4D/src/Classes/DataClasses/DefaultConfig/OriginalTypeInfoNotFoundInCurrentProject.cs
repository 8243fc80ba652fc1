/*
 * Keeps a copy of a type's name, family name, UID, width and depth, taken from a
 * CommonTypeInfoBase, from a serialized layered type or from raw values. The IsEqaulTo overloads
 * later match a type against this copy by name, family name and UID only.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// With no setter, the family name is fixed once a constructor assigns it.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// A null argument throws NullReferenceException at the first property read.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// The family name comes before the type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// The string comparison is case-sensitive, and Width and Depth are ignored, so two types
        /// of different sizes still count as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName
                                              && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                              && commonTypeInfo.TypeUID == TypeUID);
        }

        /// <summary>
        /// Same rule as the overload above; a null argument returns false.
        /// </summary>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName
                                              && commonTypeInfo.TypeFamilyName == TypeFamilyName
                                              && commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
