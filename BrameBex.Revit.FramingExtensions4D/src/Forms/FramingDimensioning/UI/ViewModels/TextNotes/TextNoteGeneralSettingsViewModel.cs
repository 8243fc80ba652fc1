/*
 * Defines a view model that takes all its behaviour from TextNoteGeneralSettingsWrapper and adds
 * only a constructor.
 */
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
using BrameBex.WorkshopDrawings.TextNote;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes {
    public class TextNoteGeneralSettingsViewModel : TextNoteGeneralSettingsWrapper {
        #region Constructors
        /// <summary>
        /// Both arguments go unchanged to the base wrapper constructor, and this class does no
        /// setup of its own.
        /// </summary>
        public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting) : base(model, displayFullTextNoteSetting) { }

        #endregion
    }
}
