using System;
using System.Linq;
using PelveRex.Wpf.Preload;
using Xunit;

namespace PelveRex.Tests;

public class PreloaderTests
{
    [Fact]
    public void LoadLoadsEveryNamedLibrary()
    {
        Preloader.Load();

        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name);
        Assert.Empty(new[]
        {
            "PelveRex.Wpf.Extensions", "PelveRex.Wpf.Styles", "PelveRex.Wpf.Controls", "PelveRex.Common",
            "Ac.WpfControls", "TreeListViewControl", "HelpWindow", "Microsoft.Xaml.Behaviors"
        }.Except(loaded));
    }
}
