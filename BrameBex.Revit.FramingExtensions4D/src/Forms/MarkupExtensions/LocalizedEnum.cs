/*
 * Supplies the display text for enum values shown through a WPF markup extension. For a value, it
 * reflects over the matching enum field, prefers a LocalizationKeyAttribute resolved through
 * FramingLocalizationUtils, falls back to a LocalizedAttribute description, and otherwise yields
 * an empty string.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using BrameBex.Wpf.Extensions.Attributes;
using BrameBex.Wpf.Extensions.ViewModels.Marckup;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BrameBex.Revit.FramingExtensions4D.Forms.MarkupExtensions
{
    public class LocalizedEnum : MultilangEnumerationExtension
    {
        #region "ctor"

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedEnum"/> class.
        /// </summary>
        /// <param name="enumType">Type of the enum.</param>
        public LocalizedEnum(Type enumType) : base(enumType, false) { }

        #endregion

        #region "c-tors & override methods"

        /// <summary>
        /// Gets the multilanguage string.
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns>
        /// String - multilanguage description
        /// </returns>
        public override string GetMultilanguageString(object enumValue)
        {
            if (enumValue != null)
            {
                // The lookup goes by member name, so a value with no single named member (an
                // undefined number, or combined flags) gives no field and falls through to the
                // empty result.
                FieldInfo fieldInfo = enumValue.GetType().GetField(enumValue.ToString());
                if (fieldInfo != null)
                {
                    var attributes = (LocalizationKeyAttribute[])fieldInfo.GetCustomAttributes(typeof(LocalizationKeyAttribute), false);

                    if (attributes.Any())
                    {
                        // Only the first key attribute is used, and the lambda routes its key and
                        // default text to the framing localization lookup.
                        return attributes[0].GetLocalizedString((key, defaultValue) => FramingLocalizationUtils.GetString(key, defaultValue));
                    }

                    var descriptionAttributes = (LocalizedAttribute[])fieldInfo.GetCustomAttributes(typeof(LocalizedAttribute), false);
                    // An empty description is skipped.
                    if (descriptionAttributes.Length > 0 && !string.IsNullOrEmpty(descriptionAttributes[0].Description))
                        // Jinak vrátím popis z atributu localizedAttribute
                        return descriptionAttributes[0].Description;
                }
            }
            // This is reached for null input, unnamed values, and fields with neither attribute.
            return string.Empty;
        }

        #endregion
    }
}
