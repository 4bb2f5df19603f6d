namespace SetApp.Common
{
    /// <summary>
    /// Keeps single flags in the app section of App.Settings, so CustomSettings.Save, which
    /// rewrites Application.Properties, keeps them too. App.Settings must be set before use.
    /// </summary>
    public class PreferencesService : IPreferencesService
    {
        public bool Get(string key, bool defaultValue)
        {
            return App.Settings.HasAppSettings(key) ? (bool)App.Settings.GetAppSettings[key] : defaultValue;
        }

        public void Set(string key, bool value)
        {
            App.Settings.GetAppSettings[key] = value;
            App.Settings.Save();
        }
    }
}
