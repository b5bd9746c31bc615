/*
 * Holds the server addresses and application identifier that
 * ConfigurationAppSettings.GetCurrentAppSettings reads from the CommunicationOptions section of
 * appsettings.json.
 */
namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Communication
{
    public class CommunicationOptions
    {
        public string UrlHomologation { get; set; }
        public string UrlProduction { get; set; }
        public string UrlProductionAux { get; set; }
        public string ApplicationId { get; set; }
    }
}
