/*
 * Tests the configuration tabs that swap pictures as the mouse moves. It covers each tab's tag,
 * caption and default 2D and 3D pictures, and how the picture folder follows the host type and
 * tool material held in the static GLOBAL_STATE. It also covers the mouse enter and leave commands
 * and the builder of add-remove tabs.
 */
using Autodesk.Revit.DB.Structure;
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Revit.FramingExtensions4D;
using BrameBex.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

[Collection(GlobalStateCollection.Name)]
public sealed class ConfigurationTabsTests : IDisposable
{
    /// <summary>
    /// Pack URI prefix of the tab resources, on which the expected picture paths are built.
    /// </summary>
    private const string Root = @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";
    /// <summary>
    /// Base path of the CNC nailing pictures, to which the tests append the 2D and 3D suffixes.
    /// </summary>
    private const string Nailing = Root + @"Images\Tabs\CNC\CNC_Nailing_Tab1";

    /// <summary>
    /// Calling Dispose from the constructor resets the host type to WALL and the material to Wood
    /// both before and after each test, because the picture folders depend on them.
    /// </summary>
    public ConfigurationTabsTests() => Dispose();

    public void Dispose()
    {
        GLOBAL_STATE.FRAME_HOST_TYPE = FRAME_HOST_TYPE.WALL;
        GLOBAL_STATE.ToolMaterial = StructuralMaterialType.Wood;
    }

    [Theory]
    [InlineData(typeof(ConnectionTabProvider), "PartConnectionSettingsWithSecondaryTab", "T-Connection, Inner Sheathing", Root + @"Images\Tabs\T\TConnectionTree_Tab1")]
    [InlineData(typeof(MembraneNailingConfigTab), "MembraneNailingConfigTab", "Membrane Nailing", Root + @"Images\Tabs\CNC\MembraneNailing_Tab")]
    [InlineData(typeof(HipValleyMarkConfigurationTab), "HipValleyMarkConfigurationTab", "Marks", "")]
    public void Tab_HasItsTagCaptionAndDefaultPictures(Type type, string tag, string caption, string picture)
    {
        // Captions are localized, so the English culture is set for the test and restored on
        // dispose.
        using var culture = new CultureScope("en");
        var tab = (MouseMoveChangeImageTabBase)Activator.CreateInstance(type);

        Assert.Equal((tag, caption), (tab.TAG, tab.DisplayName));
        // The inner picture is the 2D one and the outer the 3D one. A tab with an empty base path,
        // like the marks tab, gives just "_2D.png" and "_3D.png".
        Assert.Equal((picture + "_2D.png", picture + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
    }

    /// <summary>
    /// The 3D picture's folder follows the host and material. A wall with steel swaps Images for
    /// ImagesM, and a floor swaps it for ImagesFloorWood or ImagesFloorMetal, while a wall with
    /// wood keeps it. The same holds inside NonSheathingParts, so FLOOR with steel turns
    /// Images\Tabs\CNC\ into ImagesFloorMetal\Tabs\CNC\.
    /// </summary>
    [Theory]
    [InlineData(FRAME_HOST_TYPE.WALL, false, @"Images\", @"Images\")]
    [InlineData(FRAME_HOST_TYPE.WALL, true, @"Images\", @"ImagesM\")]
    [InlineData(FRAME_HOST_TYPE.FLOOR, false, @"Images\", @"ImagesFloorWood\")]
    [InlineData(FRAME_HOST_TYPE.FLOOR, true, @"Images\", @"ImagesFloorMetal\")]
    [InlineData(FRAME_HOST_TYPE.WALL, false, @"NonSheathingParts\Images\", @"NonSheathingParts\Images\")]
    [InlineData(FRAME_HOST_TYPE.WALL, true, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesM\")]
    [InlineData(FRAME_HOST_TYPE.FLOOR, false, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesFloorWood\")]
    [InlineData(FRAME_HOST_TYPE.FLOOR, true, @"NonSheathingParts\Images\", @"NonSheathingParts\ImagesFloorMetal\")]
    public void DefaultPictures_FolderFollowsHostTypeAndSteelTool(FRAME_HOST_TYPE host, bool steel, string folder, string expected)
    {
        GLOBAL_STATE.FRAME_HOST_TYPE = host;
        GLOBAL_STATE.ToolMaterial = steel ? StructuralMaterialType.Steel : StructuralMaterialType.Wood;
        var tab = new CncNailingTab { BaseImagePath = Root + folder + @"Tabs\CNC\" };

        tab.SetDefaultImages();

        Assert.Equal(Root + expected + @"Tabs\CNC\CNC_Nailing_Tab1_3D.png", tab.TabOutterImage);
    }

    /// <summary>
    /// DisplayImage sets the 2D suffix and DisplayImageSecondary the 3D suffix, and a null or blank
    /// one gives that picture its default. For example, "Studs" with null gives _2D_Studs.png and
    /// plain _3D.png.
    /// </summary>
    [Theory]
    [InlineData("Studs", null, "_2D_Studs.png", "_3D.png")]
    [InlineData(" ", "Plates", "_2D.png", "_3D_Plates.png")]
    public void MouseEnter_OnACaption_ShowsItsPicturesOrTheDefaults(string image, string secondary, string inner, string outer)
    {
        var tab = new CncNailingTab();
        // A first caption with "Old" pictures shows that the second caption replaces them rather
        // than leaving them.
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Old", DisplayImageSecondary = "Old" });

        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = image, DisplayImageSecondary = secondary });

        Assert.Equal((Nailing + inner, Nailing + outer), (tab.TabInnerImage, tab.TabOutterImage));
    }

    [Fact]
    public void MouseEnter_OnOtherThanACaption_ChangesNothing_AndMouseLeaveRestoresTheDefaults()
    {
        var tab = new CncNailingTab();
        tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Studs", DisplayImageSecondary = "Plates" });

        // An argument that is not a UiGroupCaption is ignored, so the Studs and Plates pictures
        // stay.
        tab.MouseEnterCommand.Execute("Nails");
        Assert.Equal((Nailing + "_2D_Studs.png", Nailing + "_3D_Plates.png"), (tab.TabInnerImage, tab.TabOutterImage));

        tab.MouseLeaveCommand.Execute(null);
        Assert.Equal((Nailing + "_2D.png", Nailing + "_3D.png"), (tab.TabInnerImage, tab.TabOutterImage));
    }

    [Fact]
    public void Builder_BuildsTheTabFromWhatWasSet()
    {
        var data = new object();
        TreeViewTabProviderWithAddRemove added = null;

        // AddTab calls the WeakAction given to SetAddTabAction with the built tab itself.
        var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 2")
            .SetDataContext(data).SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t)).Build();
        tab.AddTab();

        Assert.Equal(("Nailing", "Nailing 2", data, false), (tab.TAG, tab.DisplayName, tab.Data, tab.TabOutterImageVisible));
        // A built tab hides its 3D picture, shows the siding nailing picture as 2D, and cannot be
        // removed.
        Assert.EndsWith(@"Tabs\CNC\SidingNailing_Tab_2D.png", tab.TabInnerImage);
        Assert.Same(tab, added);
        Assert.False(tab.CanRemoveTab);
        // TreeWindowTab takes the caption first and the tag second.
        var plain = new TreeWindowTab("Caption", "Tag");
        Assert.Equal(("Tag", "Caption"), (plain.TAG, plain.DisplayName));
    }
}
