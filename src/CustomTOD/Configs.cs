/*
 * Builds the mod's settings menu with PluginConfigurator. The root page holds an on/off toggle and
 * ten sub-panels, and each sub-panel groups one text field per level, with extra fields for
 * sandbox and endless mode. CreateConfig must run once before anything reads the static fields,
 * because until then they are null and the shop postfix in Patches would throw on them. Each
 * field's third constructor argument is the key its saved value is stored under, so renaming a key
 * sends that message back to the default. Patches only reads the fields' values, and nothing here
 * writes them after creation.
 */
using PluginConfig.API;
using PluginConfig.API.Fields;
using UnityEngine;
using System.Reflection;
using System.IO;

namespace CustomTOD{
    /// <summary>
    /// Static holder shared with Patches, which reads the fields below directly rather than through
    /// an instance.
    /// </summary>
    public class Configs {
        /// <summary>
        /// Starting text for every level field until the player edits it; each "&lt;br&gt;" is a
        /// TextMeshPro rich-text line break, so the pair leaves one blank line before the second
        /// sentence.
        /// </summary>
        public static string defaultValue = "You can set the tips in PluginConfigurator." +
        "<br><br>See https://richtext.example for rich text options.";

        /// <summary>
        /// Root configurator, kept only to hang the panels and icon on during CreateConfig.
        /// </summary>
        private static PluginConfigurator config;
        /// <summary>
        /// Master switch, created with a default of true so custom messages apply on first run;
        /// when false the postfix leaves the game's own tip in place.
        /// </summary>
        public static BoolField enabler;
        /// <summary>
        /// One field per level, named after the panel it sits in; Patches pairs each with an exact
        /// scene name, so a new level needs both a field here and a matching check there.
        /// </summary>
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
        /// <summary>
        /// Bound to the scene "Level 7-S" in Patches and shown under the label "7-S".
        /// </summary>
        public static StringField violenceS;
        public static StringField fraud1;
        public static StringField fraud2;
        public static StringField fraud3;
        public static StringField fraud4;
        /// <summary>
        /// These sit in the Extra panel rather than a numbered one; their labels differ from their
        /// keys (for example "0-E" is stored as encore1).
        /// </summary>
        public static StringField prime1;
        public static StringField prime2;
        public static StringField encore1;
        public static StringField encore2;
        public static StringField CG;
        public static StringField sandbox;

            /// <summary>
            /// Creates the configurator, its panels and all fields in one pass; calling it a second
            /// time would build a second set of fields and replace the static references.
            /// </summary>
            public static void CreateConfig(){
                // The first argument is the title shown in the menu, the second is the identifier
                // the configurator and its saved data are known by; panels are created in menu
                // order, each as a child of the root page.
                config = PluginConfigurator.Create("Custom Tips Of The Day", "CustomTOD");
                //catagories
                ConfigPanel preludePanel = new ConfigPanel(config.rootPanel, "Prelude", "preludePanel");
                ConfigPanel limboPanel = new ConfigPanel(config.rootPanel, "Limbo", "limboPanel");
                ConfigPanel lustPanel = new ConfigPanel(config.rootPanel, "Lust", "lustPanel");
                ConfigPanel gluttonyPanel = new ConfigPanel(config.rootPanel, "Gluttony", "gluttonyPanel");
                ConfigPanel greedPanel = new ConfigPanel(config.rootPanel, "Greed", "greedPanel");
                ConfigPanel wrathPanel = new ConfigPanel(config.rootPanel, "Wrath", "wrathPanel");
                ConfigPanel heresyPanel = new ConfigPanel(config.rootPanel, "Heresy", "heresyPanel");
                ConfigPanel violencePanel = new ConfigPanel(config.rootPanel, "Violence", "violencePanel");
                ConfigPanel fraudPanel = new ConfigPanel(config.rootPanel, "Fraud", "fraudPanel");
                ConfigPanel extraPanel = new ConfigPanel(config.rootPanel, "Extra", "extraPanel");
                //icon
                string modFolderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The icon path is built from the folder the mod's assembly was loaded from, so
                // icon.png must sit next to the DLL.
                config.SetIconWithURL(Path.Combine(modFolderPath, "icon.png"));

                //Fields
                enabler = new BoolField(config.rootPanel, "Enabled", "enabler", true);
            // Each StringField takes its panel, the label shown to the player, its save key and
            // the default text; the label is what the player sees, the key is what keeps the value
            // between sessions.
            prelude2 = new StringField(preludePanel, "0-2", "prelude2", defaultValue);
            prelude3 = new StringField(preludePanel, "0-3", "prelude3", defaultValue);
            prelude4 = new StringField(preludePanel, "0-4", "prelude4", defaultValue);
            prelude5 = new StringField(preludePanel, "0-5", "prelude5", defaultValue);

            limbo1 = new StringField(limboPanel, "1-1", "limbo1", defaultValue);
            limbo2 = new StringField(limboPanel, "1-2", "limbo2", defaultValue);
            limbo3 = new StringField(limboPanel, "1-3", "limbo3", defaultValue);
            limbo4 = new StringField(limboPanel, "1-4", "limbo4", defaultValue);
            
            lust1 = new StringField(lustPanel, "2-1", "lust1", defaultValue);
            lust2 = new StringField(lustPanel, "2-2", "lust2", defaultValue);
            lust3 = new StringField(lustPanel, "2-3", "lust3", defaultValue);
            lust4 = new StringField(lustPanel, "2-4", "lust4", defaultValue);

            gluttony1 = new StringField(gluttonyPanel, "3-1", "gluttony1", defaultValue);
            gluttony2 = new StringField(gluttonyPanel, "3-2", "gluttony2", defaultValue);
            
            greed1 = new StringField(greedPanel, "4-1", "greed1", defaultValue);
            greed2 = new StringField(greedPanel, "4-2", "greed2", defaultValue);
            greed3 = new StringField(greedPanel, "4-3", "greed3", defaultValue);
            greed4 = new StringField(greedPanel, "4-4", "greed4", defaultValue);

            wrath1 = new StringField(wrathPanel, "5-1", "wrath1", defaultValue);
            wrath2 = new StringField(wrathPanel, "5-2", "wrath2", defaultValue);
            wrath3 = new StringField(wrathPanel, "5-3", "wrath3", defaultValue);
            wrath4 = new StringField(wrathPanel, "5-4", "wrath4", defaultValue);

            heresy1 = new StringField(heresyPanel, "6-1", "heresy1", defaultValue);
            heresy2 = new StringField(heresyPanel, "6-2", "heresy2", defaultValue);

            violence1 = new StringField(violencePanel, "7-1", "violence1", defaultValue);
            violence2 = new StringField(violencePanel, "7-2", "violence2", defaultValue);
            violence3 = new StringField(violencePanel, "7-3", "violence3", defaultValue);
            violence4 = new StringField(violencePanel, "7-4", "violence4", defaultValue);
            // Kept in the Violence panel alongside 7-1 to 7-4, so that panel has five fields where
            // the others have at most four.
            violenceS = new StringField(violencePanel, "7-S", "violenceS", defaultValue);

            fraud1 = new StringField(fraudPanel, "8-1", "fraud1", defaultValue);
            fraud2 = new StringField(fraudPanel, "8-2", "fraud2", defaultValue);
            fraud3 = new StringField(fraudPanel, "8-3", "fraud3", defaultValue);
            fraud4 = new StringField(fraudPanel, "8-4", "fraud4", defaultValue);

            // Labels here match the level codes, and Patches maps each one to its scene: "Level
            // P-1", "Level P-2", "Level 0-E" and "Level 1-E".
            prime1 = new StringField(extraPanel, "P-1", "prime1", defaultValue);
            prime2 = new StringField(extraPanel, "P-2", "prime2", defaultValue);
            encore1 = new StringField(extraPanel, "0-E", "encore1", defaultValue);
            encore2 = new StringField(extraPanel, "1-E", "encore2", defaultValue);
            // Matched to the scene "Endless" and "uk_construct" respectively, not to a "Level"
            // scene name.
            CG = new StringField(extraPanel, "Cybergrind", "CG", defaultValue);
            sandbox = new StringField(extraPanel, "Sandbox", "sandbox", defaultValue);  
            }


    }
}
