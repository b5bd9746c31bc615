namespace Beltaro.CRMBonus.Model.Request
{
    /// <summary>
    /// Login body. It has no JsonProperty attributes, so it serializes with the keys username and
    /// password.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Auth
    {
        /// <summary>
        /// Usuário ou email do usuário da API Totvs.
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// Senha de acesso.
        /// </summary>
        public string password { get; set; }
    }
}
