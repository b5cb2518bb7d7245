// Stand-in for ArcGIS Pro's add-in contracts: only the members that the add-in calls, plus
// DockPane.IsShown for the host side.
using System.Collections.Generic;
using System.ComponentModel;

namespace ArcGIS.Desktop.Framework.Contracts
{
    /// <summary>
    /// An add-in's module, created and initialized by the host when it is first loaded.
    /// </summary>
    public abstract class Module
    {
        protected internal virtual bool Initialize()
        {
            return true;
        }

        /// <summary>
        /// Asked when the host closes; false keeps it open.
        /// </summary>
        protected internal virtual bool CanUnload()
        {
            return true;
        }
    }

    /// <summary>
    /// A ribbon button, clicked by the host.
    /// </summary>
    public abstract class Button
    {
        protected internal virtual void OnClick()
        {
        }
    }

    /// <summary>
    /// A dock pane's view model. No window is made for it: its view is WPF, which does not run here.
    /// </summary>
    public abstract class DockPane : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Host side: whether the pane has been activated.
        /// </summary>
        public bool IsShown { get; private set; }

        public void Activate()
        {
            IsShown = true;
        }

        protected bool SetProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
