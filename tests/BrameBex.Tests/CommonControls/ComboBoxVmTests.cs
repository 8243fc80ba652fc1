/*
 * Checks that ComboBoxVm raises PropertyChanged for CurrentItem only when the value really
 * changes: assigning 2 twice must give exactly one notice.
 */
using BrameBex.CommonControls.UI;
using Xunit;

namespace BrameBex.Tests.CommonControls;

public class ComboBoxVmTests
{
    [Fact]
    public void CurrentItem_NoticesAChange_NotTheSameValue()
    {
        var comboBox = new ComboBoxVm<int>();
        var notices = new List<string>();
        comboBox.PropertyChanged += (_, e) => notices.Add(e.PropertyName);

        comboBox.CurrentItem = 2;
        comboBox.CurrentItem = 2;

        Assert.Equal([nameof(comboBox.CurrentItem)], notices);
    }
}
