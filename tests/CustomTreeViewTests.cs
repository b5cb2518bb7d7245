/*
 * Checks that the tree logs key-downs to Trace as "Key: " plus the key name, one line each. It
 * sends raw messages straight to the window targets of the tree and of its label edit box. Each
 * message's log entry is checked in order, so every expected string includes the lines before it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AGPEatenKeysAddIn.UI.Dockpanes;
using Xunit;

namespace AGPEatenKeysAddIn.Tests
{
    /// <summary>
    /// The hosted tree writes each key-down that reaches it to Trace.
    /// </summary>
    public class CustomTreeViewTests
    {
        [Fact]
        public void KeyDownReachingTheTreeIsTraced()
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            // Trace listeners are process-wide, so the listener is removed in the finally block
            // even when an assertion fails.
            Trace.Listeners.Add(listener);
            try
            {
                using (var tree = new CustomTreeView { LabelEdit = true })
                {
                    var node = tree.Nodes.Add("Node 1");
                    // Creating the control gives it a handle, which the messages below are
                    // addressed to.
                    tree.CreateControl();
                    // A message other than WM_KEYDOWN must leave the log empty.
                    var keyUp = Message.Create(tree.Handle, 0x101, (IntPtr)Keys.A, IntPtr.Zero);
                    tree.WindowTarget.OnMessage(ref keyUp);
                    Assert.Equal("", log.ToString());

                    var keyDown = Message.Create(tree.Handle, CustomTreeView.WM_KEYDOWN, (IntPtr)Keys.F2, IntPtr.Zero);
                    tree.WindowTarget.OnMessage(ref keyDown);
                    Assert.Equal("Key: F2" + Environment.NewLine, log.ToString());

                    node.BeginEdit();
                    // With LabelEdit on, the test takes the tree's first child control as the open
                    // edit box.
                    var editBox = tree.Controls[0];
                    var editKeyDown = Message.Create(editBox.Handle, CustomTreeView.WM_KEYDOWN, (IntPtr)Keys.B, IntPtr.Zero);
                    editBox.WindowTarget.OnMessage(ref editKeyDown);
                    // A key-down sent to the edit box is also traced, appended after the earlier
                    // F2 line.
                    Assert.Equal("Key: F2" + Environment.NewLine + "Key: B" + Environment.NewLine, log.ToString());
                }
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
        }
    }
}
