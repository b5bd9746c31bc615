/*
 * Reads and sends retail customer records through a local HTTP service instead of through the
 * database. GetCustomQuery sends a GET with a name, a document and an empty phone, reads the
 * Clientes array from the JSON reply and maps each element to a POS_CLIENTE, then returns the
 * in-memory list as a queryable. SaveClient goes the other way: EntitytoJson turns a record into
 * single-quoted JSON text with every value as a string, and the POST result is reduced to true for
 * status 200 only. Both calls wait synchronously for the response.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Beltaro.MobService.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;

namespace Beltaro.POSConector.BM
{
    #region Entities

    public partial class POS_CLIENTE
    {

        /// <summary>
        /// The first two parameters must be present and carry the name and the CPF/CNPJ. The
        /// returned IQueryable wraps a list, so further LINQ operators run in memory over the
        /// records already received.
        /// </summary>
        public static IQueryable<POS_CLIENTE> GetCustomQuery(ConectorPOS context, string filterExp, ObjectParameter[] parameters)
        {
            List<POS_CLIENTE> list = new List<POS_CLIENTE>();

            // A null parameter Value throws NullReferenceException here, before any request is
            // made.
            String Nome = parameters[0].Value.ToString();
            String CPFCNPJ = parameters[1].Value.ToString();
            String Telefone = "";

            String url = "http://localhost:1200/";
            JObject result = null;

            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);

                //HTTP GET
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                // EscapeDataString percent-encodes the values, so a name of João Silva is sent as
                // Jo%C3%A3o%20Silva, while Telefone is appended as the empty string. Result blocks
                // until the response arrives.
                using (HttpResponseMessage response = client.GetAsync("Clientes/Get?nome=" + Uri.EscapeDataString(Nome) + "&cpf=" + Uri.EscapeDataString(CPFCNPJ) + "&telefone=" + Telefone).Result)
                {
                    // JObject.Parse throws a JsonReaderException when the body is not a JSON
                    // object, and the parsed object must hold an array under Clientes for the loop
                    // below.
                    result = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                }
            }


            foreach (JToken item in result.Value<JArray>("Clientes"))
            {
                POS_CLIENTE cliente = new POS_CLIENTE();

                cliente.BAIRRO = item.Value<string>("Bairro");
                cliente.CARTAO_FIDELIDADE = item.Value<string>("CartaoFidelidade");
                cliente.CELULAR = item.Value<string>("Celular");
                cliente.CEP = item.Value<string>("CEP");
                cliente.CIDADE = item.Value<string>("Cidade");
                // Several fields have no counterpart in the reply and get fixed values: false for
                // CLIENTE_BLOQUEADO and PF_PJ, null for ID_CRM_PFJ, and empty strings for
                // COD_LOJA, LOJA and the TIPO fields.
                cliente.CLIENTE_BLOQUEADO = false;
                cliente.CNPJ_CPF = item.Value<string>("Documento");
                cliente.CODIGO_PFJ = item.Value<string>("Codigo");
                cliente.COD_LOJA = "";
                cliente.COMPLEMENTO = item.Value<string>("Complemento");
                cliente.DATA_CADASTRO = item.Value<DateTime>("DataCadastro");
                // The nullable read gives null when DataNascimento is null or missing in the
                // reply.
                cliente.DATA_NASCIMENTO = item.Value<DateTime?>("DataNascimento");
                cliente.EMAIL = item.Value<string>("Email");
                cliente.ID_CRM_PFJ = null;
                cliente.LOGRADOURO = item.Value<string>("Endereco");
                cliente.LOJA = "";
                cliente.LX_SEXO = item.Value<string>("Sexo");
                cliente.NOME_CLIENTE = item.Value<string>("Nome");
                cliente.NUMERO = item.Value<string>("Numero");
                cliente.OBS = item.Value<string>("Observacoes");
                cliente.PAIS = item.Value<string>("Pais");
                cliente.PF_PJ = false;
                cliente.RG_IE = item.Value<string>("Identidade");
                cliente.TELEFONE = item.Value<string>("Telefone");
                cliente.TIPO_LOGRADOURO = "";
                cliente.TIPO_TELEFONE = "";
                cliente.TIPO_VAREJO = "";
                cliente.UF = item.Value<string>("UF");
                cliente.RefreshComposedKeys();
                 

                list.Add(cliente);
            }

            return list.AsQueryable();
        }




        #region Save Client
        /// <summary>
        /// Returns true only for 200 OK, so any other status, such as 201 Created, yields false. A
        /// network failure surfaces as an AggregateException from Result rather than as false.
        /// </summary>
        public static bool SaveClient(POS_CLIENTE cliente)
        {
            String url = "http://localhost:1200/";

            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);

                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));


                StringContent httpContent = new StringContent(EntitytoJson(cliente), System.Text.Encoding.UTF8, "application/json");

                // The address is built from url itself, so BaseAddress plays no part in this
                // request.
                using (var response = client.PostAsync(url + "Clientes/Post", httpContent).Result)
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
        #endregion

        #region Convert to JSON
        /// <summary>
        /// Property names are the entity's upper-case names, not the mixed-case names read in
        /// GetCustomQuery, and both names and values use single quotes. Every value passes through
        /// JsonValue, so booleans, dates and numbers are sent as strings: CLIENTE_BLOQUEADO false
        /// becomes 'CLIENTE_BLOQUEADO': 'False'.
        /// </summary>
        public static String EntitytoJson(POS_CLIENTE cliente)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("{");

            sb.AppendFormat("'BAIRRO': {0}, ", JsonValue(cliente.BAIRRO));
            sb.AppendFormat("'CARTAO_FIDELIDADE': {0}, ", JsonValue(cliente.CARTAO_FIDELIDADE));
            sb.AppendFormat("'CELULAR': {0}, ", JsonValue(cliente.CELULAR));
            sb.AppendFormat("'CEP': {0}, ", JsonValue(cliente.CEP));
            sb.AppendFormat("'CIDADE': {0}, ", JsonValue(cliente.CIDADE));
            sb.AppendFormat("'CLIENTE_BLOQUEADO': {0}, ", JsonValue(cliente.CLIENTE_BLOQUEADO));
            sb.AppendFormat("'CNPJ_CPF': {0}, ", JsonValue(cliente.CNPJ_CPF));
            sb.AppendFormat("'CODIGO_PFJ': {0}, ", JsonValue(cliente.CODIGO_PFJ));
            sb.AppendFormat("'COD_LOJA': {0}, ", JsonValue(cliente.COD_LOJA));
            sb.AppendFormat("'COMPLEMENTO': {0}, ", JsonValue(cliente.COMPLEMENTO));
            sb.AppendFormat("'DATA_CADASTRO': {0}, ", JsonValue(cliente.DATA_CADASTRO));
            sb.AppendFormat("'DATA_NASCIMENTO': {0}, ", JsonValue(cliente.DATA_NASCIMENTO));
            sb.AppendFormat("'EMAIL': {0}, ", JsonValue(cliente.EMAIL));
            sb.AppendFormat("'ID_CRM_PFJ': {0}, ", JsonValue(cliente.ID_CRM_PFJ));
            sb.AppendFormat("'LOGRADOURO': {0}, ", JsonValue(cliente.LOGRADOURO));
            sb.AppendFormat("'LOJA': {0}, ", JsonValue(cliente.LOJA));
            sb.AppendFormat("'LX_SEXO': {0}, ", JsonValue(cliente.LX_SEXO));
            sb.AppendFormat("'NOME_CLIENTE': {0}, ", JsonValue(cliente.NOME_CLIENTE));
            sb.AppendFormat("'NUMERO': {0}, ", JsonValue(cliente.NUMERO));
            sb.AppendFormat("'OBS': {0}, ", JsonValue(cliente.OBS));
            sb.AppendFormat("'PAIS': {0}, ", JsonValue(cliente.PAIS));
            sb.AppendFormat("'PF_PJ': {0}, ", JsonValue(cliente.PF_PJ));
            sb.AppendFormat("'RG_IE': {0}, ", JsonValue(cliente.RG_IE));
            sb.AppendFormat("'TELEFONE': {0}, ", JsonValue(cliente.TELEFONE));
            sb.AppendFormat("'TIPO_LOGRADOURO': {0}, ", JsonValue(cliente.TIPO_LOGRADOURO));
            sb.AppendFormat("'TIPO_TELEFONE': {0}, ", JsonValue(cliente.TIPO_TELEFONE));
            sb.AppendFormat("'TIPO_VAREJO': {0}, ", JsonValue(cliente.TIPO_VAREJO));
            // UF is last and has no trailing comma, so a field added after it must move the
            // separator.
            sb.AppendFormat("'UF': {0}", JsonValue(cliente.UF));

            sb.Append("}");

            return sb.ToString();
        }

        private static String JsonValue(object value)
        {
            // Format turns null into an empty string and formats dates with the current culture,
            // so a null ID_CRM_PFJ is sent as ''. ToString with a single-quote delimiter escapes
            // embedded quotes, so O'Brien becomes 'O\'Brien'.
            return JsonConvert.ToString(String.Format("{0}", value), '\'');
        }
        #endregion

    }

    #endregion


}
