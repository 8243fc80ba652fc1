/*
 * Tab view model for hip/valley configuration, derived from MouseMoveChangeImageTabBase; its
 * constructor sets a tag, localized captions and empty base image values, then calls
 * SetDefaultImages last.
 */
using Ac.Mui;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf;
using System.Text;

namespace  BrameBex.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyConfigVmTab
        : MouseMoveChangeImageTabBase

    {

        #region コンストラクタ

        public HipValleyConfigVmTab()
        {
            // Taken from nameof, so renaming the class also changes this tag value.
            TAG = nameof(HipValleyConfigVmTab);
            DisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");

            // Both image values are cleared before SetDefaultImages runs.
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;

            // 共通画像設定
            SetDefaultImages();
        }

        #endregion コンストラクタ
    }
}
