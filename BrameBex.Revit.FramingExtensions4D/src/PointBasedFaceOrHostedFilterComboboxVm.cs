/*
 * Backs a combo box for choosing a face/host-based filter. It offers three entries: all, only
 * face-based and only hosted, each with a localized caption. The selection reads and writes
 * directly through to FaceOrHostBasedFilter on the supplied configuration model. Callers set
 * visibility through SetVisibility, but it is forced to collapsed while the user proficiency level
 * is Simple.
 */
using Ac.Mui;
using BrameBex.CommonControls.UI;
using BrameBex.CommonControls.UI.DisplayModel;
using BrameBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Visibility = System.Windows.Visibility;

namespace BrameBex.Revit.FramingExtensions4D
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        readonly FilterElementsConfiguration _model;

        public Visibility IsVisible
        {
            get
            {
                // Simple proficiency overrides whatever SetVisibility stored, and the stored value
                // is left untouched.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Simple)
                    return Visibility.Collapsed;
                return _isVisible;
            }
            private set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Starts collapsed, so the combo box stays hidden until SetVisibility is called.
        /// </summary>
        private Visibility _isVisible = Visibility.Collapsed;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry's key is the enum member name, its caption is localized text and its
            // value is the member itself; Both is listed under the "all" caption.
            AvailableItems = new()
            {
                new(PointFaceOrHostBasedFilter.Both.ToString(), Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.Both),
                new(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
                new(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted)
            };
        }

        public override PointFaceOrHostBasedFilter CurrentItem
        {
            // There is no backing field, so the selection is always the model's current value and
            // the setter raises the change notification itself.
            get => _model.FaceOrHostBasedFilter;
            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged(nameof(CurrentItem));
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}
