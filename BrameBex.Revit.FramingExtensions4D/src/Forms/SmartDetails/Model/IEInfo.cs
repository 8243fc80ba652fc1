namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// Info kept on an inserted detail: the rule instance that placed it.
    /// </summary>
    public class IEInfo
    {
        public string RuleInsatnceGUID;
    }
}
