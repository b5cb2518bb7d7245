/*
 * A WPF view that hosts a WinForms CustomTreeView in its ProxyHost element. When initialized it
 * builds a two-level sample tree, turns on label editing and starts editing the selected node on
 * F2. ProxyHost_KeyDown traces the keys seen on the WPF side.
 */
using System.Windows.Controls;

namespace AGPEatenKeysAddIn.UI.Dockpanes
{
    /// <summary>
    /// Interaction logic for TreeViewDockPane.xaml
    /// </summary>
    public partial class TreeViewDockPaneView : UserControl
    {
        public TreeViewDockPaneView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up nodes and handlers first and assigns the tree to ProxyHost last.
        /// </summary>
        private void UserControl_Initialized(object sender, System.EventArgs e)
        {
            var tv = new CustomTreeView();
            tv.Dock = System.Windows.Forms.DockStyle.Fill;
            var item = tv.Nodes.Add("Node 1");
            item.Nodes.Add("Child 1");
            item.Nodes.Add("Child 2");
            item.Expand();
            item = tv.Nodes.Add("Node 2");
            item.Nodes.Add("Child 3");
            item.Nodes.Add("Child 4");
            item.Nodes.Add("Child 5");
            item.Expand();
            // Must be true for BeginEdit in the F2 handler to start editing a label.
            tv.LabelEdit = true;

            tv.KeyDown += (s1, e1) =>
            {
                if (e1.KeyCode == System.Windows.Forms.Keys.F2)
                {
                    // With no node selected, F2 does nothing.
                    if (tv.SelectedNode != null)
                        tv.SelectedNode.BeginEdit();
                }
            };

            ProxyHost.Child = tv;
        }

        private void ProxyHost_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Gives a WPF-level trace line to compare with the WinForms-level lines written by
            // CustomTreeView.
            System.Diagnostics.Trace.WriteLine("Key: " + e.Key);
        }
    }
}
