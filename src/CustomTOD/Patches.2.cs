/*
 * Replaces the tip-of-the-day text in a shop with the configured string for the current level. A
 * Harmony postfix on ShopZone.Start runs after the game's own Start, so the original tip is
 * written first and then overwritten. Nothing changes inside custom levels, when the toggle is
 * off, or in scenes without a branch, which keep the game's tip. All values come from the static
 * fields Configs.CreateConfig assigns.
 */
using HarmonyLib;
using TMPro;
using UnityEngine;

namespace CustomTOD;
/// <summary>
/// Marks the class so the PatchAll call in Plugin.Awake finds and applies the patch methods inside
/// it.
/// </summary>
[HarmonyPatch]
public static class Patches
{
    /// <summary>
    /// Harmony supplies the ShopZone whose Start just ran through the parameter named __instance;
    /// the name must stay exactly as written for that injection.
    /// </summary>
    [HarmonyPostfix]
    [HarmonyPatch(typeof(ShopZone), "Start")]
    public static void Shopper(ShopZone __instance)
    {
        // Reads Configs.enabler, so it relies on CreateConfig having already run. The custom-level
        // check keeps level codes like "1-1" from replacing tips in user-made maps.
        if (__instance != null && !SceneHelper.IsPlayingCustom && Configs.enabler.value)
        {
            // Each branch compares the full scene name exactly. The names are all distinct, so at
            // most one branch writes the tip. For example, scene "Level 2-3" takes only the lust3
            // branch.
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
            // The secret-level scene "Level 7-S" reads the violenceS field.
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
            // Prime scenes are matched by their "P-" prefix codes.
            if (SceneHelper.CurrentScene == "Level P-1")
                __instance.tipOfTheDay.text = Configs.prime1.value;
            if (SceneHelper.CurrentScene == "Level P-2")
                __instance.tipOfTheDay.text = Configs.prime2.value;
            // The encore scenes end in "-E" and read the encore fields, so "Level 1-E" shows
            // encore2.
            if (SceneHelper.CurrentScene == "Level 0-E")
                __instance.tipOfTheDay.text = Configs.encore1.value;
            if (SceneHelper.CurrentScene == "Level 1-E")
                __instance.tipOfTheDay.text = Configs.encore2.value;
        }
    }
}
