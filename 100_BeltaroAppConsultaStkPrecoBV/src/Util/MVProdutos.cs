/*
 * Looks up stock and price records by barcode and article reference through an HTTP JSON service
 * and turns them into a queryable list of ArtigoStkPreco. GetResponse is the public entry point.
 * It calls Request, which performs one blocking GET with the three MCX values sent as headers and
 * parses the body. It then hands the "Skus" array to TrataRetorno for field-by-field mapping. No
 * state is kept between calls, and each call builds its own HttpClient.
 */
using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;

namespace Beltaro.AppConsultaStkPreco.BV.Util
{
    public class MVProdutos
    {
        /// <summary>
        /// Returns null rather than an empty query when the service answers with no Skus entries,
        /// while a non-success status surfaces as the exception thrown by Request.
        /// </summary>
        public IQueryable<ArtigoStkPreco.ArtigoStkPreco> GetResponse(string codigoBarra, string codigoArtigo, string MCXServer, string MCXPortal, string MCXEmpresa)
        {
            var response = this.Request(codigoBarra, codigoArtigo, MCXServer, MCXPortal, MCXEmpresa);
            if (response != null)
            {
                // Re-parses the Skus token's text as a JArray, and the Count check sends an empty
                // array to the null return below.
                var itens = JArray.Parse(response["Skus"].ToString());
                if (itens != null && itens.Count > 0)
                    return this.TrataRetorno(itens);
            }

            return null;
        }

        private JObject Request(string codigoBarra, string codigoArtigo, string MCXServer, string MCXPortal, string MCXEmpresa)
        {
            var baseUrl = "http://fastpass.estoque-api.example";
            // Because this string always begins with "?", the check below always prepends "/", so
            // the request path becomes "/api/ProdutoSku/?Referencia=...&CodigoBarras=...&Linha".
            var resourceUrl = "?Referencia=" + codigoArtigo + "&CodigoBarras=" + codigoBarra + "&Linha";
            if (!string.IsNullOrEmpty(resourceUrl) && !resourceUrl.StartsWith("/"))
                resourceUrl = "/" + resourceUrl;

            JObject obj = null;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new System.Uri(baseUrl);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Header values come straight from the caller and are set on a client created for
                // this call, so they apply only to this one request.
                client.DefaultRequestHeaders.Add("MCXServer", MCXServer);
                client.DefaultRequestHeaders.Add("MCXPortal", MCXPortal);
                client.DefaultRequestHeaders.Add("MCXEmpresa", MCXEmpresa);

                using (var response = client.GetAsync("/api/ProdutoSku" + resourceUrl).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        var ret = response.Content.ReadAsStringAsync().Result;
                        obj = JObject.Parse(ret);
                    }
                    else
                    {
                        var ret = response.Content.ReadAsStringAsync().Result;
                        // Any non-success status ends the lookup with this fixed message code, and
                        // the response body is read but not included in it.
                        throw new System.Exception("ERRAUT016");
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Maps each SKU object by fixed lowercase keys. Price and stock go through
        /// ToObject&lt;decimal?&gt; so a JSON null stays null, and size is read with
        /// ToObject&lt;string&gt; so a numeric size such as 42 becomes "42".
        /// </summary>
        private IQueryable<ArtigoStkPreco.ArtigoStkPreco> TrataRetorno(JArray itens)
        {
            var lst = new System.Collections.Generic.List<ArtigoStkPreco.ArtigoStkPreco>();
            foreach (var itr in itens)
            {
                lst.Add(new ArtigoStkPreco.ArtigoStkPreco()
                {
                    CodigoBarra = itr["codbarras"].ToString(),
                    CodArtigo = itr["referencia"].ToString(),
                    DescArtigo = itr["desc_artigo"].ToString(),
                    Preco = itr["preco"].ToObject<decimal?>(),
                    StkSaldoQtde = itr["qtd_estoque"].ToObject<decimal?>(),
                    DescArtigoVarianteValor01 = itr["cor"].ToString(),
                    DescArtigoVarianteValor02 = itr["tamanho"].ToObject<string>()
                });
            }

            return lst.AsQueryable();
        }
    }
}
