/*
 * Registers this plugin's folder with OtherLoader at startup and preloads the asset bundle stored
 * beside the assembly.
 */
using System.IO;
using BepInEx;
using BepInEx.Logging;
using OtherLoader;
using Sodalite.Api;
using System.Reflection;

namespace sellelia.Fallout4PipeWeapons
{
    [BepInPlugin("sellelia.Fallout4PipeWeapons", "Fallout4 Trash Pipe Weapons", "1.0.0")]
    [BepInDependency("nrgill28.Sodalite", "0.4.1")]
    [BepInDependency("nrgill28.OtherLoader", "1.4.10")]
    public partial class Fallout4PipeWeaponsPlugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        /// <summary>
        /// Hides the inherited instance logger so static code can log; it is set only once Awake
        /// runs.
        /// </summary>
        internal new static ManualLogSource Logger;

        /// <summary>
        /// Resolved once, before Awake, so both asset calls use the folder that holds this DLL.
        /// </summary>
        static Fallout4PipeWeaponsPlugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        private void Awake() {
            Logger = base.Logger;
            LoadAssets();
        }

        /// <summary>
        /// Registration with OtherLoader comes before the preload.
        /// </summary>
        private void LoadAssets() {
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "sellelia.Fallout4PipeWeapons", "", "", "fallout4pipeweapons", "");
            GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_fallout4pipeweapons"));
        }
    }
}
