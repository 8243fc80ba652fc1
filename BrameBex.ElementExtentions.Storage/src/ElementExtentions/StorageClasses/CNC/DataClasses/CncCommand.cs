namespace BrameBex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The CNC command of a <see cref="CncCommandInfo"/>.
    /// </summary>
    public enum CncCommand
    {
        None
    }
}
