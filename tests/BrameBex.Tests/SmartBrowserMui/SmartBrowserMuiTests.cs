/*
 * Checks the SmartBrowserMui text lookup. A missing key falls back to the given default, or else
 * to the key itself. Formatting with arguments falls back to the name used as format text.
 * SetControlsText walks nested controls and sets text for the names the catalog knows.
 */
using System.Windows.Forms;
using BrameBex.SmartBrowser.Mui;
using Xunit;

namespace BrameBex.Tests.SmartBrowserMui;

public class SmartBrowserMuiTests
{
    [Fact]
    public void GetString_GivesTheDefaultElseTheKey()
    {
        Assert.Equal("Fallback", BrameBex.SmartBrowser.Mui.SmartBrowserMui.GetString("labelMissing", "Fallback"));
        Assert.Equal("labelMissing", BrameBex.SmartBrowser.Mui.SmartBrowserMui.GetString("labelMissing"));
    }

    [Fact]
    public void GetString_WithArguments_FormatsThisAssemblysCatalogTextElseTheName()
    {
        // The name "{0} of {1}" has no catalog entry, so it is itself formatted with 2 and 5.
        Assert.Equal("2 of 5", BrameBex.SmartBrowser.Mui.SmartBrowserMui.GetString("{0} of {1}", new object[] { 2, 5 }));
        // labelCount is in the calling (test) assembly's catalog, which is not the one read.
        Assert.Equal("labelCount", BrameBex.SmartBrowser.Mui.SmartBrowserMui.GetString("labelCount", new object[] { 2, 5 }));
    }

    [Fact]
    public void SetControlsText_SetsNestedControlsNamedInTheCatalog()
    {
        using var form = new CatalogForm();
        var panel = new Panel { Name = "panel" };
        var title = new Label { Name = "labelTitle", Text = "?" };
        var other = new Label { Name = "labelOther", Text = "kept" };
        panel.Controls.Add(title);
        form.Controls.Add(panel);
        form.Controls.Add(other);

        // The label inside the panel gets its catalog text, which shows the walk reaches child
        // controls; labelOther keeps "kept" because no text came for it.
        BrameBex.SmartBrowser.Mui.SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Title", title.Text);
        Assert.Equal("kept", other.Text);
    }

    private class CatalogForm : Form
    {
    }
}
