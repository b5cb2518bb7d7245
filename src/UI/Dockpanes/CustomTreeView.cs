/*
 * A WinForms TreeView that writes the key code of each WM_KEYDOWN message to trace output, once in
 * key preview and once in its window procedure. Each override then passes the message to the base
 * class unchanged, so the tree's normal key handling still runs.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace AGPEatenKeysAddIn.UI.Dockpanes
{
    public class CustomTreeView : TreeView
    {
        private IContainer components = null;
        /// <summary>
        /// 0x100 is the Win32 WM_KEYDOWN message id.
        /// </summary>
        public const int WM_KEYDOWN = 0x100;

        public CustomTreeView()
        {
            InitializeComponent();
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            if (m.Msg == CustomTreeView.WM_KEYDOWN)
            {
                // For WM_KEYDOWN, WParam holds the virtual-key code, which casts straight to Keys;
                // pressing F2 traces "Key: F2".
                Keys keyCode = (Keys)m.WParam;
                Trace.WriteLine("Key: " + keyCode);
            }
            return base.ProcessKeyPreview(ref m);
        }

        protected override void WndProc(ref Message m)
        {
            // Check for key messages
            if (m.Msg == CustomTreeView.WM_KEYDOWN)
            {
                // Get the key which was pressed
                Keys keyCode = (Keys)m.WParam;
                Trace.WriteLine("Key: " + keyCode);
            }

            // The message is logged only, never consumed.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
