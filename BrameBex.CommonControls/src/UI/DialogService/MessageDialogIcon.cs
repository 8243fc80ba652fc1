namespace BrameBex.CommonControls.UI.DialogService
{
    /// <summary>
    /// The icon a message dialog shows.
    /// </summary>
    public enum MessageDialogIcon
    {
        None,
        Information,
        Success,
        Warning,
        Error,
        Question,
        Exclamation
    }
}
