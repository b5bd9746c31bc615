/*
 * Searches, creates and updates retail customers through a JSON web API. Every call adds the five
 * credential headers taken from the MVAutenticacao given to the constructor. GetResponse sends a
 * GET through Request, and TrataRetorno maps the "ClientesVarejo" array in the reply to Cliente
 * objects. Post and Put serialize a Cliente with EntityToJson and send it through Response, which
 * returns only the HTTP status code. Each request creates and disposes its own HttpClient and
 * blocks on .Result until the server answers.
 */
using Beltaro.AppCliente.BV.Cliente;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Beltaro.AppCliente.BV.Util
{
    public class FendatraService
    {
        /// <summary>
        /// Supplies the header values for every request; it is set once in the constructor and
        /// never replaced, so later requests dereference it without a check.
        /// </summary>
        private readonly MVAutenticacao _auth;

        public FendatraService(MVAutenticacao auth)
        {
            // The exception carries no parameter name.
            if (auth == null)
                throw new ArgumentNullException();

            _auth = auth;
        }


        /// <summary>
        /// Returns null when the reply holds an empty "ClientesVarejo" array, so callers must check
        /// for null rather than for an empty query.
        /// </summary>
        public IQueryable<Cliente.Cliente> GetResponse(string cpf, string nome)
        {
            var response = Request(cpf, nome);

            if (response != null)
            {
                // The reply object must contain a "ClientesVarejo" array; the token is written
                // back to text and parsed again as a JArray.
                var lista = JArray.Parse(response["ClientesVarejo"].ToString());
                if (lista != null && lista.Count > 0)
                    return TrataRetorno(lista);
            }
            return null;
        }

        /// <summary>
        /// Non-success statuses come back as values and do not throw; the response body is never
        /// read.
        /// </summary>
        public HttpStatusCode Post(Cliente.Cliente cliente)
        {
            var json = EntityToJson(cliente);
            var ret = Response(json, HttpMethod.Post);
            return ret;
        }

        public HttpStatusCode Put(Cliente.Cliente cliente)
        {
            var json = EntityToJson(cliente);
            var ret = Response(json, HttpMethod.Put);
            return ret;
        }

        /// <summary>
        /// Example: cpf null and nome "Ana Maria" produce
        /// "/?CPF_CGC=&amp;ClienteVarejo=Ana%20Maria". The GET then goes to
        /// "/api/ClienteVarejo/?CPF_CGC=&amp;ClienteVarejo=Ana%20Maria" relative to the base
        /// address.
        /// </summary>
        private JObject Request(string cpf, string nome)
        {
            var server = "http://fastpass.example";
            var urlParameters = "";
            // Null arguments become empty values, so both query keys are always sent.
            urlParameters = "?CPF_CGC=" + Uri.EscapeDataString(cpf ?? string.Empty) + "&ClienteVarejo=" + Uri.EscapeDataString(nome ?? string.Empty);
            // The parameters always begin with "?", so this slash is always added.
            if (!string.IsNullOrEmpty(urlParameters) && !urlParameters.StartsWith("/"))
                urlParameters = "/" + urlParameters;

            JObject retorno = null;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(server);

                // The defaults are cleared before the JSON Accept header and the credential
                // headers are added.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("MCXServer", _auth.Server);
                client.DefaultRequestHeaders.Add("MCXPortal", _auth.Portal);
                client.DefaultRequestHeaders.Add("MCXEmpresa", _auth.Empresa);
                client.DefaultRequestHeaders.Add("MCXCodVendedor", _auth.CodigoVendedor);
                client.DefaultRequestHeaders.Add("MCXSenhaVendedor", _auth.SenhaVendedor);

                var api = "/api/ClienteVarejo";
                // .Result blocks the calling thread until the response arrives.
                using (var response = client.GetAsync(api + urlParameters).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var result = response.Content.ReadAsStringAsync().Result;
                        // A successful body must be a JSON object; JObject.Parse throws on an
                        // array or on invalid JSON.
                        retorno = JObject.Parse(result);
                    }
                    else
                    {
                        var result = response.Content.ReadAsStringAsync().Result;
                        // Every non-success status, authentication or otherwise, surfaces as this
                        // same generic exception code.
                        throw new Exception("ERRAUT016");
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Only Post and Put send anything. Any other method returns NotFound without contacting
        /// the server.
        /// </summary>
        private HttpStatusCode Response(string json, HttpMethod tipoRequest)
        {
            var server = "http://fastpass.example";

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(server);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("MCXServer", _auth.Server);
                client.DefaultRequestHeaders.Add("MCXPortal", _auth.Portal);
                client.DefaultRequestHeaders.Add("MCXEmpresa", _auth.Empresa);
                client.DefaultRequestHeaders.Add("MCXCodVendedor", _auth.CodigoVendedor);
                client.DefaultRequestHeaders.Add("MCXSenhaVendedor", _auth.SenhaVendedor);
                // One content instance is built before the branch, because each call uses only one
                // of the two requests.
                var content = new System.Net.Http.StringContent(json, Encoding.UTF8, "application/json");

                if (tipoRequest == HttpMethod.Post)
                {
                    // The URI is absolute, so HttpClient uses it as given instead of resolving it
                    // against BaseAddress.
                    using (HttpResponseMessage resp = client.PostAsync(server + "/api/ClienteVarejo", content).Result)
                    {
                        string retorno = string.Empty;
                        // The status code is returned as is, including error codes.
                        return resp.StatusCode;
                    }
                }
                if (tipoRequest == HttpMethod.Put)
                {
                    using (HttpResponseMessage resp = client.PutAsync(server + "/api/ClienteVarejo", content).Result)
                    {
                        string retorno = string.Empty;
                        return resp.StatusCode;
                    }
                }

                return HttpStatusCode.NotFound;
            }
        }

        /// <summary>
        /// Each element must carry every property read below. A missing key makes the indexer
        /// return null, and the ToString or ToObject call then throws.
        /// </summary>
        private IQueryable<Cliente.Cliente> TrataRetorno(JArray itens)
        {
            var retorno = new List<Cliente.Cliente>();
            foreach (var item in itens)
            {
                DateTime dt;
                // If the date fails to parse, dt keeps DateTime.MinValue, which becomes
                // DataCadastro.
                DateTime.TryParse(item["Cadastramento"].ToString(), out dt);
                DateTime ndt;
                // A JSON null turns into an empty string, the parse fails, and DataNascimento
                // becomes null. TryParse uses the current culture.
                bool temNascimento = DateTime.TryParse(item["Aniversario"].ToString(), out ndt);

                retorno.Add(new Cliente.Cliente
                {
                    IdCrmPfj = item["CodigoCliente"].ToObject<int>(),
                    CodigoPfj = item["CodigoCliente"].ToString(),
                    NomeCliente = item["ClienteVarejo"].ToString(),
                    CnpjCpf = item["CPF_CGC"].ToString(),
                    Logradouro = item["Endereco"].ToString(),
                    Numero = item["Numero"].ToString(),
                    Complemento = item["Complemento"].ToString(),
                    Bairro = item["Bairro"].ToString(),
                    Cep = item["Cep"].ToString(),
                    Cidade = item["Cidade"].ToString(),
                    Uf = item["UF"].ToString(),
                    CodFilial = item["Filial"].ToString(),
                    TipoVarejo = item["TipoVarejo"].ToString(),
                    RgIe = item["RG_IE"].ToString(),
                    PfPj = item["PfPj"].ToObject<bool>(),
                    DataCadastro = dt,
                    Ddd = item["DDD"].ToString(),
                    Telefone = item["Telefone"].ToString(),
                    DddCelular = item["DDD_Celular"].ToString(),
                    Celular = item["Celular"].ToString(),
                    DataNascimento = temNascimento ? ndt : (DateTime?)null,
                    LxSexo = item["Sexo"].ToString(),
                    Email = item["Email"].ToString(),
                });
            }
            // The query runs over an in-memory list, so LINQ applied by callers runs as LINQ to
            // Objects.
            return retorno.AsQueryable();
        }

        /// <summary>
        /// Null strings are sent as "", and IdCrmPfj is sent as text. PfPj and LxStatusCliente are
        /// always sent as the fixed values below, whatever the entity holds.
        /// </summary>
        private string EntityToJson(Cliente.Cliente cliente)
        {
            var obj = new JObject();
            obj.Add("CPF_CGC", cliente.CnpjCpf ?? string.Empty);
            obj.Add("CodigoCliente", cliente.IdCrmPfj.ToString());
            obj.Add("RG_IE", cliente.RgIe ?? string.Empty);
            obj.Add("ClienteVarejo", cliente.NomeCliente ?? string.Empty);
            obj.Add("PfPj", 1);
            obj.Add("TipoVarejo", cliente.TipoVarejo ?? string.Empty);
            obj.Add("LxStatusCliente", "1");
            obj.Add("Cep", cliente.Cep ?? string.Empty);
            obj.Add("Endereco", cliente.Logradouro ?? string.Empty);
            obj.Add("Numero", cliente.Numero ?? string.Empty);
            obj.Add("Complemento", cliente.Complemento ?? string.Empty);
            obj.Add("Bairro", cliente.Bairro ?? string.Empty);
            obj.Add("Cidade", cliente.Cidade ?? string.Empty);
            obj.Add("UF", cliente.Uf ?? string.Empty);
            obj.Add("DDD", cliente.Ddd ?? string.Empty);
            obj.Add("Telefone", cliente.Telefone ?? string.Empty);
            obj.Add("DDD_Celular", cliente.DddCelular ?? string.Empty);
            obj.Add("Celular", cliente.Celular ?? string.Empty);
            // The "/" in the pattern is the current culture's date separator. A missing birth date
            // is sent as JSON null, not as an empty string.
            obj.Add("Aniversario", cliente.DataNascimento.HasValue ? (JToken)new JValue(cliente.DataNascimento.Value.ToString("dd/MM/yyyy")) : JValue.CreateNull());
            obj.Add("Sexo", cliente.LxSexo ?? string.Empty);
            obj.Add("Email", cliente.Email ?? string.Empty);
            // Compact JSON, with no indentation.
            return obj.ToString(Newtonsoft.Json.Formatting.None);
        }


    }
}
