/*
 * Loads as a BepInEx plugin in h3vr.exe. On Awake it stores its logger in a static field, applies
 * the Harmony patches in its own assembly, and registers the "riotshotgun" bundle with OtherLoader
 * from the plugin's folder.
 */
using System.ComponentModel;
using System.Reflection;
using System.IO;
using UnityEngine;
using FistVR;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Logging;
using HarmonyLib;
using BepInEx.Configuration;
using OtherLoader;
using UnityEngine.Events;

namespace Lorvirex.Riot_Shotgun_Fallout_NV
{
    /// <summary>
    /// BepInEx loads OtherLoader before this plugin, so RegisterDirectLoad is available in Awake.
    /// </summary>
    [BepInDependency("h3vr.otherloader", "1.3.0")]

    [BepInPlugin("Lorvirex.Riot_Shotgun_Fallout_NV", "Riot_Shotgun_Fallout_NV", "1.0.1")]
    [BepInProcess("h3vr.exe")]
    [System.ComponentModel.Description("Built with MeatKit")]

    public class Riot_Shotgun_Fallout_NVPlugin : BaseUnityPlugin
    {
        internal static new ManualLogSource Logger;
        /// <summary>
        /// This is the folder holding this plugin's DLL, so the bundle is looked up next to it
        /// wherever the mod is installed.
        /// </summary>
        private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public Riot_Shotgun_Fallout_NVPlugin()
        {
        }

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Lorvirex.Riot_Shotgun_Fallout_NV");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Lorvirex.Riot_Shotgun_Fallout_NV", "", "", "riotshotgun", "");
        }

    }
}
