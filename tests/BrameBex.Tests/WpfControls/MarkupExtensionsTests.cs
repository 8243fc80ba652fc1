/*
 * Checks TranslateExtension: a missing key yields the default plus the postfix, upper-cased once
 * ToUpper is set, and with no default the key itself comes back.
 */
using BrameBex.Wpf.Controls.Converters;
using Xunit;

namespace BrameBex.Tests.WpfControls;

public class MarkupExtensionsTests
{
    [Fact]
    public void Translate_GivesTheDefaultWithThePostfix_UpperCasedWhenAsked()
    {
        var extension = new TranslateExtension("labelMissing", "Save") { Postfix = ":" };
        Assert.Equal("Save:", extension.ProvideValue(null));

        extension.ToUpper = true;
        Assert.Equal("SAVE:", extension.ProvideValue(null));
    }

    [Fact]
    public void Translate_WithoutADefault_GivesTheKey()
    {
        Assert.Equal("labelMissing", new TranslateExtension { Key = "labelMissing" }.ProvideValue(null));
    }
}
