using System.Windows.Markup;

namespace BrameBex.Wpf.Extensions.ViewModels.Marckup;

/// <summary>
/// Gives an enum's values, each with the text that GetMultilanguageString makes for it, as the
/// items of a list; bind the text as Description and the value as Value.
/// </summary>
public abstract class MultilangEnumerationExtension(Type enumType, bool sortByText) : MarkupExtension
{
    public abstract string GetMultilanguageString(object enumValue);

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        var members = Enum.GetValues(enumType).Cast<object>()
            .Select(value => new EnumerationMember(value, GetMultilanguageString(value)));
        return (sortByText ? members.OrderBy(m => m.Description) : members).ToArray();
    }

    public class EnumerationMember(object value, string description)
    {
        public object Value { get; } = value;
        public string Description { get; } = description;
    }
}
