namespace BrameBex.ElementUtils.PersistanceUtils;

/// <summary>
/// Describes how records of type T are kept on elements: the schema's id and names, and the field
/// that holds a record.
/// </summary>
public class GeneralElementSchema<T>(Guid schemaGuid, string schemaName, string documentation, string fieldName)
{
    public Guid SchemaGuid { get; } = schemaGuid;
    public string SchemaName { get; } = schemaName;
    public string Documentation { get; } = documentation;
    public string FieldName { get; } = fieldName;
}
