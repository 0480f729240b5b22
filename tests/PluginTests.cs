using System;
using System.IO;
using CustomTOD;
using HarmonyLib;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace CustomTOD.Tests
{
    /// <summary>
    /// Runs the plugin as the host joins it: AddComponent&lt;Plugin&gt;, LoadScene, then a shop's
    /// AddComponent&lt;ShopZone&gt;. The stand-ins keep static state, so every test sits in this one class.
    /// </summary>
    public class PluginTests : IDisposable
    {
        const string GameTip = "The game's own tip of the day.";

        static void StartPlugin(string config = null)
        {
            // With no config, no file is written, so every field keeps its default.
            if (config != null)
                File.WriteAllText("CustomTOD.config", config);
            new GameObject("CustomTOD").AddComponent<Plugin>();
        }

        static string ShopTip(string scene)
        {
            // LoadScene sets the active scene and raises sceneLoaded at once, before the shop
            // exists.
            SceneManager.LoadScene(scene);
            return new GameObject("Shop").AddComponent<ShopZone>().tipOfTheDay.text;
        }

        public void Dispose()
        {
            File.Delete("CustomTOD.config");
            SceneHelper.IsPlayingCustom = false;
        }

        [Fact]
        public void StartBuildsTheSettingsPageAndAppliesThePatch()
        {
            StartPlugin();

            Assert.Equal(HideFlags.DontSaveInEditor, Plugin.Instance.gameObject.hideFlags);
            Assert.True(Configs.enabler.value);
            Assert.Equal(Configs.defaultValue, Configs.greed2.value);
            var postfixes = Harmony.GetPatchInfo(AccessTools.Method(typeof(ShopZone), "Start")).Postfixes;
            Assert.Contains(postfixes, patch => patch.PatchMethod.Name == nameof(Patches.Shopper));
        }

        [Fact]
        public void SavedValuesReachTheFieldsOfTheirKeys()
        {
            // Lines split at their first '=', so the later '=' in the second value stays part of
            // it; greed1 has no line and keeps the default.
            StartPlugin("greed2=Buy the <b>rocket launcher</b>\nCG=See https://a.example/?x=1\nsandbox=Build<br>away\nenabler=false");

            Assert.Equal("Buy the <b>rocket launcher</b>", Configs.greed2.value);
            Assert.Equal("See https://a.example/?x=1", Configs.CG.value);
            Assert.Equal("Build<br>away", Configs.sandbox.value);
            Assert.Equal(Configs.defaultValue, Configs.greed1.value);
            Assert.False(Configs.enabler.value);
        }

        [Theory]
        [InlineData("Level 4-2", "greed tip")]
        [InlineData("Endless", "cybergrind tip")]
        [InlineData("uk_construct", "sandbox tip")]
        public void TheCurrentScenesFieldReplacesTheGamesTip(string scene, string tip)
        {
            StartPlugin("greed2=greed tip\nCG=cybergrind tip\nsandbox=sandbox tip");

            Assert.Equal(tip, ShopTip(scene));
        }

        [Fact]
        public void TheGamesTipStaysInACustomLevelWhenDisabledAndInAnUnknownScene()
        {
            StartPlugin("greed2=greed tip");
            // The flag is set before the scene loads, so the custom-level case applies to this
            // shop.
            SceneHelper.IsPlayingCustom = true;
            Assert.Equal(GameTip, ShopTip("Level 4-2"));
            SceneHelper.IsPlayingCustom = false;
            Assert.Equal(GameTip, ShopTip("Level 9-9"));

            StartPlugin("greed2=greed tip\nenabler=false");
            Assert.Equal(GameTip, ShopTip("Level 4-2"));
        }

        [Fact]
        public void AShopWithoutATipTextObjectIsLeftAlone()
        {
            StartPlugin();
            SceneManager.LoadScene("Level 4-2");

            // Built with new rather than AddComponent, so Start never runs; Shopper is called
            // directly and must leave the null text object as it is.
            ShopZone shop = new ShopZone { tipOfTheDay = null };
            Patches.Shopper(shop);

            Assert.Null(shop.tipOfTheDay);
        }
    }
}
