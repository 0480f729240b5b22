/*
 * Small working replacement for the settings library (PluginConfig.API): a configurator with its
 * root panel and icon, panels, and bool and string fields. The player's saved values are read from
 * "<guid>.config" in the working directory, one "key=value" a line split at the first '='; a field
 * starts as the value saved under its key, else its default. The in-game menu that draws the page
 * is not rebuilt.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PluginConfig.API
{
    public class PluginConfigurator
    {
        internal readonly Dictionary<string, string> savedValues = new Dictionary<string, string>();
        private byte[] icon;

        public ConfigPanel rootPanel { get; }

        private PluginConfigurator()
        {
            rootPanel = new ConfigPanel(this);
        }

        public static PluginConfigurator Create(string displayName, string guid)
        {
            PluginConfigurator config = new PluginConfigurator();
            string path = guid + ".config";
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                        config.savedValues[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
            return config;
        }

        public void SetIconWithURL(string url)
        {
            if (File.Exists(url))
                icon = File.ReadAllBytes(url);
            else
                Console.Error.WriteLine($"[Error  :PluginConfigurator] Could not load the icon: no file at {url}");
        }
    }

    public class ConfigPanel
    {
        internal readonly PluginConfigurator configurator;

        internal ConfigPanel(PluginConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public ConfigPanel(ConfigPanel parentPanel, string displayName, string guid)
            : this(parentPanel.configurator)
        {
        }
    }
}

namespace PluginConfig.API.Fields
{
    public class BoolField
    {
        public bool value;

        public BoolField(ConfigPanel parentPanel, string displayName, string guid, bool defaultValue)
        {
            if (!parentPanel.configurator.savedValues.TryGetValue(guid, out string saved) || !bool.TryParse(saved, out value))
                value = defaultValue;
        }
    }

    public class StringField
    {
        public string value;

        public StringField(ConfigPanel parentPanel, string displayName, string guid, string defaultValue)
        {
            if (!parentPanel.configurator.savedValues.TryGetValue(guid, out value))
                value = defaultValue;
        }
    }
}
