/*
 * Covers three Revit extension helpers: the radiator symbol text form, translation of property
 * group names by culture, and a comparer that puts list field entries back into default index
 * order.
 */
using Autodesk.Revit.DB;
using BrameBex.Revit.Extentions.Calculate.Heating;
using BrameBex.Revit.Extentions.Common.Controls;
using Xunit;

namespace BrameBex.Tests.RevitExtentions;

public class RevitExtentionsTests
{
    [Fact]
    public void RadiatorSymbolInfo_ToString_NamesSymbolPowerAndLength()
    {
        var symbol = new FamilySymbol(new Document());
        using (new CultureScope("en-US"))
        {
            // Under en-US the power prints as 1.5 with a dot, and the text joins id, power and
            // length with semicolons.
            Assert.Equal($"symbolId={symbol.Id};Power=1.5;Length=600", new RadiatorSymbolInfo(symbol, 1.5, 600).ToString());
        }
    }

    /// <summary>
    /// English returns the name unchanged; other languages translate the names they know, and a
    /// name without a translation, such as Constraints in German, comes back as given.
    /// </summary>
    [Theory]
    [InlineData("en", "Identity Data", "Identity Data")]
    [InlineData("de", "Identity Data", "Identitätsdaten")]
    [InlineData("de", "Graphics", "Grafik")]
    [InlineData("fr", "Other", "Other.")]
    [InlineData("de", "Constraints", "Constraints")]
    public void TranslateGroupField_TranslatesTheGroupNamesOutsideEnglish(string language, string group, string expected)
    {
        using (new CultureScope(language))
        {
            Assert.Equal(expected, ListViewFieldsTranslation.TranslateGroupField(group));
        }
    }

    [Fact]
    public void SortingByDefaultIndexes_RestoresTheDefaultOrder()
    {
        var entries = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true)
        };

        // Sorting must leave defaultIndex ascending as 0, 1, 2.
        entries.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { 0, 1, 2 }, entries.Select(e => e.defaultIndex));
    }
}
