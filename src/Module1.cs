using System.Linq;
using ArcGIS.Desktop.Framework;
using ArcGIS.Desktop.Framework.Contracts;


namespace AGPEatenKeysAddIn
{
    internal class Module1 : Module
    {
        private static Module1 _this = null;

        /// <summary>
        /// Retrieve the singleton instance to this module here
        /// </summary>
        public static Module1 Current
        {
            get
            {
                // Looked up by module ID on first access and cached in _this. A null result is not
                // cached, so later calls try the lookup again.
                return _this ?? (_this = (Module1)FrameworkApplication.FindModule("AGPEatenKeysAddIn_Module"));
            }
        }

        #region Overrides
        protected override bool Initialize()
        {
            return base.Initialize();
        }

        /// <summary>
        /// Called by Framework when ArcGIS Pro is closing
        /// </summary>
        /// <returns>False to prevent Pro from closing, otherwise True</returns>
        protected override bool CanUnload()
        {
            // Never blocks Pro from closing.
            return true;
        }

        #endregion Overrides

    }
}
