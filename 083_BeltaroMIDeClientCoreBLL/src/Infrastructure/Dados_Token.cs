/*
 * Holds one cached authentication result: the list of Key/Value pairs returned by the
 * authentication service, together with the authorization data it was obtained for.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    /// <summary>
    /// Classe que encapsula dados de token
    /// </summary>
    public class Dados_Token
    {
        private List<Dictionary<string, string>> _authenticateJsonResult = new List<Dictionary<string, string>>();
        public List<Dictionary<string, string>> AuthenticateJsonResult { get => _authenticateJsonResult; set => _authenticateJsonResult = value; }

        public DadosAutorizacao dadosAutorizacao { get; set; }
    }
}
