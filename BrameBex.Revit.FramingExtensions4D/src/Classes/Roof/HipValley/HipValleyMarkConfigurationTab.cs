/*
 * Marks tab for hip/valley configuration, derived from MouseMoveChangeImageTabBase; its
 * constructor sets a tag, a "Marks" caption and empty base image values, then calls
 * SetDefaultImages.
 */
using Ac.Mui;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Wpf;
using System.Text;


namespace  BrameBex.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyMarkConfigurationTab
        : MouseMoveChangeImageTabBase
    {

        #region コンストラクタ

        public HipValleyMarkConfigurationTab()
        {
            TAG = nameof(HipValleyMarkConfigurationTab);
            DisplayName = Localization.GetString("globalCaptionMarks");
            // Uses the same group-box caption key as HipValleyConfigVmTab, while the tab caption
            // differs.
            GroupBoxDisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");

            // Cleared here so both image values are set before the final SetDefaultImages call.
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;

            // 共通画像設定
            SetDefaultImages();
        }

        #endregion コンストラクタ
    }
}
