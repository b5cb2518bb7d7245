// Stand-in for ArcGIS Pro's framework application: a plain host that reads the add-in's Config.daml
// in the program's folder and creates, once each, the module, buttons and dock panes declared there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ArcGIS.Desktop.Framework.Contracts;

namespace ArcGIS.Desktop.Framework
{
    /// <summary>
    /// What the add-in calls of the host, and host-side calls for the start and tests.
    /// </summary>
    public static class FrameworkApplication
    {
        private static readonly XElement _daml = XElement.Load(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.daml"));
        private static readonly Dictionary<string, object> _loaded = new Dictionary<string, object>();

        public static DockPaneManager DockPaneManager { get; } = new DockPaneManager();

        /// <summary>
        /// Host side: the ids of the dock panes that Config.daml declares.
        /// </summary>
        public static IEnumerable<string> DockPaneIds
        {
            get { return Declared("dockPane").Select(e => (string)e.Attribute("id")); }
        }

        /// <summary>
        /// The module declared under id, loaded and initialized on first call; null when undeclared.
        /// </summary>
        public static Module FindModule(string id)
        {
            return Load(id, "insertModule") as Module;
        }

        /// <summary>
        /// Host side: clicks the button declared under id, loading its module first.
        /// </summary>
        /// <returns>False when Config.daml declares no such button.</returns>
        public static bool Click(string id)
        {
            var button = Load(id, "button") as Button;
            if (button == null)
                return false;
            button.OnClick();
            return true;
        }

        /// <summary>
        /// Host side: whether the dock pane under id has been shown.
        /// </summary>
        public static bool IsShown(string id)
        {
            object pane;
            return _loaded.TryGetValue(id, out pane) && ((DockPane)pane).IsShown;
        }

        /// <summary>
        /// Host side: asks each loaded module whether the host may close.
        /// </summary>
        public static bool Close()
        {
            return _loaded.Values.OfType<Module>().All(m => m.CanUnload());
        }

        internal static object Load(string id, string kind)
        {
            object plugIn;
            if (_loaded.TryGetValue(id, out plugIn))
                return plugIn;
            var element = Declared(kind).FirstOrDefault(e => (string)e.Attribute("id") == id);
            if (element == null)
                return null;
            if (kind != "insertModule")
                FindModule((string)element.Ancestors().First(e => e.Name.LocalName == "insertModule").Attribute("id"));
            var assembly = System.Reflection.Assembly.Load(
                Path.GetFileNameWithoutExtension((string)_daml.Attribute("defaultAssembly")));
            var className = (string)element.Attribute("className");
            var type = assembly.GetType((string)_daml.Attribute("defaultNamespace") + "." + className)
                ?? assembly.GetType(className, true);
            plugIn = _loaded[id] = Activator.CreateInstance(type, true);
            (plugIn as Module)?.Initialize();
            return plugIn;
        }

        private static IEnumerable<XElement> Declared(string kind)
        {
            return _daml.Descendants().Where(e => e.Name.LocalName == kind);
        }
    }

    /// <summary>
    /// Finds the dock panes that Config.daml declares.
    /// </summary>
    public class DockPaneManager
    {
        public DockPane Find(string id)
        {
            return FrameworkApplication.Load(id, "dockPane") as DockPane;
        }
    }
}
