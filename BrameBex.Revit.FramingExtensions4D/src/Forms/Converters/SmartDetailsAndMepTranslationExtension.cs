/*
 * Resolves a markup-extension value by looking up Key in the SmartDetails localization resources
 * and wrapping the result in the inherited Prefix and Postfix.
 */
using System;
using BrameBex.Wpf.Controls.Converters;

namespace BrameBex.Revit.FramingExtensions4D.Forms.Converters
{
    public class SmartDetailsAndMepTranslationExtension : TranslateExtension
    {
        public SmartDetailsAndMepTranslationExtension()
        {
        }

        public SmartDetailsAndMepTranslationExtension(string key, string defaultValue) : base(key, defaultValue)
        {
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A non-empty DefaultValue is passed through as the lookup fallback.
            if (!string.IsNullOrEmpty(DefaultValue))
            {
                return Prefix + BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Resources.SmartDetailsLocalizationUtils.GetString(Key, DefaultValue) + Postfix;
            }

            // A null or empty DefaultValue becomes an empty-string fallback, so GetString never
            // receives null as its default here.
            return Prefix + BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Resources.SmartDetailsLocalizationUtils.GetString(Key, "") + Postfix;
        }
    }
}
