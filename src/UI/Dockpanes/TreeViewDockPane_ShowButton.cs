using ArcGIS.Desktop.Framework.Contracts;

namespace AGPEatenKeysAddIn.UI.Dockpanes
{
    /// <summary>
    /// Button implementation to show the DockPane.
    /// </summary>
    internal class TreeViewDockPane_ShowButton : Button
    {
        protected override void OnClick()
        {
            // Opens the UI.Dockpanes pane, whose view hosts the tree.
            TreeViewDockPaneViewModel.Show();
        }
    }
}
