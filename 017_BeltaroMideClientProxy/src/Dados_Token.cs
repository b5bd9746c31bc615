/*
 * Cache entry pairing the settings used to log in with the Key/Value pairs that login returned,
 * which are later sent as request headers.
 */
using Beltaro.Mid_e.Client.Proxy;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.Proxy
{
    public class Dados_Token
    {
        private List<Dictionary<string, string>> _authenticateJsonResult = new List<Dictionary<string, string>>();
        private DadosAutorizacao _dadosAutorizacao;

        public DadosAutorizacao dadosAutorizacao
        {
            get
            {
                return _dadosAutorizacao;
            }
            set
            {
                _dadosAutorizacao = value;
            }
        }

		/// <summary>
		/// Each dictionary holds a Key that names a header and a Value for it, and the list starts
		/// empty rather than null.
		/// </summary>
		public List<Dictionary<string, string>> AuthenticateJsonResult
		{
			get
			{
				return _authenticateJsonResult;
			}
			set
			{
				_authenticateJsonResult = value;
			}
		}
	}
}
