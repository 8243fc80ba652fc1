/*
 * Runs Preloader.Load and checks that the BrameBex.Wpf.Styles assembly is loaded afterward.
 */
using BrameBex.Wpf.Preload;
using Xunit;

namespace BrameBex.Tests.WpfPreload;

public class PreloaderTests
{
    [Fact]
    public void Load_ConstructsEachClass()
    {
        Preloader.Load();

        Assert.Contains(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name == "BrameBex.Wpf.Styles");
    }
}
