using BrameBex.WorkshopDrawings.TextNote;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;

/// <summary>
/// Wraps the text note settings for a view, which shows the full text note setting only when asked.
/// </summary>
public class TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
{
    public TextNoteGeneralSettings Model { get; } = model;
    public bool DisplayFullTextNoteSetting { get; } = displayFullTextNoteSetting;
}
