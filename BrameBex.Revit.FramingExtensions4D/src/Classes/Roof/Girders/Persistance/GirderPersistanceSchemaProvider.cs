/*
 * Supplies the schema descriptor under which GirderInsertionInfo records are stored, built from a
 * fixed GUID, schema name, description and entity name.
 */
using BrameBex.Common.ValueProviders.Interfaces;
using BrameBex.ElementUtils.PersistanceUtils;
using BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Classes;
using System;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Persistance
{
    public class GirderPersistanceSchemaProvider : IProvider<GeneralElementSchema<GirderInsertionInfo>>
    {
        public GeneralElementSchema<GirderInsertionInfo> Provide()
        {
            // Each call returns a fresh schema with identical constant values.
            return new GeneralElementSchema<GirderInsertionInfo>(new Guid("CA067173-E2E5-497D-BD78-302D8C7786C2"), "Tools4Revit_Inserted_Girder_Info_Schema", "Entity for persisting insertion information", "GirderInsertionInformation");
        }
    }
}
