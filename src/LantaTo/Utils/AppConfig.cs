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
            // Saving after removing an absent key empties the whole file under Mono.
            if (config.AppSettings.Settings[key] == null)
                return;
            config.AppSettings.Settings.Remove(key);
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
