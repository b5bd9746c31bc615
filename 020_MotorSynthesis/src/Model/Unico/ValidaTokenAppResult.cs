using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace MotorSynthesis.Model.Unico
{
    /// <summary>
    /// Result of a token validation: a flag for whether the token passed and a message meant to be
    /// shown to the customer.
    /// </summary>
    public class ValidaTokenAppResult : UnicoApiResult
    {
        /// <summary>
        /// Backing fields for the two properties below; the accessors add no checks, so null and
        /// empty messages pass through.
        /// </summary>
        private bool _Resultado;
        private string _Mensagem;
        /// <summary>
        /// Resultado da Validacao do Token
        /// </summary>
        public bool Resultado
        {
            get
            {
                return _Resultado;
            }
            set
            {
                _Resultado = value;
            }
        }
        /// <summary>
        /// Mensagem a ser exibida para o cliente
        /// </summary>
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                _Mensagem = value;
            }
        }
    }
}
