/*
 * Plugin entry point for BepInEx. Awake records the instance, hooks scene loads, applies every
 * Harmony patch in this assembly, then builds the config page that those patches read.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using PluginConfig.API.Fields;
using PluginConfig.API;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace CustomTOD;

[BepInPlugin("tipsmith.ultrakill.CustomTOD", "CustomTOD", "1.0.4")]
public class Plugin : BaseUnityPlugin
{
    public static Plugin Instance;
    public ManualLogSource log => Logger;

    public void Awake()
    {
        Instance = this;
        gameObject.hideFlags = HideFlags.DontSaveInEditor;
        Logger.LogInfo("It's just like that other mod but for tips instead of level titles!");
        SceneManager.sceneLoaded += (_, _) => OnSceneLoaded();
        new Harmony("tipsmith.ultrakill.CustomTOD").PatchAll();
        Configs.CreateConfig();
    }

    public void OnSceneLoaded()
    {
       
    }
}
