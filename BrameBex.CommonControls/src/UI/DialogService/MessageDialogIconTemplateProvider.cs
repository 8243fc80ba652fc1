/*
 * Maps a MessageDialogIcon value to a ControlTemplate from the shared resources. Each instance
 * looks the templates up once, in its field initializers, and Get only picks among those stored
 * references.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BrameBex.CommonControls.UI.DialogService
{
    public class MessageDialogIconTemplateProvider
    {
        /// <summary>
        /// The `as` cast leaves a field null if the resource is missing or is not a
        /// ControlTemplate, so Get can return null.
        /// </summary>
        private ControlTemplate _noneTemplate = Wpf.Controls.SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _informationTemplate = Wpf.Controls.SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _successTemplate = Wpf.Controls.SharedResources.GetResource("Icon_Success") as ControlTemplate;
        private ControlTemplate _warningTemplate = Wpf.Controls.SharedResources.GetResource("Icon_Warning") as ControlTemplate;
        private ControlTemplate _errorTemplate = Wpf.Controls.SharedResources.GetResource("Icon_Error") as ControlTemplate;
        private ControlTemplate _questionTemplate = Wpf.Controls.SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
        /// <summary>
        /// Exclamation uses the same Icon_Warning key as warning, so the two look alike.
        /// </summary>
        private ControlTemplate _exclamationTemplate = Wpf.Controls.SharedResources.GetResource("Icon_Warning") as ControlTemplate;

        public ControlTemplate Get(MessageDialogIcon icon)
        {
            switch (icon)
            {
                case MessageDialogIcon.Success:
                    return _successTemplate;
                case MessageDialogIcon.Information:
                    return _informationTemplate;
                case MessageDialogIcon.Warning:
                    return _warningTemplate;
                case MessageDialogIcon.Error:
                    return _errorTemplate;
                case MessageDialogIcon.Question:
                    return _questionTemplate;
                case MessageDialogIcon.Exclamation:
                    return _exclamationTemplate;
                // Any value not matched above, including an out-of-range cast, falls back to the
                // Icon_Info template.
                default:
                    return _noneTemplate;
            }
        }
    }
}
