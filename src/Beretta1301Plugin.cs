/*
 * Sets up a BepInEx plugin that, when Unity calls Awake, exposes its logger as a static field,
 * applies all Harmony patches in its own assembly, and registers the "nik_b1301" bundle with
 * OtherLoader from the folder holding this DLL.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace Evrevio.Beretta1301
{
    internal static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "Evrevio.Beretta1301";
        public const string PLUGIN_NAME = "Beretta1301";
        public const string PLUGIN_VERSION = "1.0.0";
    }

    [BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
    public partial class Beretta1301Plugin : BaseUnityPlugin
    {
        internal static new BepInEx.Logging.ManualLogSource Logger;

        /// <summary>
        /// Resolved once, at type initialization, to the folder containing this plugin's DLL.
        /// </summary>
        private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake()
        {
            // Assigned before LoadAssets so patched code can log through the static field.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), MyPluginInfo.PLUGIN_GUID);
            // BasePath is the folder handed to OtherLoader for locating "nik_b1301".
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, MyPluginInfo.PLUGIN_GUID, "", "", "nik_b1301", "");
        }
    }
}
