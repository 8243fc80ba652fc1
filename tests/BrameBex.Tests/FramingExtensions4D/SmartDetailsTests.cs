/*
 * Exercises the smart details model, controllers, filters, tabs and translation through documents
 * and elements created directly in the tests. Helpers build elements and family symbols in a
 * chosen category, and each test then asserts one behaviour. The behaviours are configuration
 * group identity, host info persistence and refresh, rule lookup for an inserted detail, host
 * filtering, type versus instance collection, tab tags and pictures by culture, tab add and remove
 * actions, and text fallbacks with prefix and postfix.
 */
using Autodesk.Revit.DB;
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.ElementExtentions.StorageClasses;
using BrameBex.Revit.FramingExtensions4D.Forms.Converters;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using BrameBex.Revit.FramingExtensions4D.UpdateInfoGeometryAppElements;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

public class SmartDetailsTests
{
    /// <summary>
    /// A null category leaves the element uncategorised, which the filter and cache tests use as a
    /// case to reject.
    /// </summary>
    private static Element Elem(Document doc, BuiltInCategory? category) =>
        new(doc) { Category = category == null ? null : new Category(category.Value) };

    private static FamilySymbol Symbol(Document doc, BuiltInCategory category) =>
        new(doc) { Category = new Category(category) };

    [Fact]
    public void ConfigurationGroupItem_NotAssignedIsInvalid_EqualityAndHashFollowTheId()
    {
        // The not-assigned item carries Id "-1" and fails the validity check, while a normal Id
        // passes.
        var notAssigned = ConfigurationGroupItem.GetNotAssignedItem();
        Assert.Equal("-1", notAssigned.Id);
        Assert.Equal("Not assigned", notAssigned.Name);
        Assert.False(notAssigned.IsValidConfigurationGroup());
        Assert.True(new ConfigurationGroupItem("3", "Walls").IsValidConfigurationGroup());

        // Equality and hash use the Id alone, so ("3","Walls") equals ("3","Floors"), but a bare
        // string "3" is not equal to an item.
        var a = new ConfigurationGroupItem("3", "Walls");
        Assert.Equal(a, new ConfigurationGroupItem("3", "Floors"));
        Assert.Equal(a.GetHashCode(), new ConfigurationGroupItem("3", "Floors").GetHashCode());
        Assert.NotEqual(a, new ConfigurationGroupItem("4", "Walls"));
        Assert.False(a.Equals("3"));
    }

    [Fact]
    public void SmartDetailHost_ComparesIds_AndRefreshReadsBackWhatWasPersisted()
    {
        var doc = new Document();
        var element = Elem(doc, BuiltInCategory.OST_Walls);
        // The info starts out holding the element's UniqueId, so the comparison holds; a host with
        // no element and no info also counts as equal.
        var info = new IHInfo { HostInfo = { UId = element.UniqueId } };
        var host = new SmartDetailHost(new ElementOrLinkedElement(element), info, doc);
        Assert.True(host.IsHostInfoIdEqualToHostElementId());
        Assert.True(new SmartDetailHost(null, null, doc).IsHostInfoIdEqualToHostElementId());

        // Persist saves the info as it is at that moment. Changing UId afterward breaks the match,
        // and Refresh reads back a new info object holding the saved UId, which restores it.
        host.Persist();
        info.HostInfo.UId = "changed";
        Assert.False(host.IsHostInfoIdEqualToHostElementId());
        host.Refresh();
        Assert.NotSame(info, host.HostInfo);
        Assert.True(host.IsHostInfoIdEqualToHostElementId());
    }

    [Fact]
    public void Refresh_OfAHostKeepingNoInfo_GivesNull()
    {
        var doc = new Document();
        // Nothing was persisted for this element, so Refresh replaces the passed-in info with
        // null.
        var host = new SmartDetailHost(new ElementOrLinkedElement(new Element(doc)), new IHInfo(), doc);
        host.Refresh();
        Assert.Null(host.HostInfo);
    }

    [Fact]
    public void GetDetailRuleInHost_ByRuleId_ByTheDetailsUniqueId_ElseNull()
    {
        var doc = new Document();
        var detail = new Element(doc);
        // Lookup goes by the IEInfo rule id when one is given, so "r1" gives first. With no
        // IEInfo, it falls back to the entry whose InsertedDetailsUIds holds the detail's
        // UniqueId, here second.
        var first = new InsertedRulesList { RuleInsatnceGUID = "r1" };
        var second = new InsertedRulesList { RuleInsatnceGUID = "r2", InsertedDetailsUIds = { detail.UniqueId } };
        var group = new InsertedSmartDetailsByConfig { InsertedElementsToHost = { first, second } };

        Assert.Same(first, new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r1" }, null, group, detail, null).GetDetailRuleInHost());
        Assert.Same(second, new InsertedDetailAndHost(null, null, group, detail, null).GetDetailRuleInHost());
        // A given id that matches nothing ("r3") yields null even though second lists the detail.
        // A null group or an unlisted detail also yields null.
        Assert.Null(new InsertedDetailAndHost(new IEInfo { RuleInsatnceGUID = "r3" }, null, group, detail, null).GetDetailRuleInHost());
        Assert.Null(new InsertedDetailAndHost(null, null, null, detail, null).GetDetailRuleInHost());
        Assert.Null(new InsertedDetailAndHost(null, null, group, new Element(null), null).GetDetailRuleInHost());
    }

    [Theory]
    [InlineData(BuiltInCategory.OST_StructuralFraming, true)]
    [InlineData(BuiltInCategory.OST_PipeCurves, true)]
    [InlineData(BuiltInCategory.OST_GenericModel, false)]
    [InlineData(null, false)]
    public void AvailableHostsFilter_AllowsSupportedCategoriesOnly(BuiltInCategory? category, bool allowed)
    {
        // Framing and pipe curves are accepted, while generic models and uncategorised elements
        // are not; picking by reference is refused in every row.
        var element = Elem(new Document(), category);
        var filter = new AvailableHostsFilter();
        Assert.Equal(allowed, filter.AllowElement(element));
        Assert.False(filter.AllowReference(new Reference(element), XYZ.Zero));
    }

    [Fact]
    public void CacheController_GivesTheTypesOrTheInstancesOfTheCategories()
    {
        // The document holds a pipe-fitting symbol, a duct-fitting symbol, a pipe-fitting instance
        // and an uncategorised element.
        var doc = new Document();
        var pipeType = Symbol(doc, BuiltInCategory.OST_PipeFitting);
        Symbol(doc, BuiltInCategory.OST_DuctFitting);
        var pipe = Elem(doc, BuiltInCategory.OST_PipeFitting);
        Elem(doc, null);

        // With true, only family symbols in the pipe-fitting categories come back, so just
        // pipeType. With false, only instances come back, so just pipe remains: the duct-fitting
        // symbol and the uncategorised element drop out.
        var types = SmartDetailsCacheController.GetNonFilteredElementsByCategory(doc, SelectCategory.PipeFitting.ToBuiltinCategories(), true);
        Assert.Equal(new Element[] { pipeType }, types.Select(t => t.Elem));
        var instances = SmartDetailsCacheController.GetNonFilteredElementsByCategory(doc, [BuiltInCategory.OST_PipeFitting, BuiltInCategory.OST_DuctFitting], false);
        Assert.Equal(new Element[] { pipe }, instances.Select(t => t.Elem));
    }

    [Fact]
    public void FittingRules_CategoriesAndPartTypes()
    {
        Assert.True(SelectCategory.DuctFitting.IsFitting());
        Assert.False(SelectCategory.FabricationDuctwork.IsFitting());
        Assert.True(SmartDetailSupportedCategories.IsValidFittingPartType(PartType.Union));
        Assert.False(SmartDetailSupportedCategories.IsValidFittingPartType(PartType.Elbow));
    }

    [Theory]
    [InlineData(typeof(LineEndFacesTab), "LineEndFacesTab", "LineBasedEndFacesTree_Tab1_2D_X")]
    [InlineData(typeof(LineSideFacesTabProvider), "LineSideFacesTab", "LineBasedSideFacesTree_Tab1_2D_X")]
    [InlineData(typeof(LineTopBottomBasedCopyTab), "LineTopBottomBasedCopyTab", "LineBasedTopBottomFacesTree_Tab1_2D_X")]
    [InlineData(typeof(LineTopBottomBasedTab), "LineTopBottomBasedTab", "LineBasedTopBottomFacesTree_Tab1_2D_X")]
    [InlineData(typeof(LineVerticalSideFacesTab), "LineVerticalSideFacesTab", "LineBasedVerticalSideFaces_Tab1_2D_X")]
    [InlineData(typeof(PointBasedTabProvider), "PointBased", "PointTopBottomFacesTree_Tab1_2D_X")]
    [InlineData(typeof(PointEndFacesTab), "PointEndFacesTab", "PointEndFacesTree_Tab1_2D_X")]
    [InlineData(typeof(PointSideFacesTab), "PointSideFacesTab", "PointSideFacesTree_Tab1_2D_X")]
    public void SmartDetailsTabs_TagAndLocalizedPicture(Type tabType, string tag, string picture)
    {
        const string folder = @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\";
        using (new CultureScope("en-US"))
        {
            // Each tab type has a four-argument constructor, given nulls here, and a fixed TAG.
            // Under de-DE the picture path adds "_de" before ".png", and under en-US it adds
            // nothing.
            var tab = (TreeViewTabProviderBase)Activator.CreateInstance(tabType, null, null, null, null);
            Assert.Equal(tag, tab.TAG);
            Assert.Equal(folder + picture + ".png", tab.TabInnerImage);
        }

        using (new CultureScope("de-DE"))
        {
            var tab = (TreeViewTabProviderBase)Activator.CreateInstance(tabType, null, null, null, null);
            Assert.Equal(folder + picture + "_de.png", tab.TabInnerImage);
        }
    }

    [Fact]
    public void SmartDetailsTab_AddsAndRemovesThroughItsActions_AsItsChecksAllow()
    {
        var added = new List<TreeViewTabProviderWithAddRemove>();
        // The add action wraps the list's Add, so AddTab shows up as the tab appended exactly
        // once. The WeakFunc passed third decides CanAddTab, and false here gives false.
        var add = new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add);
        var tab = new PointEndFacesTab(add, null, new WeakFunc<bool>(() => true), null);
        tab.AddTab();
        Assert.Same(tab, Assert.Single(added));
        Assert.False(tab.CanRemoveTab);
        Assert.False(new PointEndFacesTab(add, null, new WeakFunc<bool>(() => false), null).CanAddTab);
    }

    [Fact]
    public void TranslationExtension_PutsPrefixAndPostfixAroundTheTextOrItsDefault()
    {
        // "labelMissing" finds no text, so the default "Hanger" is wrapped as "- Hanger:". "cNone"
        // finds catalog text "None", which wins over the default "x". With neither text nor
        // default, the bare key comes back.
        var withDefault = new SmartDetailsAndMepTranslationExtension("labelMissing", "Hanger") { Prefix = "- ", Postfix = ":" };
        Assert.Equal("- Hanger:", withDefault.ProvideValue(null));
        Assert.Equal("[None]", new SmartDetailsAndMepTranslationExtension("cNone", "x") { Prefix = "[", Postfix = "]" }.ProvideValue(null));
        Assert.Equal("labelMissing", new SmartDetailsAndMepTranslationExtension { Key = "labelMissing" }.ProvideValue(null));
    }
}
