/*
 * The start: plays the host's part. Adds the plugin to a GameObject as the mod loader does, loads
 * the scene named on the command line (add "custom" after it for a custom level), starts a shop
 * there and prints its tip of the day.
 * Usage: dotnet run --project example -- "Level 4-2" [custom]
 */
using System;
using CustomTOD;
using UnityEngine;
using UnityEngine.SceneManagement;

new GameObject("CustomTOD").AddComponent<Plugin>();
SceneHelper.IsPlayingCustom = args.Length > 1 && args[1] == "custom";
SceneManager.LoadScene(args.Length > 0 ? args[0] : "Level 4-2");
ShopZone shop = new GameObject("Shop").AddComponent<ShopZone>();
Console.WriteLine(shop.tipOfTheDay.text);
