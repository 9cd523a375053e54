/*
 * Looks up strings by key in the resource set named EvreRa.ACHWizard.English in the executing
 * assembly, through one shared static resource manager.
 */
using System.Reflection;
using System.Resources;

namespace EvreRa.ACHWizard
{
    public class ResourceManager
    {
        #region Member Variables

        /// <summary>
        /// Created once for the class; if this name does not match an embedded resource, lookups
        /// throw MissingManifestResourceException.
        /// </summary>
        private static System.Resources.ResourceManager _ResourceManager = new System.Resources.ResourceManager("EvreRa.ACHWizard.English", System.Reflection.Assembly.GetExecutingAssembly());

        #endregion Member Variables

        #region Constructors

        public ResourceManager()
        {
        }

        #endregion Constructors

        #region Static Methods

        public static string GetString(string strName)
        {
            // Returns null when the key is not found.
            return _ResourceManager.GetString(strName);
        }

        #endregion Static Methods
    }
}
