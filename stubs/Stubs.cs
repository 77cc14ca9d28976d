// Stand-ins for BepInEx, Unity and OtherLoader, and HarmonyX's CreateAndPatchAll on Lib.Harmony.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are dropped here; BepInEx's attribute keeps them as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

namespace UnityEngine
{
    public class MonoBehaviour { }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folder, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid}: direct load of '{loadAny}' from {folder}");
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}
