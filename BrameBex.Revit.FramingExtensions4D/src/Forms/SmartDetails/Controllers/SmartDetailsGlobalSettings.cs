namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    /// <summary>
    /// Settings shared by the whole detailing tool: which of its two tools is running.
    /// </summary>
    public static class SmartDetailsGlobalSettings
    {
        public static SmartDetailsToolType SmartDetailsToolType { get; set; } = SmartDetailsToolType.SmartDetails;

        public static bool IsMepHanges(this SmartDetailsToolType toolType) => toolType == SmartDetailsToolType.MepHangers;

        public static bool IsSmartDetails(this SmartDetailsToolType toolType) => toolType == SmartDetailsToolType.SmartDetails;
    }
}
