/*
 * Checks that ElementsProviderOfType gives only the document's elements of the asked class, here
 * both walls, and nothing for an empty document.
 */
using Autodesk.Revit.DB;
using BrameBex.BimCore.Services.ElementProviders;
using Xunit;

namespace BrameBex.Tests.ElementProviders;

public class ElementsProviderOfTypeTests
{
    [Fact]
    public void Provide_GivesOnlyTheElementsOfTheClassAskedFor()
    {
        var doc = new Document();
        var walls = new[] { new Wall(doc), new Wall(doc) };
        // Created only so the document holds an element of another class, which Provide must leave
        // out.
        new FamilyInstance(doc);

        var provided = new ElementsProviderOfType(typeof(Wall)).Provide(doc);

        Assert.Equal(walls, provided);
    }

    [Fact]
    public void Provide_GivesAnEmptyListForAnEmptyDocument()
    {
        Assert.Empty(new ElementsProviderOfType(typeof(Wall)).Provide(new Document()));
    }
}
