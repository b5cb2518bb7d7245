using ArcGIS.Desktop.Framework;
using Xunit;

namespace AGPEatenKeysAddIn.Tests
{
    /// <summary>
    /// The module and both show buttons, run through the stand-in host from Config.daml.
    /// </summary>
    public class AddInTests
    {
        [Fact]
        public void CurrentIsTheDeclaredModuleAndNeverBlocksClosing()
        {
            var module = Module1.Current;
            // FindModule hands back the instance the host cached on first load, so Current must be
            // that same object on every read.
            Assert.Same(FrameworkApplication.FindModule("AGPEatenKeysAddIn_Module"), module);
            Assert.Same(module, Module1.Current);
            Assert.True(FrameworkApplication.Close());
        }

        [Theory]
        [InlineData("AGPEatenKeysAddIn_TreeViewDockPane", "AGPEatenKeysAddIn_UI_Dockpanes_TreeViewDockPane")]
        [InlineData("AGPEatenKeysAddIn_UI_Dockpanes_TreeViewDockPane", "AGPEatenKeysAddIn_TreeViewDockPane")]
        public void ShowButtonShowsItsOwnPaneOnly(string pane, string otherPane)
        {
            // The other pane's state is read first rather than assumed false, since the shared
            // host keeps panes shown by an earlier case.
            var otherShown = FrameworkApplication.IsShown(otherPane);
            Assert.True(FrameworkApplication.Click(pane + "_ShowButton"));
            Assert.True(FrameworkApplication.IsShown(pane));
            Assert.Equal(otherShown, FrameworkApplication.IsShown(otherPane));
        }
    }
}
