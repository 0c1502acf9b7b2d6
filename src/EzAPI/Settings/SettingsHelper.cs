using System.Configuration;
using System.Reflection;

namespace EzAPI.Settings
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own config file (BulkSuggest.exe.config).
    /// </summary>
    public static class SettingsHelper
    {
        private static Configuration OpenConfig()
        {
            return ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
        }

        // Returns the stored value, or null when the key is missing.
        public static string GetAppSetting(string key)
        {
            KeyValueConfigurationElement setting = OpenConfig().AppSettings.Settings[key];
            return setting == null ? null : setting.Value;
        }

        // Adds or replaces the value and saves the file at once.
        public static void SetAppSetting(string key, string value)
        {
            Configuration config = OpenConfig();
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
