/*
 * Stand-in for the game: a shop whose Start puts the game's own tip of the day into its text object
 * (the method the plugin's postfix patches), and the scene helper that tells the current scene and
 * whether a custom level is being played. The game itself is not rebuilt.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ShopZone : MonoBehaviour
{
    public TMP_Text tipOfTheDay = new TMP_Text();

    private void Start()
    {
        tipOfTheDay.text = "The game's own tip of the day.";
    }
}

public static class SceneHelper
{
    public static string CurrentScene => SceneManager.GetActiveScene().name;

    /// <summary>
    /// Set by the host while a custom level is played.
    /// </summary>
    public static bool IsPlayingCustom { get; set; }
}
