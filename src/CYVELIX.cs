/*
 * Registers a BepInEx plugin whose Awake stores the plugin's logger in a static field, so other
 * classes can log through CYVELIX.ModLogger without a reference to the plugin instance.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using System.Security;
using System.Security.Permissions;

[assembly: HG.Reflection.SearchableAttribute.OptIn]

namespace CYVELIX
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class CYVELIX : BaseUnityPlugin
    {
        /// <summary>
        /// Resolves to "DorviVia.CYVELIX".
        /// </summary>
        public const string PluginGUID = PluginAuthor + "." + PluginName;
        public const string PluginAuthor = "DorviVia";
        public const string PluginName = "CYVELIX";
        public const string PluginVersion = "1.0.0";
		/// <summary>
		/// Null until Awake has run.
		/// </summary>
		public static ManualLogSource ModLogger;
        public void Awake()
        {
			ModLogger = Logger;
        }
    }
}
