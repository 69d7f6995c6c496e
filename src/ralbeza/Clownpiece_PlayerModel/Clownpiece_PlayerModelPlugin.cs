/*
 * Loads the Clownpiece player model when BepInEx starts this plugin in H3VR. Awake publishes the
 * logger, then applies Harmony patches, registers the plugin folder's asset bundle with
 * OtherLoader and adds the model's prefab ID to H3MP.
 */
using System.ComponentModel;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;

namespace ralbeza.Clownpiece_PlayerModel
{
    /// <summary>
    /// The dependency attributes make BepInEx load OtherLoader and H3MP first, since LoadAssets
    /// calls into both.
    /// </summary>
    [BepInPlugin("ralbeza.Clownpiece_PlayerModel", "Clownpiece_PlayerModel", "1.0.1")]
    [BepInDependency("h3vr.otherloader", "1.3.0")]
    [BepInDependency("VIP.TommySoucy.H3MP", "1.7.0")]
    [BepInProcess("h3vr.exe")]
    [Description("Built with MeatKit")]
    public class Clownpiece_PlayerModelPlugin : BaseUnityPlugin
    {
        internal static ManualLogSource Logger;
        /// <summary>
        /// Directory holding this plugin's DLL, which is passed to OtherLoader as the bundle
        /// location.
        /// </summary>
        private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        private void Awake()
        {
            Logger = base.Logger;
            this.LoadAssets();
        }
        
        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "ralbeza.Clownpiece_PlayerModel");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "ralbeza.Clownpiece_PlayerModel", "", "", "clownpieceplayermodelmp", "");
            H3MP.GameManager.AddPlayerPrefabID("Clownpiece");
        }
    }
}
