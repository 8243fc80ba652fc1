/*
 * Tests change notices on ConfigurationNaming, the matching rule of
 * OriginalTypeInfoNotFoundInCurrentProject, and the None entry and display name of
 * FrameConfigurationBase.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.OpeningModel.Configurations.LayeredTypes;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using Xunit;

namespace BrameBex.Tests.FramingExtensions4D;

public class ConfigurationDataTests
{
    [Fact]
    public void ConfigurationNaming_RaisesAChangeNoticeOnEveryAssignment()
    {
        var naming = new ConfigurationNaming("Old");
        var changed = new List<string>();
        naming.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // The same value assigned twice still raises two notices, unlike ComboBoxVm's CurrentItem.
        naming.NewName = "New";
        naming.NewName = "New";
        naming.OverwriteExisting = true;

        Assert.Equal(new[] { "NewName", "NewName", "OverwriteExisting" }, changed);
    }

    [Fact]
    public void IsEqaulTo_MatchesNameFamilyAndUidOnly()
    {
        var info = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "uid", 45, 145);

        // A differing Width still matches, but a differing UID does not. A null argument to either
        // overload gives false rather than throwing.
        Assert.True(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid", Width = 1 }));
        Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "other" }));
        Assert.True(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid" }));
        Assert.False(info.IsEqaulTo((SerializedType)null));
        Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
    }

    [Fact]
    public void FrameConfigurationBase_NoneEntryAndDisplayName()
    {
        // GetNone builds the placeholder entry named "None", with Guid "-1" and type NONE.
        var none = FrameConfigurationBase.GetNone();

        Assert.Equal("None", none.Name);
        Assert.Equal("-1", none.Guid);
        Assert.Equal(ConfigurationType.NONE, none.Ct);
        // A display name of one blank space falls back to Name, while a non-blank one is shown as
        // given.
        Assert.Equal("Name", new FrameConfigurationBase("Name", "1", ConfigurationType.NONE, 0, " ").DisplayName);
        Assert.Equal("Shown", new FrameConfigurationBase("Name", "1", ConfigurationType.NONE, 0, "Shown").DisplayName);
    }
}
