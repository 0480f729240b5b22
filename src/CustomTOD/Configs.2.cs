/*
 * Builds a settings page through PluginConfigurator with one on/off toggle and a text field per
 * level, all kept in static fields. Patches.Shopper reads them when a shop starts. CreateConfig
 * must therefore run before any field is read; Plugin.Awake calls it once at startup. Every text
 * field starts from the same shared default. Each field's label is the level code that Patches
 * matches against the scene name, so label "4-2" pairs with scene "Level 4-2".
 */
using BepInEx;
using PluginConfig.API;
using PluginConfig.API.Fields;
using System.IO;
using System.Reflection;

namespace CustomTOD;
public class Configs
{
    /// <summary>
    /// The configurator that owns every field below. It is set by CreateConfig, and its rootPanel
    /// is the single panel that all fields attach to.
    /// </summary>
    static PluginConfigurator config;

    /// <summary>
    /// Master switch that Shopper checks first. When it is false, every shop keeps the tip the game
    /// wrote.
    /// </summary>
    public static BoolField enabler;
    /// <summary>
    /// Initial text for every level field until the user edits it. The &lt;br&gt; tags are
    /// rich-text line breaks, shown when the text lands in the shop's TextMeshPro tip.
    /// </summary>
    public static string defaultValue = "You can set the tips in PluginConfigurator.<br><br>See https://github.com/elrovik for rich text options.";
    public static StringField prelude1;
    public static StringField prelude2;
    public static StringField prelude3;
    public static StringField prelude4;
    public static StringField prelude5;
    public static StringField limbo1;
    public static StringField limbo2;
    public static StringField limbo3;
    public static StringField limbo4;
    public static StringField lust1;
    public static StringField lust2;
    public static StringField lust3;
    public static StringField lust4;
    public static StringField gluttony1;
    public static StringField gluttony2;
    public static StringField greed1;
    public static StringField greed2;
    public static StringField greed3;
    public static StringField greed4;
    public static StringField wrath1;
    public static StringField wrath2;
    public static StringField wrath3;
    public static StringField wrath4;
    public static StringField heresy1;
    public static StringField heresy2;
    public static StringField violence1;
    public static StringField violence2;
    public static StringField violence3;
    public static StringField violence4;
    public static StringField violenceS;
    public static StringField fraud1;
    public static StringField fraud2;
    public static StringField fraud3;
    public static StringField fraud4;
    public static StringField prime1;
    public static StringField prime2;
    public static StringField encore1;
    public static StringField encore2;

    /// <summary>
    /// Creates the configurator, sets its icon, then attaches the toggle and every level field to
    /// the root panel. It assigns the static fields read by Patches, so calling it twice would
    /// rebind them to new objects.
    /// </summary>
    public static void CreateConfig()
    {
        config = PluginConfigurator.Create("Custom Tips Of The Day", "CustomTOD");
        // Loads icon.png from the folder holding the running plugin assembly, so the image must
        // ship beside the DLL.
        config.SetIconWithURL(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "icon.png"));

        // Defaults to true, so custom tips take effect as soon as the plugin is installed.
        enabler = new BoolField(config.rootPanel, "Enabled", "enabler", true);
        
        // Arguments are the panel, the label shown to the user, the key the value is stored under,
        // and the initial text. The label "0-2" lines up with the scene check "Level 0-2" in
        // Shopper.
        prelude2 = new StringField(config.rootPanel, "0-2", "prelude2", defaultValue);
        prelude3 = new StringField(config.rootPanel, "0-3", "prelude3", defaultValue);
        prelude4 = new StringField(config.rootPanel, "0-4", "prelude4", defaultValue);
        prelude5 = new StringField(config.rootPanel, "0-5", "prelude5", defaultValue);
        limbo1 = new StringField(config.rootPanel, "1-1", "limbo1", defaultValue);
        limbo2 = new StringField(config.rootPanel, "1-2", "limbo2", defaultValue);
        limbo3 = new StringField(config.rootPanel, "1-3", "limbo3", defaultValue);
        limbo4 = new StringField(config.rootPanel, "1-4", "limbo4", defaultValue);
        lust1 = new StringField(config.rootPanel, "2-1", "lust1", defaultValue);
        lust2 = new StringField(config.rootPanel, "2-2", "lust2", defaultValue);
        lust3 = new StringField(config.rootPanel, "2-3", "lust3", defaultValue);
        lust4 = new StringField(config.rootPanel, "2-4", "lust4", defaultValue);
        gluttony1 = new StringField(config.rootPanel, "3-1", "gluttony1", defaultValue);
        gluttony2 = new StringField(config.rootPanel, "3-2", "gluttony2", defaultValue);
        greed1 = new StringField(config.rootPanel, "4-1", "greed1", defaultValue);
        greed2 = new StringField(config.rootPanel, "4-2", "greed2", defaultValue);
        greed3 = new StringField(config.rootPanel, "4-3", "greed3", defaultValue);
        greed4 = new StringField(config.rootPanel, "4-4", "greed4", defaultValue);
        wrath1 = new StringField(config.rootPanel, "5-1", "wrath1", defaultValue);
        wrath2 = new StringField(config.rootPanel, "5-2", "wrath2", defaultValue);
        wrath3 = new StringField(config.rootPanel, "5-3", "wrath3", defaultValue);
        wrath4 = new StringField(config.rootPanel, "5-4", "wrath4", defaultValue);
        heresy1 = new StringField(config.rootPanel, "6-1", "heresy1", defaultValue);
        heresy2 = new StringField(config.rootPanel, "6-2", "heresy2", defaultValue);
        violence1 = new StringField(config.rootPanel, "7-1", "violence1", defaultValue);
        violence2 = new StringField(config.rootPanel, "7-2", "violence2", defaultValue);
        violence3 = new StringField(config.rootPanel, "7-3", "violence3", defaultValue);
        violence4 = new StringField(config.rootPanel, "7-4", "violence4", defaultValue);
        // The "7-S" label pairs with the scene "Level 7-S" and is read by the matching branch in
        // Shopper.
        violenceS = new StringField(config.rootPanel, "7-S", "violenceS", defaultValue);
        fraud1 = new StringField(config.rootPanel, "8-1", "fraud1", defaultValue);
        fraud2 = new StringField(config.rootPanel, "8-2", "fraud2", defaultValue);
        fraud3 = new StringField(config.rootPanel, "8-3", "fraud3", defaultValue);
        fraud4 = new StringField(config.rootPanel, "8-4", "fraud4", defaultValue);
        // P-level fields map to scenes "Level P-1" and "Level P-2".
        prime1 = new StringField(config.rootPanel, "P-1", "prime1", defaultValue);
        prime2 = new StringField(config.rootPanel, "P-2", "prime2", defaultValue);
        // The stored keys are encore1 and encore2 while the labels are 0-E and 1-E. Shopper
        // reaches these fields through the labels' scene names "Level 0-E" and "Level 1-E".
        encore1 = new StringField(config.rootPanel, "0-E", "encore1", defaultValue);
        encore2 = new StringField(config.rootPanel, "1-E", "encore2", defaultValue);


    }
}
