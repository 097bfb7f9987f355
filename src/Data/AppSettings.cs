using System.Configuration;

namespace CholesterolInformationManager.Data
{
    /// <summary>
    /// Settings kept between runs in the program's configuration file.
    /// </summary>
    public static class AppSettings
    {
        private const string SkinNameKey = "SkinName";

        /// <summary>
        /// Returns an empty string before the first save.
        /// </summary>
        public static string GetSkinName()
        {
            KeyValueConfigurationElement setting = Open().AppSettings.Settings[SkinNameKey];
            return setting == null ? string.Empty : setting.Value;
        }

        public static void SaveSkinName(string name)
        {
            Configuration configuration = Open();
            configuration.AppSettings.Settings.Remove(SkinNameKey);
            configuration.AppSettings.Settings.Add(SkinNameKey, name);
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        private static Configuration Open()
        {
            return ConfigurationManager.OpenExeConfiguration(typeof(AppSettings).Assembly.Location);
        }
    }
}
