/*
 * Backs a dock pane found under a fixed ID: the static Show asks the framework's dock pane manager
 * for that pane and activates it. Heading is a bindable property whose setter raises change
 * notification.
 */
using ArcGIS.Desktop.Framework;
using ArcGIS.Desktop.Framework.Contracts;


namespace AGPEatenKeysAddIn
{
    internal class TreeViewDockPaneViewModel : DockPane
    {
        private const string _dockPaneID = "AGPEatenKeysAddIn_TreeViewDockPane";

        #region Constructors
        protected TreeViewDockPaneViewModel() { }
        #endregion Constructors

        #region Public members

        /// <summary>
        /// Show the DockPane.
        /// </summary>
        internal static void Show()
        {
            // Find gives null when no pane is registered under this ID, and Show then returns
            // without doing anything.
            DockPane pane = FrameworkApplication.DockPaneManager.Find(_dockPaneID);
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
                // SetProperty stores the value and raises the notification for the name "Heading",
                // which must match the property name for bound UI to refresh.
                SetProperty(ref _heading, value, "Heading");
            }
        }
    }
}
