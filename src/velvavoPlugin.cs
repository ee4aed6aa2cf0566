/*
 * On startup the plugin registers its own install folder and a bundle name with OtherLoader, using
 * a path computed once when the class is initialised.
 */
using UnityEngine;
using UnityEngine.Networking;
using BepInEx;
using System.IO;
using Sodalite.ModManager;
using Sodalite;
using System.Reflection;
using UnityEditor;

namespace BridaRex.velvavo
{
    [BepInPlugin("BridaRex.velvavo", "velvavo", "1.0.0")]
    public class velvavoPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Taken from the executing assembly's location, so the path handed to OtherLoader is the
        /// folder holding this plugin's DLL, wherever it is installed.
        /// </summary>
        private static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        void Awake()
        {
            // Unity calls Awake once when the plugin component is created, so registration happens
            // a single time.
            LoadAssets();
        }

        //this function is called to load the asset bundle(s) using the OtherLoader core
        void LoadAssets()
        {
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BridaRex.velvavo", "", "", "bridarex-caldwell-uppercut", "");
        }

    }
}
