/*
 * Turns a point-of-sale order into a hand-built JSON body and posts it to the orders API, and
 * separately asks the same API for orders still in progress. Post calls EntityToJson, which calls
 * listaPedido for the item array, and then passes the text to Response for sending. Both HTTP
 * paths create a fresh HttpClient that carries the same five MCX values as request headers. Both
 * block on the async calls with .Result.
 */
using Beltaro.AppPedido.BV.Pedido;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Net;
using System.Globalization;

namespace Beltaro.AppPedido.BV.Util
{
    public class FendatraService
    {
        /// <summary>
        /// The status code is returned as it comes back, because HttpClient does not throw on an
        /// error status, so callers must check it themselves.
        /// </summary>
        public HttpStatusCode Post(Pedido.PosPedido pedido, string MCXServer, string MCXPortal, string MCXEmpresa, string MCXCodVendedor, string MCXSenhaVendedor)
        {
            var jsonString = EntityToJson(pedido, MCXCodVendedor);
            var resp = Response(jsonString, HttpMethod.Post, MCXServer, MCXPortal, MCXEmpresa, MCXCodVendedor, MCXSenhaVendedor);
            return resp;
        }

        //Método que verifica os pedidos que ainda não foram recebidos pelo sistema Fendatra
        public JObject GetQuantidade(string MCXServer, string MCXPortal, string MCXEmpresa, string MCXCodVendedor, string MCXSenhaVendedor)
        {
            var url = "http://orders-api.example";

            JObject result = null;

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("MCXServer", MCXServer);
                client.DefaultRequestHeaders.Add("MCXPortal", MCXPortal);
                client.DefaultRequestHeaders.Add("MCXEmpresa", MCXEmpresa);
                client.DefaultRequestHeaders.Add("MCXCodVendedor", MCXCodVendedor);
                client.DefaultRequestHeaders.Add("MCXSenhaVendedor", MCXSenhaVendedor);

                // The relative path resolves against BaseAddress, and a success body must be a
                // JSON object, because JObject.Parse throws when given an array.
                using (var response = client.GetAsync("/api/pedidoAndamento").Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var resut_json = response.Content.ReadAsStringAsync().Result;
                        result = JObject.Parse(resut_json);
                    }
                    else
                    {
                        var erro = response.Content.ReadAsStringAsync().Result;
                        // Any non-success status becomes this exception with its fixed code text,
                        // so callers never get a partial or null result on failure.
                        throw new Exception("ERRAUT016");
                    }
                }
            }

            return result;
        }

        private HttpStatusCode Response(string json, HttpMethod tipoRequest, string MCXServer, string MCXPortal, string MCXEmpresa, string MCXCodVendedor, string MCXSenhaVendedor)
        {
            var url = "http://orders-api.example";

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();

                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("MCXServer", MCXServer);
                client.DefaultRequestHeaders.Add("MCXPortal", MCXPortal);
                client.DefaultRequestHeaders.Add("MCXEmpresa", MCXEmpresa);
                client.DefaultRequestHeaders.Add("MCXCodVendedor", MCXCodVendedor);
                client.DefaultRequestHeaders.Add("MCXSenhaVendedor", MCXSenhaVendedor);

                var conteudo = new StringContent(json, Encoding.UTF8, "application/json");
                // Only POST sends a request; any other method falls through to NotFound, and Post
                // always passes HttpMethod.Post.
                if (tipoRequest == HttpMethod.Post)
                {
                    // The URL here is absolute, so it takes precedence over BaseAddress.
                    using (var response = client.PostAsync(url + "/api/Pedido", conteudo).Result)
                    {
                        return response.StatusCode;
                    }
                }
                return HttpStatusCode.NotFound;
            }
        }

        /// <summary>
        /// Builds the item array with single-quoted keys and strings, and numbers use the invariant
        /// culture, so a discount of 12.5 is written as 12.5 and not 12,5. Objects are separated by
        /// commas with none after the last, so two items give [{...},{...}] and an empty sequence
        /// gives [].
        /// </summary>
        private string listaPedido(IEnumerable<PosPedidoItem> listaPedidos)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            var i = 0;
            foreach (var item in listaPedidos)
            {
                sb.Append("{");
                // JsonConvert.ToString with a single-quote delimiter wraps the barcode in single
                // quotes and escapes any quote inside it.
                sb.AppendFormat("'CodigoBarra': {0}, ", JsonConvert.ToString(Convert.ToString(item.CodigoBarra), '\''));
                sb.AppendFormat("'DescontoItem': {0}, ", Convert.ToString(item.DescontoItem, CultureInfo.InvariantCulture));
                sb.AppendFormat("'PrecoBrutoItem': {0}, ", Convert.ToString(item.PrecoBrutoItem, CultureInfo.InvariantCulture));
                sb.AppendFormat("'QtdeLiquidaItem': {0}, ", item.Qtde);
                // The flag is written as the number 1 or 0, not as true or false.
                sb.AppendFormat("'IndicaItemEcommerce': {0} ", item.IndicaItemEcommerce ? "1" : "0");
                // i counts the objects already written, so only the final object is closed without
                // a trailing comma.
                if (i == listaPedidos.Count() - 1)
                    sb.Append("}");
                else
                    sb.Append("},");
                i++;
            }

            sb.Append("]");

            return sb.ToString();
        }

        /// <summary>
        /// Produces the whole order object: the customer document number, the item array, and a
        /// one-element seller list that holds the seller code passed in from Post.
        /// </summary>
        private string EntityToJson(PosPedido pedido, string codVendedor)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");

            sb.AppendFormat("'CpfCnpj': {0}, ", JsonConvert.ToString(Convert.ToString(pedido.CpfCnpj), '\''));
            sb.AppendFormat("'LjvPedidoItemList': {0}, ", listaPedido(pedido.PosPedidoItemList));
            sb.Append("'LjvPedidoVendedorList': [{'CodVendedor': " + JsonConvert.ToString(codVendedor, '\'') + "}]");

            sb.Append("}");

            return sb.ToString();
        }


    }
}
