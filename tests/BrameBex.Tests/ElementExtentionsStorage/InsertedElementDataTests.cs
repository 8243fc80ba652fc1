/*
 * Checks that Delete removes only the first item whose inserted element matches. Of two items with
 * the same inserted element the later one stays, as does the item for another inserted element.
 */
using Autodesk.Revit.DB;
using BrameBex.ElementExtentions.StorageClasses;
using Xunit;

namespace BrameBex.Tests.ElementExtentionsStorage;

public class InsertedElementDataTests
{
    [Fact]
    public void Delete_RemovesOnlyTheFirstItemOfTheInsertedElement()
    {
        var doc = new Document();
        var host = new Wall(doc);
        var inserted = new FamilyInstance(doc);
        var data = new InsertedElementData();
        data.AddItem(host, inserted);
        var second = data.AddItem(new Wall(doc), inserted);
        var other = data.AddItem(host, new FamilyInstance(doc));

        data.Delete(inserted);

        Assert.Equal(new[] { second, other }, data.Items);
    }
}
