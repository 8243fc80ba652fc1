using System;
using System.Windows.Markup;
using Ac.Mui;

namespace BrameBex.Wpf.Controls.Converters;

/// <summary>
/// Provides a markup extension for localized string translation.
/// <para>Предоставляет markup-расширение для локализованного перевода строк.</para>
/// </summary>
public class TranslateExtension : MarkupExtension
{
    /// <summary>
    /// The localization resource key.
    /// <para>Ключ ресурса локализации.</para>
    /// </summary>
    private string _key;

    /// <summary>
    /// The default value returned when the key is not found.
    /// <para>Значение по умолчанию, возвращаемое, когда ключ не найден.</para>
    /// </summary>
    private string _defaultValue;

    /// <summary>
    /// Gets or sets the default value returned when the key is not found.
    /// <para>Получает или задаёт значение по умолчанию, возвращаемое, когда ключ не найден.</para>
    /// </summary>
    [ConstructorArgument("defaultValue")]
    public string DefaultValue
    {
        get => _defaultValue;
        set => _defaultValue = value;
    }

    /// <summary>
    /// The postfix appended to the translated value.
    /// <para>Постфикс, добавляемый к переведённому значению.</para>
    /// </summary>
    private string _postfix = "";

    /// <summary>
    /// Initializes a new instance of the <see cref="TranslateExtension"/> class.
    /// <para>Инициализирует новый экземпляр класса <see cref="TranslateExtension"/>.</para>
    /// </summary>
    public TranslateExtension()
    {
    }

    /// <summary>
    /// Initializes a new instance with the specified key and default value.
    /// <para>Инициализирует новый экземпляр с указанными ключом и значением по умолчанию.</para>
    /// </summary>
    /// <param name="key">The localization key.</param>
    /// <param name="defaultValue">The default value.</param>
    public TranslateExtension(string key, string defaultValue)
    {
        // The positional order key, then defaultValue, matches the ConstructorArgument names on
        // Key and DefaultValue.
        _key = key;
        _defaultValue = defaultValue;
    }

    /// <summary>
    /// Gets or sets the localization resource key.
    /// <para>Получает или задаёт ключ ресурса локализации.</para>
    /// </summary>
    [ConstructorArgument("key")]
    public string Key
    {
        get => _key;
        set => _key = value;
    }

    /// <summary>
    /// Gets or sets the postfix appended to the translated value.
    /// <para>Получает или задаёт постфикс, добавляемый к переведённому значению.</para>
    /// </summary>
    [ConstructorArgument("postfix")]
    public string Postfix
    {
        get => _postfix;
        set => _postfix = value;
    }

    /// <summary>
    /// Gets or sets the prefix that a subclass puts before the translated value.
    /// </summary>
    public string Prefix { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the translated string should be uppercased.
    /// <para>Получает или задаёт, следует ли переводить строку в верхний регистр.</para>
    /// </summary>
    public bool ToUpper { get; set; }

    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // The postfix is appended after lookup, so it is never translated. A null default selects
        // the one-argument lookup. For example, with a key translating to "Save", postfix ":" and
        // ToUpper set, the result is "SAVE:". Since concatenation treats a null postfix as empty,
        // clearing Postfix adds nothing.
        var s = _defaultValue != null
            ? Localization.GetString(_key, _defaultValue) + _postfix
            : Localization.GetString(_key) + _postfix;
        if (ToUpper)
        {
            // The parameterless ToUpper uses the current culture and also uppercases the postfix.
            s = s.ToUpper();
        }

        // The string is computed once, when the XAML loads. A later change of language does not
        // update it.
        return s;
    }
}
