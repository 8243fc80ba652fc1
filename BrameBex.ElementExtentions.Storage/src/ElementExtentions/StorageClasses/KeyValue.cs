namespace BrameBex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A value stored under a key.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
