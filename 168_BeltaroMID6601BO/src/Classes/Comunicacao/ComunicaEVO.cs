/*
 * Authenticates against the EVO service once, at construction, and then sends JSON requests that
 * carry the resulting headers. The constructor stores the credentials and addresses and
 * immediately runs the authentication GET. Its JSON answer becomes a list of key/value
 * dictionaries: numeric keys are renamed to header names and an Application entry is appended.
 * Each later call builds a fresh MyWebClient, attaches those five name/value pairs as headers, and
 * then posts to or downloads from the transmission address plus the API path.
 */
using System;
using System.Net;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;

using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.Classes.Comunicacao
{
    /// <summary>
    /// An instance keeps one authentication result for its whole life, because Iniciar_Autenticacao
    /// runs only from the constructor; getting new headers means creating a new instance.
    /// </summary>
    public class ComunicaEVO
    {
        /// <summary>
        /// Joined to the authentication address by plain string concatenation, so that address has
        /// to supply its own trailing separator.
        /// </summary>
        private const string FrameworkAuthenticationUrl = "Beltaro-TCS0101-BO-TcsAutorizacao-TcsAutorizacaoDomainService.svc/json/AuthenticateJson";
        private string autenticacao_Usuario;
        private string autenticacao_Senha;
        private string endereco_autenticacao;
        private string endereco_transmissao;
        private string API;

        private List<Dictionary<string, string>> AuthenticateResult;
        /// <summary>
        /// Assigned only at the end of Iniciar_Autenticacao; Configura_Comunicacao reads indexes 0
        /// to 4, so it needs the four entries from the service plus the appended Application entry.
        /// </summary>
        private List<Dictionary<string, string>> Autenticacao = null;

        // Instancia - Comunicação por IIS (Web Client) //
        MyWebClient webClient = new MyWebClient();

        /// <summary>
        /// The network authentication call runs here, so a failed request or an unparseable answer
        /// surfaces as an exception from the constructor.
        /// </summary>
        public ComunicaEVO(string _autenticacao_Usuario, string _autenticacao_Senha ,string _endereco_autenticacao, string _endereco_transmissao, string _API)
        {
            // Componentes iniciais - Construtor
            autenticacao_Usuario = _autenticacao_Usuario;
            autenticacao_Senha = _autenticacao_Senha;
            endereco_autenticacao = _endereco_autenticacao;
            endereco_transmissao = _endereco_transmissao;
            API = _API;
            Iniciar_Autenticacao();
        }

        /// <summary>
        /// Cast do Dto de autenticação.
        /// </summary>
        /// <param name="key">Chave do dto</param>
        /// <returns>Retorna o valor do equivalente</returns>
        private string keyToString(string key)
        {
            // Maps the numeric codes returned by the authentication service to header names; for
            // example "2" becomes "AuthorizationToken", and any other code yields an empty string.
            switch (key)
            {
                case "1":
                    return "CurrentCompany";
                case "2":
                    return "AuthorizationToken";
                case "3":
                    return "CurrentUser";
                case "4":
                    return "AccessGroup";
            }
            return "";
        }

        /// <summary>
        /// Runs before every request, so each call starts from a new client with no headers or
        /// query values left over. With the default of 30, timeOut becomes 30000 ms.
        /// </summary>
        private void Configura_Comunicacao(int iTempo = 30)
        {
            // O Web client é instanciado aqui pois o "timeout" de acordo com a documentação tem que ser configurada antes de realizar a requisição.
            webClient = new MyWebClient();
            // Setar o time out para 30.000 = 30.000 milisegundos = 30 segundos de Timeout
            webClient.timeOut = iTempo * 1000;

            // Interpretido na mensagem http como Content-Type: application/json. Define o JSON como modo de entendimento da requisição;
            webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
            // Cabeçalhos obtidos na autenticação;
            webClient.Headers.Add(Autenticacao[0].Values.First(), Autenticacao[0].Values.Last());
            // Each dictionary holds a "Key" and a "Value" entry. The first value is used as the
            // header name and the last as the header value, so index 4 is the Application header
            // added during authentication. A list with fewer than five entries throws
            // ArgumentOutOfRangeException.
            webClient.Headers.Add(Autenticacao[1].Values.First(), Autenticacao[1].Values.Last());
            webClient.Headers.Add(Autenticacao[2].Values.First(), Autenticacao[2].Values.Last());
            webClient.Headers.Add(Autenticacao[3].Values.First(), Autenticacao[3].Values.Last());
            webClient.Headers.Add(Autenticacao[4].Values.First(), Autenticacao[4].Values.Last());
            //O Encoding do web Client se mantém como UTF8
            webClient.Encoding = new UTF8Encoding();
            //Desabilitar o Expect: 100-continue de forma global:
            ServicePointManager.Expect100Continue = false;
            //Obter o ponto de conexão do endereco de transmissao
            ServicePoint currentPoint = ServicePointManager.FindServicePoint(new Uri(endereco_transmissao));
            //Desabilitar o Expect: 100-continue nesse ponto de conexão
            currentPoint.Expect100Continue = false;

            //Protocolos de segurança aceitos na conexão
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Método que comunica a aplicação com o EVO;
        /// </summary> 
        /// <param name="strjson">String Json enviada no corpo da requisição;</param>
        /// <returns>Retorna a resposta obtida via UploadString;</returns>
        public string ExecutaComunicacao(string strjson)
        {
            //Configura Comunicação chama o tempo de timeout aceitado na requisição somado aos headers que serão necessários;
            Configura_Comunicacao();
            //Executa a Comunicação com o EVO no endereço de transmissão;
            return webClient.UploadString(endereco_transmissao + API, strjson);
        }
        /// <summary>
        /// Same as the other overload, but lets callers issue a GET, in which case strjson is
        /// ignored.
        /// </summary>
        public string ExecutaComunicacao(bool isMethodGet, string strjson = "")
        {
            //Configura Comunicação chama o tempo de timeout aceitado na requisição somado aos headers que serão necessários;
            Configura_Comunicacao();
            // Caso a requisição tenha sido um GET;
            if (isMethodGet)
            {
                // DownloadString issues a GET, while UploadString without a method name issues a
                // POST.
                return webClient.DownloadString(endereco_transmissao + API);
            }
            //Executa a Comunicação com o EVO no endereço de transmissão;
            return webClient.UploadString(endereco_transmissao + API, strjson);
        }

        /// <summary>
        /// Método que Autentica a aplicação com EVO.
        /// </summary>
        private void Iniciar_Autenticacao()
        {
            //Custom webClient
            MyWebClient webClient = new MyWebClient();
            //Iniciar o AuthenticateResult
            AuthenticateResult = new List<Dictionary<string, string>>();
            //Timeout será de 10s
            webClient.timeOut = 10000;
            //Conteudo será em JSON
            webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
            //A requisição terá um ponto definido que será o endereco de autenticação
            ServicePoint currentPoint = ServicePointManager.FindServicePoint(new Uri(endereco_autenticacao));
            //Parametros que serão passados na query da requisição
            NameValueCollection args = new NameValueCollection();
            //Variável que captura a resposta
            String response_json1;
            //Declara o tipo que irá receber o retorno
            Authentication_Consulta response_json;
            /////////////////////
            // Sobescreve com os valores;
            args = new NameValueCollection();
            // These become query-string parameters of the GET below rather than a JSON body.
            args.Add("userName", autenticacao_Usuario);
            args.Add("password", autenticacao_Senha);
            args.Add("applicationId", "YOUR_APPLICATION_ID");

            // Adiciona os parâmetros no padrão da query;
            webClient.QueryString = args;
            response_json1 = webClient.DownloadString(endereco_autenticacao + FrameworkAuthenticationUrl);
            // Json.NET fills the public field AuthenticateJsonResult by name; if the answer lacks
            // that field, it stays null and the ForEach below throws NullReferenceException.
            response_json = (Authentication_Consulta)JsonConvert.DeserializeObject(response_json1, typeof(Authentication_Consulta));
            //Caso tudo ocorra perfeitamente e token retorne
            AuthenticateResult = response_json.AuthenticateJsonResult;
            AuthenticateResult.ForEach(r =>
                {
                    // ToList takes a snapshot of the entries so the dictionary can be changed
                    // inside the loop without breaking enumeration. For example,
                    // {"Key":"2","Value":"abc"} becomes
                    // {"Key":"AuthorizationToken","Value":"abc"}.
                    r.ToList().ForEach(x => {
                        if (x.Key == "Key")
                        {
                            r.Remove(x.Key);
                            r.Add(x.Key, keyToString(x.Value));
                            webClient.Headers[x.Key] = x.Value;
                        }
                    });
                });

            // Added after the service entries so it lands at index 4, the last header that
            // Configura_Comunicacao sends.
            Dictionary<string, string> add_application = new Dictionary<string,string>();
            //adiciona a parcela de autenticação da aplicação:
            add_application.Add("Key", "Application");
            add_application.Add("Value", "YOUR_APPLICATION_ID");
            AuthenticateResult.Add(add_application);

            // Holds the same list instance as AuthenticateResult, not a copy.
            Autenticacao = AuthenticateResult;
        }
    }

    public class MyWebClient : WebClient
    {
        /// <summary>
        /// propriedade que armazena o tempo de timeout figado em milisegundos;
        /// </summary>
        public int timeOut { get; set; }

        /// <summary>
        /// The only place the timeout is applied; with a timeOut of 0 or less, the request keeps
        /// the WebRequest default.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            var req = base.GetWebRequest(address);
            if (timeOut > 0)
                req.Timeout = timeOut;
            return req;
        }
    }
    public class Authentication_Consulta
    {
        /// <summary>
        /// Each element is read by ComunicaEVO as a pair of "Key" and "Value" entries.
        /// </summary>
        public List<Dictionary<string, string>> AuthenticateJsonResult;
    }
}
