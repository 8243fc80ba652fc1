/*
 * Merges XAML resource dictionaries compiled into this assembly into a TreeConfigMainWindow, so
 * that content shown in the window can find its templates by key. SetTemplateDictionaries adds ten
 * dictionaries, covering combo boxes, headers, smart assemblies, configurations, part tabs, custom
 * framing joins, hip/valley roofs, dimensioning, CNC marking and numbering setup.
 * SetTrussNumberingTemplateDictionaries adds one dictionary, for truss member marks. Both methods
 * append to the merged dictionaries already present rather than replacing them, so calling either
 * one twice adds the same dictionaries again.
 */
using System;
using System.Windows;
using BrameBex.CommonControls.UI.TreeConfiguration;

namespace BrameBex.Revit.FramingExtensions4D
{
    /// <summary>
    /// Provides helper methods for initializing and configuring the dictionaries for the TreeConfigMainWindow.
    /// </summary>
    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Each Source is a pack URI into the BrameBex.Revit.FramingExtensions4D assembly;
            // assigning Source loads and parses that XAML immediately, so a wrong path fails here
            // rather than when the dictionary is merged.
            ResourceDictionary comboBox = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
            };
            ResourceDictionary headertemplates = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            ResourceDictionary nStudTemplate = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };
            ResourceDictionary configsTemplate = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            ResourceDictionary tabTemplate = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            ResourceDictionary customFramingJoin = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            ResourceDictionary hipValleyTemplates = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            ResourceDictionary dimensioningTabTemplates = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            ResourceDictionary markingTemplates = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };
            ResourceDictionary numberingSetupTabTemplates = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            // WPF searches merged dictionaries from last to first, so when two of these define the
            // same key, the one added later in this list wins.
            window.Resources.MergedDictionaries.Add(comboBox);
            window.Resources.MergedDictionaries.Add(headertemplates);
            window.Resources.MergedDictionaries.Add(nStudTemplate);
            window.Resources.MergedDictionaries.Add(configsTemplate);
            window.Resources.MergedDictionaries.Add(tabTemplate);
            window.Resources.MergedDictionaries.Add(customFramingJoin);
            window.Resources.MergedDictionaries.Add(hipValleyTemplates);
            window.Resources.MergedDictionaries.Add(dimensioningTabTemplates);
            window.Resources.MergedDictionaries.Add(markingTemplates);
            window.Resources.MergedDictionaries.Add(numberingSetupTabTemplates);
        }

        /// <summary>
        /// Adds only the truss member mark tab templates; a window that also needs the general
        /// templates must call SetTemplateDictionaries as well.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            ResourceDictionary trussPartNumbering = new()
            {
                Source = new("pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };
            // Appended after whatever is already merged, so if this runs after
            // SetTemplateDictionaries, its keys take precedence over same-named keys there.
            window.Resources.MergedDictionaries.Add(trussPartNumbering);
        }
    }
}
