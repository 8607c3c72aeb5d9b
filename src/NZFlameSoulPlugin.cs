/*
 * A BepInEx plugin that, on Awake, stores its logger in a static field, applies every Harmony
 * patch in its assembly and registers its own DLL folder with OtherLoader to load nz_flame_soul.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace EvroNix.NZFlameSoul
{
    [BepInPlugin("EvroNix.NZFlameSoul", "NZFlameSoul", "1.0.0")]
    [BepInDependency("OtherLoader")]
    public partial class NZFlameSoulPlugin : BaseUnityPlugin
    {
        public NZFlameSoulPlugin()
        {
        }

        private void Awake()
        {
            NZFlameSoulPlugin.Logger = base.Logger;
            this.LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "EvroNix.NZFlameSoul");
            OtherLoader.OtherLoader.RegisterDirectLoad(NZFlameSoulPlugin.BasePath,
                "EvroNix.NZFlameSoul", "", "", "nz_flame_soul", "");
        }

        internal static new ManualLogSource Logger;

        /// <summary>
        /// Static initialization sets this before Awake runs, so LoadAssets always sees it.
        /// </summary>
        private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }
}
