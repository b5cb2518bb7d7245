/*
 * Backs the dock pane in the UI.Dockpanes namespace, registered under its own ID, separate from
 * the same-named class in the root namespace. Show looks up the pane through the dock pane manager
 * and activates it. Heading raises change notification for binding.
 */
using ArcGIS.Desktop.Framework;
using ArcGIS.Desktop.Framework.Contracts;
using ArcGIS.Desktop.Mapping;

namespace AGPEatenKeysAddIn.UI.Dockpanes
{
    internal class TreeViewDockPaneViewModel : DockPane
    {
        /// <summary>
        /// Differs from the ID used by the root-namespace view model, so each Show finds a
        /// different pane.
        /// </summary>
        private const string _dockPaneID = "AGPEatenKeysAddIn_UI_Dockpanes_TreeViewDockPane";

        #region Constructors
        protected TreeViewDockPaneViewModel() { }
        #endregion Constructors

        #region Public members

        /// <summary>
        /// Show the DockPane.
        /// </summary>
        internal static void Show()
        {
            DockPane pane = FrameworkApplication.DockPaneManager.Find(_dockPaneID);
            // A null result means no pane is registered under this ID, so nothing is shown.
            if (pane == null)
                return;

            pane.Activate();
        }
        #endregion Public members

        #region Private members
        private string _heading = "My DockPane";
        #endregion

        /// <summary>
        /// Heading provides a friendlier name for UI binding.
        /// </summary>
        public string Heading
        {
            get { return _heading; }
            set
            {
                // Raises the change notification under "Heading" so bound UI refreshes.
                SetProperty(ref _heading, value, "Heading");
            }
        }
    }
}
