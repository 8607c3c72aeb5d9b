// Stands in for BepInEx, HarmonyX (handed on to Lib.Harmony) and OtherLoader, which the game brings.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency(string guid) : Attribute;

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new();

        /// <summary>
        /// Calls Awake by reflection from the constructor, whereas Unity itself calls Awake once
        /// the plugin component is added.
        /// </summary>
        protected BaseUnityPlugin() => this.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folder, string guid, params string[] bundles)
        {
            foreach (string bundle in bundles)
            {
                if (bundle != "")
                    Console.WriteLine(guid + " loads " + Path.Combine(folder, bundle));
            }
        }
    }
}
