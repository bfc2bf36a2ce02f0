using System;
using System.Configuration;

namespace LantaTo.Utils
{
    /// <summary>
    /// String settings kept in the appSettings of the program's own settings file, so they
    /// survive a restart. An unset key reads as "".
    /// </summary>
    class AppConfig
    {
        private static Configuration openConfiguration()
        {
            return ConfigurationManager.OpenExeConfiguration(typeof(AppConfig).Assembly.Location);
        }

        public static String GetValue(String key)
        {
            KeyValueConfigurationElement element = openConfiguration().AppSettings.Settings[key];
            return element == null || element.Value == null ? "" : element.Value;
        }

        public static void SetValue(String key, String value)
        {
            Configuration config = openConfiguration();
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
        }

        public static void DeleteValue(String key)
        {
            Configuration config = openConfiguration();
            config.AppSettings.Settings.Remove(key);
            // Under Mono only a full save writes a removal; a modified one keeps the key, or
            // empties the file when the key was absent.
            config.Save(ConfigurationSaveMode.Full);
        }
    }
}
