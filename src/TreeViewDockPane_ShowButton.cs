using ArcGIS.Desktop.Framework.Contracts;

namespace AGPEatenKeysAddIn
{
    /// <summary>
    /// Button implementation to show the DockPane.
    /// </summary>
    internal class TreeViewDockPane_ShowButton : Button
    {
        protected override void OnClick()
        {
            // Opens the pane of the root-namespace view model, not the one under UI.Dockpanes.
            TreeViewDockPaneViewModel.Show();
        }
    }
}
