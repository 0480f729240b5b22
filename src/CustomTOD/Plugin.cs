/*
 * BepInEx entry point: Awake stores the instance, hooks scene loads, applies every Harmony patch
 * in the assembly and then builds the settings menu.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using PluginConfig.API;

namespace CustomTOD
{
    [BepInPlugin("example.ultrakill.CustomTOD", "CustomTOD", "1.1.1")]
    public class Plugin : BaseUnityPlugin
    {
        public static Plugin Instance;
        public ManualLogSource log => Logger;

        public void Awake()
        {
            Instance = this;
            this.gameObject.hideFlags = HideFlags.DontSaveInEditor;
            Logger.LogInfo("It's just like that other mod but for tips instead of level titles!");
            SceneManager.sceneLoaded += delegate(Scene _, LoadSceneMode _) {
                OnSceneLoaded();
            };
            // Patching and CreateConfig run in the same Awake call, so the config fields exist
            // before any ShopZone.Start can reach the postfix.
            new Harmony("example.ultrakill.CustomTOD").PatchAll();
            Configs.CreateConfig();
        }
        

        public void OnSceneLoaded() {

        }
    }

}
