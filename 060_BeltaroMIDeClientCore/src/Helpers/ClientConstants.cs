/*
 * Fixed values for the default host URL, the settings folder and the two JSON settings files.
 */
namespace Beltaro.MIDe.Client.Core.Helpers
{
    public static class ClientConstants
    {
        public const string DefaultHostUrl = "http://*:8089";
        public const string SettingsPath = "Settings";
        public const string AppSettingsFileName = "appsettings.json";
        public const string AppSettingsDataBaseFileName = "appsettings.db.json";
    }
}
