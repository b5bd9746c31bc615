/*
 * Serves catalog product lookups from the terminal's local database. Lookups are either a single
 * SKU by code or id, or a short autocomplete list with prices and a barcode per item. Both paths
 * require a non-empty database file, then open the connection. When no price table is passed, both
 * resolve one from the sale operation named by the ID_OPERACAO_VENDA parameter. Results are copied
 * property by property into client-side types before being returned.
 */
namespace Beltaro.OmniPOS.Services.LocalBus
{
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Web.Http;

    using Beltaro.OmniPOS;
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.Catalog.Business;
    using Beltaro.OmniPOS.ServiceClient.Catalog;
    using Beltaro.OmniPOS.Services.Base;

    public class GetProductWebApi : WebApiBase
    {
        private EventLog _OmniEventLog;

        [System.Web.Http.HttpGet]
        public GetProductResult GetProduct(int? idSku, int? idTabPreco = null)
        {
            // Lookup by SKU id only, with no fallback from code to id.
            return GetProduct(null, idSku, false, idTabPreco);
        }

        [System.Web.Http.HttpGet]
        public GetProductResult GetProduct(string code, int? idTabPreco = null, bool idSkuTo = false)
        {
            // Lookup by code. idSkuTo lets a numeric code be retried as a SKU id.
            return GetProduct(code, null, idSkuTo, idTabPreco);
        }

        /// <summary>
        /// Shared implementation for both HTTP overloads. Exactly one of code or idSku is expected
        /// to drive the search, with code taking precedence when present.
        /// </summary>
        public GetProductResult GetProduct(string code, int? idSku, bool idSkuTo, int? idTabPreco = null)
        {
            var resultado = new GetProductResult();
            resultado.Resultado = true;
            resultado.MensagemErro = new System.Collections.Generic.List<string>();

            var _FiscalFlowClientLogFile = new FileInfo(OmniConfiguration.DatabaseFile);

            // File.Exists is tested first, and the || short-circuits, so FileInfo.Length is never
            // read for a missing file. Reading it there would throw FileNotFoundException.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || _FiscalFlowClientLogFile.Length == 0)
            {
                resultado.Resultado = false;
                resultado.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return resultado;
            }

            OmniServiceBase.OpenConnection();

            // An explicit idTabPreco skips this step. Otherwise the price table comes from the
            // configured sale operation, and a missing parameter (-1) finds no operation.
            if (!idTabPreco.HasValue)
            {
                var idOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA", -1);
                var operacaoVenda = Beltaro.OmniPOS.Sale.Business.LjvOperacaoVenda.Query<Beltaro.OmniPOS.Sale.Business.LjvOperacaoVenda>(it => it.IdOperacaoVenda == idOperacaoVenda).FirstOrDefault();

                if (operacaoVenda == null)
                {
                    // Resultado is false here as the lookup stops; the message list reports the
                    // problem.
                    resultado.Resultado = false;
                    resultado.MensagemErro.Add("Operação de venda não encontrada.\nVerifique o parâmetro \"ID_OPERACAO_VENDA\"");
                    return resultado;
                }

                idTabPreco = operacaoVenda.IdTabPreco;
            }

            CatVwSku product = new CatVwSku();

            if (code != null)
            {
                product = CatVwSku.GetProduct(code, idTabPreco);

                if (idSkuTo && product == null)
                {
                    var idSkuCode = 0;
                    // A non-numeric code leaves idSkuCode at 0, which skips the retry. For
                    // example, "ABC" gives no second lookup, while "123" retries as SKU id 123.
                    int.TryParse(code, out idSkuCode);

                    if (idSkuCode != 0)
                    {
                        product = CatVwSku.GetProduct(idSkuCode, idTabPreco, INCLUDE: false);
                    }
                }
            }
            else
            {
                // A null idSku is looked up as SKU 0.
                product = CatVwSku.GetProduct(idSku ?? 0, idTabPreco, INCLUDE: false);
            }

            if (product == null)
            {
                // The quoted identifier carries no trailing space, so code "789" yields Produto
                // "789"não encontrado., and with neither value it reads Produto não encontrado.
                resultado.MensagemErro.Add(string.Format("Produto {0}não encontrado.",
                code != null
                ? string.Format("\"{0}\"", code)
                : idSku != null
                ? string.Format("\"{0}\"", idSku) : ""));
                return resultado;
            }

            resultado.Resultado = true;
            resultado.Product = new CatVwSkuClient();
            resultado.Product.CopyPropertiesFrom(product);
            // CodigoBarra echoes the code that was searched, so it is null when the product was
            // found by idSku.
            resultado.Product.CodigoBarra = code;
            return resultado;
        }

        [System.Web.Http.HttpGet]
        public GetProductListResult GetProductList(string intellisense, int? qtdeLines = null, int? idTabPreco = null, bool justWithPrice = false, bool justWithStok = false)
        {
            var resultado = new GetProductListResult();
            resultado.Resultado = true;
            resultado.MensagemErro = new System.Collections.Generic.List<string>();

            var _FiscalFlowClientLogFile = new FileInfo(OmniConfiguration.DatabaseFile);

            if (!File.Exists(OmniConfiguration.DatabaseFile) || _FiscalFlowClientLogFile.Length == 0)
            {
                resultado.Resultado = false;
                resultado.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return resultado;
            }

            OmniServiceBase.OpenConnection();

            if (!idTabPreco.HasValue)
            {
                var idOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA", -1);
                var operacaoVenda = Beltaro.OmniPOS.Sale.Business.LjvOperacaoVenda.Query<Beltaro.OmniPOS.Sale.Business.LjvOperacaoVenda>(it => it.IdOperacaoVenda == idOperacaoVenda).FirstOrDefault();

                if (operacaoVenda == null)
                {
                    resultado.Resultado = false;
                    resultado.MensagemErro.Add("Operação de venda não encontrada.\nVerifique o parâmetro \"ID_OPERACAO_VENDA\"");
                    return resultado;
                }

                idTabPreco = operacaoVenda.IdTabPreco;
            }

            // Null means 5, and anything outside 1..15 becomes 15. For example, 0 gives 15, 20
            // gives 15, and 8 stays 8.
            qtdeLines = (qtdeLines ?? 5) <= 0 || (qtdeLines ?? 5) > 15 ? 15 : (qtdeLines ?? 5);
            var products = CatVwSkuBarCodePrice.GetSelectListSku((int)qtdeLines, intellisense, justWithPrice, idTabPreco, justWithStok);

            resultado.QtdeProdutos = products.Count;

            if (products.Count == 0)
            {
                resultado.ListaProdutos = new System.Collections.Generic.List<CatVwSkuIntellisense>();
                return resultado;
            }

            resultado.ListaProdutos = new System.Collections.Generic.List<CatVwSkuIntellisense>();

            foreach (var product in products)
            {
                var resultClient = new CatVwSkuIntellisense();
                resultClient.CopyPropertiesFrom(product);
                // Prices are queried once per listed product. A product with no price in the table
                // is returned with 0 for the price id, both prices and the discount limit.
                var prdPrice = CatVwSku.GetPrice(product.IdSku, idTabPreco);
                resultClient.IdSkuPreco = prdPrice == null ? 0 : prdPrice.IdSkuPreco;
                resultClient.PrecoOriginal = prdPrice == null ? 0 : prdPrice.PrecoOriginal;
                resultClient.Preco = prdPrice == null ? 0 : prdPrice.Preco;
                resultClient.LimiteDesconto = prdPrice == null ? 0 : prdPrice.LimiteDesconto;

                // Only the first barcode row found for the SKU is used; a SKU with none keeps
                // whatever CopyPropertiesFrom set.
                var skuCode = Beltaro.OmniPOS.Catalog.Business.CatSkuCodigoBarra.Query<Beltaro.OmniPOS.Catalog.Business.CatSkuCodigoBarra>(it => it.IdSku == product.IdSku).FirstOrDefault();
                if (skuCode != null)
                {
                    resultClient.CodigoBarra = skuCode.CodigoBarra;
                }

                // The list order follows GetSelectListSku, and QtdeProdutos was taken from that
                // same list.
                resultado.ListaProdutos.Add(resultClient);
            }

            var newProduct = new CatVwSkuBarCodePrice();
            resultado.Resultado = true;
            return resultado;
        }

        /// <summary>
        /// Lazily created log handle bound to the Application log under the BeltaroOmniPOSService
        /// source; the source is reassigned on every access.
        /// </summary>
        private EventLog OmniEventLog
        {
            get
            {
                if (_OmniEventLog == null)
                {
                    _OmniEventLog = new EventLog();
                }
                _OmniEventLog.Log = "Application";
                _OmniEventLog.Source = "BeltaroOmniPOSService";

                return _OmniEventLog;
            }
        }
    }
}
