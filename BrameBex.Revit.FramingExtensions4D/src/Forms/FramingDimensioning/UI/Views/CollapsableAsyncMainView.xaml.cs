/*
 * Hosts a framing-dimensioning view model in a window that can be narrowed to a 59-wide strip and
 * widened back. The first size change after the window has a nonzero width records that width as
 * the expanded size and fixes the width, while height still sizes to content. After that, the
 * template's collapse button toggles Width between the two values, swaps its arrow icon, and
 * clears or restores Title. SetStartAsCollapsed may be called before that first size change; its
 * flag makes the handler collapse again once the width is recorded. Once the native handle exists,
 * the window asks DWM for square corners and hides minimize and maximize.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrameBex.Wpf.Extensions;
using BrameBex.Wpf.Preload;
using BrameBex.Wpf.Styles.Controls;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView
    {
        /// <summary>
        /// Passed by reference to DwmSetWindowAttribute, where only DWMWCP_DONOTROUND is used; its
        /// int backing matches the sizeof(int) size argument.
        /// </summary>
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        [DllImport("dwmapi.dll", CharSet = CharSet.Unicode)]
        private static extern int DwmSetWindowAttribute(
            nint hwnd,
            int attr,
            ref DwmWindowCornerPreference data,
            int dataSize
        );

        /// <summary>
        /// Zero means the expanded width has not been recorded yet, which is the test the size
        /// handler relies on.
        /// </summary>
        private double _widthOnStart;
        private readonly double _widthCollapsed = 59;
        private bool _startCollapsed = false;
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string? title = null)
        {
            // Shown from the start, and kept for expanding to restore after collapsing clears it.
            Title = _title = title ?? string.Empty;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object? sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(nint hwnd)
        {
            var pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

            DwmSetWindowAttribute(
                hwnd,
                33, // DWMWA_WINDOW_CORNER_PREFERENCE
                ref pref,
                sizeof(int)
            );
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            var templatedParent = (Window)((FrameworkElement)sender).TemplatedParent;
            templatedParent.Close();
        }

        protected void OnWindowSizeChanged(object? sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double oldWidth = e.PreviousSize.Width;

            // Runs at most once, and the initial layout, whose previous width is 0, is skipped.
            // For example, a 0→400 change is ignored, and a later 400→420 change records 420 as
            // the expanded width.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;
                // Stops the width from following content, so the widths set by the collapse button
                // stick while height still fits content.
                SizeToContent = SizeToContent.Height ;
                Width = newWidth;

                if (_startCollapsed)
                {
                    // A collapse requested before the expanded width was known is applied now that
                    // the width has been captured.
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var button = GetTemplateChild("btnCollapse");
            if (button != null)
            {
                ((Button)button).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var button = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;

            // Content must be an XamlImage; its Template is pointed at the right-arrow resource so
            // the button shows the expand direction.
            if (button != null)
            {
                ((XamlImage)((Button)button).Content).SetResourceReference(
                    TemplateProperty,
                    "Icon_ArrowsRight"
                );
            }
        }
        
        public bool IsCollapsed()
        {
            // Tolerates differences under one unit, so a Width of 59.4 counts as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1.0;
        }

        /// <summary>
        /// Uses exact equality with the collapsed width to choose between expanding and collapsing.
        /// </summary>
        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // If currently collapsed, expand
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                ((XamlImage)((Button)sender).Content).SetResourceReference(
                    TemplateProperty,
                    "Icon_ArrowsLeft"
                );
                Title = _title;
            }
            else
            {
                // Otherwise, collapse
                Width = _widthCollapsed;
                ((XamlImage)((Button)sender).Content).SetResourceReference(
                    TemplateProperty,
                    "Icon_ArrowsRight"
                );
                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the corner handler runs before the
            // buttons are hidden. Both steps need the native handle, which exists from this point
            // on.
            base.OnSourceInitialized(e);
            // Hide the minimize and maximize buttons
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
