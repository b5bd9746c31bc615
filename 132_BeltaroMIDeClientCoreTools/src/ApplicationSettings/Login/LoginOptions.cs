namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Login
{
    /// <summary>
    /// Login settings read from the LoginOptions section of appsettings.json.
    /// </summary>
    public class LoginOptions
    {
        public string IdentitySchemeName { get; set; }
        public int TimeoutLoginInMinutes { get; set; }
    }
}
