namespace Beltaro.AppCliente.BV.Util
{
    /// <summary>
    /// The sign-in values the customer services send as request headers (ServicoBase): taken
    /// from the local service bus, or from the authentication service's answer.
    /// </summary>
    public class AuthenticationHeader
    {
        public string CurrentCompany { get; set; }

        public string AuthorizationToken { get; set; }

        public string CurrentUser { get; set; }

        public string AccessGroup { get; set; }

        public string EconomicGroup { get; set; }

        public string Environment { get; set; }

        public string Application { get; set; }
    }
}
