/*
 * Tests LocalizedEnum and the Close event of ConfigurationSettingsMainViewModel. LocalizedEnum
 * gives each enum value the text of its LocalizationKey, else its Localized description, else an
 * empty string.
 */
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrameBex.Revit.FramingExtensions4D.Forms.MarkupExtensions;
using BrameBex.Wpf.Extensions.Attributes;
using BrameBex.Wpf.Extensions.ViewModels.Marckup;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

public class DimensioningTests
{
    /// <summary>
    /// Each member covers one source of text: a key found in the catalog, a key not found, a
    /// description only, an empty description, and no attribute.
    /// </summary>
    public enum Sample
    {
        /// <summary>
        /// The catalog text for the key, "All", wins over both the key's own default and the
        /// description.
        /// </summary>
        [LocalizationKey("globalCaptionAll", "Everything"), Localized("Described")] InCatalog,
        /// <summary>
        /// A key with no catalog entry gives the default written beside it.
        /// </summary>
        [LocalizationKey("sampleMissingKey", "Default")] NotInCatalog,
        [Localized("Described")] Described,
        [Localized("")] EmptyDescription,
        Plain
    }

    /// <summary>
    /// An undefined value such as 9 and a null value both give an empty text.
    /// </summary>
    [Theory]
    [InlineData(Sample.InCatalog, "All")]
    [InlineData(Sample.NotInCatalog, "Default")]
    [InlineData(Sample.Described, "Described")]
    [InlineData(Sample.EmptyDescription, "")]
    [InlineData(Sample.Plain, "")]
    [InlineData((Sample)9, "")]
    [InlineData(null, "")]
    public void LocalizedEnum_KeyTextFirst_ThenDescription_ElseEmpty(Sample? value, string text)
    {
        Assert.Equal(text, new LocalizedEnum(typeof(Sample)).GetMultilanguageString(value));
    }

    [Fact]
    public void LocalizedEnum_GivesEachValueWithItsText_InDeclaredOrder()
    {
        // ProvideValue returns an array of EnumerationMember, one per value in declared order,
        // with each value's text as its Description.
        var members = (MultilangEnumerationExtension.EnumerationMember[])new LocalizedEnum(typeof(Sample)).ProvideValue(null);

        Assert.Equal(Enum.GetValues(typeof(Sample)).Cast<object>(), members.Select(m => m.Value));
        Assert.Equal(["All", "Default", "Described", "", ""], members.Select(m => m.Description));
    }

    [Fact]
    public void CloseView_RaisesCloseWithTheResult()
    {
        var viewModel = new ConfigurationSettingsMainViewModel();
        bool? result = null;
        viewModel.Close += r => result = r;

        viewModel.CloseView(true);

        Assert.True(result);
    }
}
