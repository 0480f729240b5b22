/*
 * Harmony postfix on ShopZone.Start that overwrites a shop's tip-of-the-day text with the message
 * configured for the current scene. It runs once for every ShopZone as it starts, so all shops in
 * a scene get the same message. Because it is a postfix, the game's own setup runs first and its
 * text is then replaced, while scenes with no matching name keep the original. Field values are
 * read at each shop start, so a message edited in the menu appears in shops that start afterwards,
 * not in ones already showing.
 */
using HarmonyLib;
using PluginConfig.API;
using PluginConfig.API.Fields;
using UnityEngine;

namespace CustomTOD {

    /// <summary>
    /// Marks the class so the PatchAll call in Plugin finds the method-level patch attributes
    /// below.
    /// </summary>
    [HarmonyPatch]
    public static class Patches {

        /// <summary>
        /// The parameter named __instance is filled by Harmony with the ShopZone whose Start just
        /// ran.
        /// </summary>
        [HarmonyPostfix]
        [HarmonyPatch(typeof(ShopZone), "Start")]
        public static void Shopper(ShopZone __instance) {
            // Custom maps are skipped entirely, and turning the toggle off leaves every tip as the
            // game set it; Configs.enabler must already exist, so CreateConfig has to have run.
            if (__instance != null && !SceneHelper.IsPlayingCustom && Configs.enabler.value)
            {
                // Shops without a tip text object are left alone, which avoids a null reference on
                // the assignments below.
                if (__instance.tipOfTheDay != null)
                {

                    // Scene names are compared exactly, one independent if per level; since the
                    // names are distinct at most one branch assigns. For example, in "Level 4-2"
                    // only the greed2 check matches, and in a scene such as the main menu none
                    // match and the text stays unchanged.
                    if (SceneHelper.CurrentScene == "Level 0-2")
                        __instance.tipOfTheDay.text = Configs.prelude2.value;
                    if (SceneHelper.CurrentScene == "Level 0-3")
                        __instance.tipOfTheDay.text = Configs.prelude3.value;
                    if (SceneHelper.CurrentScene == "Level 0-4")
                        __instance.tipOfTheDay.text = Configs.prelude4.value;
                    if (SceneHelper.CurrentScene == "Level 0-5")
                        __instance.tipOfTheDay.text = Configs.prelude5.value;

                    if (SceneHelper.CurrentScene == "Level 1-1")
                        __instance.tipOfTheDay.text = Configs.limbo1.value;
                    if (SceneHelper.CurrentScene == "Level 1-2")
                        __instance.tipOfTheDay.text = Configs.limbo2.value;
                    if (SceneHelper.CurrentScene == "Level 1-3")
                        __instance.tipOfTheDay.text = Configs.limbo3.value;
                    if (SceneHelper.CurrentScene == "Level 1-4")
                        __instance.tipOfTheDay.text = Configs.limbo4.value;

                    if (SceneHelper.CurrentScene == "Level 2-1")
                        __instance.tipOfTheDay.text = Configs.lust1.value;
                    if (SceneHelper.CurrentScene == "Level 2-2")
                        __instance.tipOfTheDay.text = Configs.lust2.value;
                    if (SceneHelper.CurrentScene == "Level 2-3")
                        __instance.tipOfTheDay.text = Configs.lust3.value;
                    if (SceneHelper.CurrentScene == "Level 2-4")
                        __instance.tipOfTheDay.text = Configs.lust4.value;

                    if (SceneHelper.CurrentScene == "Level 3-1")
                        __instance.tipOfTheDay.text = Configs.gluttony1.value;
                    if (SceneHelper.CurrentScene == "Level 3-2")
                        __instance.tipOfTheDay.text = Configs.gluttony2.value;

                    if (SceneHelper.CurrentScene == "Level 4-1")
                        __instance.tipOfTheDay.text = Configs.greed1.value;
                    if (SceneHelper.CurrentScene == "Level 4-2")
                        __instance.tipOfTheDay.text = Configs.greed2.value;
                    if (SceneHelper.CurrentScene == "Level 4-3")
                        __instance.tipOfTheDay.text = Configs.greed3.value;
                    if (SceneHelper.CurrentScene == "Level 4-4")
                        __instance.tipOfTheDay.text = Configs.greed4.value;

                    if (SceneHelper.CurrentScene == "Level 5-1")
                        __instance.tipOfTheDay.text = Configs.wrath1.value;
                    if (SceneHelper.CurrentScene == "Level 5-2")
                        __instance.tipOfTheDay.text = Configs.wrath2.value;
                    if (SceneHelper.CurrentScene == "Level 5-3")
                        __instance.tipOfTheDay.text = Configs.wrath3.value;
                    if (SceneHelper.CurrentScene == "Level 5-4")
                        __instance.tipOfTheDay.text = Configs.wrath4.value;

                    if (SceneHelper.CurrentScene == "Level 6-1")
                        __instance.tipOfTheDay.text = Configs.heresy1.value;
                    if (SceneHelper.CurrentScene == "Level 6-2")
                        __instance.tipOfTheDay.text = Configs.heresy2.value;

                    if (SceneHelper.CurrentScene == "Level 7-1")
                        __instance.tipOfTheDay.text = Configs.violence1.value;
                    if (SceneHelper.CurrentScene == "Level 7-2")
                        __instance.tipOfTheDay.text = Configs.violence2.value;
                    if (SceneHelper.CurrentScene == "Level 7-3")
                        __instance.tipOfTheDay.text = Configs.violence3.value;
                    if (SceneHelper.CurrentScene == "Level 7-4")
                        __instance.tipOfTheDay.text = Configs.violence4.value;
                    // "Level 7-S" gets its own field, separate from 7-1 to 7-4.
                    if (SceneHelper.CurrentScene == "Level 7-S")
                        __instance.tipOfTheDay.text = Configs.violenceS.value;

                    if (SceneHelper.CurrentScene == "Level 8-1")
                        __instance.tipOfTheDay.text = Configs.fraud1.value;
                    if (SceneHelper.CurrentScene == "Level 8-2")
                        __instance.tipOfTheDay.text = Configs.fraud2.value;
                    if (SceneHelper.CurrentScene == "Level 8-3")
                        __instance.tipOfTheDay.text = Configs.fraud3.value;
                    if (SceneHelper.CurrentScene == "Level 8-4")
                        __instance.tipOfTheDay.text = Configs.fraud4.value;

                    if (SceneHelper.CurrentScene == "Level P-1")
                        __instance.tipOfTheDay.text = Configs.prime1.value;
                    if (SceneHelper.CurrentScene == "Level P-2")
                        __instance.tipOfTheDay.text = Configs.prime2.value;
                    // encore1 holds 0-E and encore2 holds 1-E, so the number in the field name
                    // counts encore levels rather than layers.
                    if (SceneHelper.CurrentScene == "Level 0-E")
                        __instance.tipOfTheDay.text = Configs.encore1.value;
                    if (SceneHelper.CurrentScene == "Level 1-E")
                        __instance.tipOfTheDay.text = Configs.encore2.value;
                    // The last two match non-level scenes: "Endless" uses the CG field and
                    // "uk_construct" uses the sandbox field.
                    if (SceneHelper.CurrentScene == "Endless")
                        __instance.tipOfTheDay.text = Configs.CG.value;
                    if (SceneHelper.CurrentScene == "uk_construct")
                        __instance.tipOfTheDay.text = Configs.sandbox.value;
                }
            }

        }
    }
}
