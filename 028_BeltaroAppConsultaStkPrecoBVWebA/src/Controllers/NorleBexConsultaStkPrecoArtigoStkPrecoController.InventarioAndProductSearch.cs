/*
 * Serves a store app's Web API for product lookup, promotion lookup, image proxying and collector
 * inventory counts, which live in LJ_COLETOR_OPERACAO (one header row per operation) and
 * LJ_COLETOR_ITEM (counted barcodes per operation). The inventory endpoints run raw SQL through
 * the EF context that ArtigoStkPrecoDomainService exposes, and each opens its own service instance
 * in a using block. An inventory operation is listed per branch, created through
 * SubmitChangesInventario with Novo set, then filled through SubmitChangesItemInventario, with
 * ValidaProdutoInventario and BuscaSerieNF supplying barcode and series lookups. Product searches
 * build text filters for the domain service's entity search, and promotions come from a
 * MotorSynthesis request engine session. Every endpoint except the image proxy catches exceptions
 * and answers through HttpResponseHelper.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Beltaro.AppConsultaStkPreco.BV;
using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
using Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Model;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Service;
using Beltaro.Tools;
using MotorSynthesis;
using MotorSynthesis.Entity;
using Product = Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco;
using Beltaro.POSConector.BM;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController
    {
        /// <summary>
        /// Asks the promotion engine which promotions apply to one product, using the current
        /// store, CRM terminal and environment from ContextStartEvents. Any exception is logged and
        /// swallowed, so callers get an empty list, or the entries gathered before the failure,
        /// instead of an error.
        /// </summary>
        private IList<ProductPromotion> GetProductPromotion(ArtigoStkPreco.ArtigoStkPreco product)
        {
            var productPromoList = new List<ProductPromotion>();
            try
            {
                var rand = new Random();
                // The interaction point is "777" followed by three random digits in 100..998, for
                // example 777512, and is parsed back to an int for the engine.
                var interactionPoint = @"777{0}".FormatWith(rand.Next(100, 999));

                IParameterService parameterService = new ParameterService();
                IProductService productService = new ProductService();

                // Company id and engine URL come from the store-, terminal- and
                // environment-specific promotion parameters.
                var promoParameters = parameterService.GetPromoSynthesisParameters(ContextStartEvents._Loja.ToString(), ContextStartEvents._TerminalCrm.ToString(), ContextStartEvents._Ambiente);

                var requestEngine = new RequestEngine(ContextStartEvents._Loja.ToString().ToUpper(), int.Parse(interactionPoint), 1, promoParameters.CompanyId, promoParameters.Url);

                // Stock defaults to the product's own balance and is replaced only when the
                // product service returns a stock item for the SKU in this store and terminal;
                // only the first returned item is used.
                var stock = product.StkSaldoQtde;
                var productStockItem =
                    productService.GetProductStockItem(product.CodSku,
                        ContextStartEvents._Loja.ToString(), ContextStartEvents._TerminalCrm.ToString()).ToList().FirstOrDefault();

                if (productStockItem != null)
                    stock = productStockItem.Stock;

                // Registers the product as a single line of quantity 1 at its current price. Its
                // item key joins the trimmed SKU, the trimmed color and the size, so SKU "A1 ",
                // color "02" and size "M" give "A102M".
                requestEngine.AddProduct(1, product.Preco.Value, 1,
                    @"{0}{1}{2}".FormatWith(product.CodSku.Trim(), product.CorProduto.Trim(), product.Tamanho),
                    product.Colecao, product.Griffe, product.Fabricante, product.GrupoProduto, product.SubgrupoProduto,
                    product.Linha, product.CodCategoria, product.CodSubcategoria, @"true", product.CodSku.Trim(),
                    (int) stock);

                // CreateSession sends the request; promotions are read from the returned message's
                // optional list.
                var responseEngine = requestEngine.CreateSession();

                if (responseEngine.Message.optional.Count > 0)
                {
                    foreach (var op in responseEngine.Message.optional)
                    {
                        // Only the first promo of each optional entry is taken, and only the first
                        // benefit's display message becomes the description.
                        var productPromo = op.promo[0];
                        productPromoList.Add(new ProductPromotion
                        { 
                            Code = productPromo.code,
                            Id = productPromo.id,
                            Description = productPromo.benefit[0].displayMessage
                        });                        
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(@"Ocorreu um erro ao consultar promoções do produto {0}".FormatWith(product.CodigoBarra), e);
            }
            return productPromoList;
        }

        /// <summary>
        /// Proxies an image from a remote URI so the client can load it through this API.
        /// </summary>
        [Route("OmsGatewayProductImage")]
        [HttpGet]
        public HttpResponseMessage OmsGatewayProductImage(string uri)
        {
            MemoryStream memoryStream = null;
            // The response starts as 200 OK and the same object is returned from the catch block,
            // so an empty uri, a disallowed uri or a fetch failure all yield 200 with no content,
            // and only a warning in the log.
            var responseMessage = new HttpResponseMessage(HttpStatusCode.OK);
            try
            {
                if(string.IsNullOrEmpty(uri))
                    throw new Exception("URI não especificado.");

                // PictureService.EnderecoPermitido decides which addresses may be fetched;
                // anything it rejects never reaches GetImageContent.
                if (!PictureService.EnderecoPermitido(uri))
                    throw new Exception("URI não permitido.");

                IPictureService pictureService = new PictureService();
                var imageContent = pictureService.GetImageContent(uri);

                memoryStream = new MemoryStream(imageContent.Data);
                
                // StreamContent takes the memory stream and disposes it together with the
                // response, which is why the stream is not disposed here.
                responseMessage.Content = new StreamContent(memoryStream);
                responseMessage.Content.Headers.ContentType = new MediaTypeHeaderValue(imageContent.DataType);
                // Lets the client and shared caches keep the image for 24 hours, so repeated
                // requests for the same uri need not reach this endpoint.
                responseMessage.Headers.CacheControl = new CacheControlHeaderValue()
                {
                    Public = true,
                    MaxAge = TimeSpan.FromHours(24)
                };

                return responseMessage;
            }
            catch (Exception ex)
            {
                Log.Warn(@"Ocorreu um erro ao recuperar informações do URI : {0}".FormatWith(uri), ex);
                return responseMessage;
            }
        }

        /// <summary>
        /// Lists the inventory operations of one branch that have not yet been posted to the store
        /// (LANCADO_LOJA = 0), each with its total counted quantity.
        /// </summary>
        [Route("GetInventarioByFilial")]
        [HttpGet]
        public HttpResponseMessage GetInventarioByFilial(string filial)
        {

            try
            {

                using (var dc = new ArtigoStkPrecoDomainService())
                {

                    // The CTE sums item quantities per branch and operation; the LEFT JOIN keeps
                    // operations without items, and ISNULL turns their missing total into 0.
                    var query =
                                    @"WITH SomaItensInventario (QTDE, Filial, [ID_OPERACAO])
                                        AS (SELECT
                                          isnull(SUM(QTDE),0),
                                          FILIAL,
                                          ID_OPERACAO
                                        FROM LJ_COLETOR_ITEM
                                        GROUP BY FILIAL,
                                                 ID_OPERACAO)


                                        SELECT
                                          A.FILIAL FILIAL,
                                          CODIGO_INVENTARIO,
                                          A.ID_OPERACAO AS ID_OPERACAO,
                                          LX_TIPO_OPERACAO,
                                          EMISSAO,
                                          ENCERRADO,
                                          LANCADO_LOJA,
                                          RESPONSAVEL,
                                          ISNULL(B.QTDE,0) QTDE
                                        FROM LJ_COLETOR_OPERACAO A
                                       LEFT JOIN SomaItensInventario B
                                          ON A.FILIAL = B.FILIAL
                                          AND B.ID_OPERACAO = A.[ID_OPERACAO]
                                        WHERE A.FILIAL = {0}
                                        AND LANCADO_LOJA = 0";
                    // Entity Framework turns the {0} placeholder into a command parameter bound to
                    // filial, and maps the columns onto Inventario by name.
                    var result = dc.GetEDM().Database.SqlQuery<Inventario>(query, filial).ToList();
                    Log.Debug(result);


                    return HttpResponseHelper.Valid(result, "Ok");
                }

            }
            catch (Exception e)
            {
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every counted item of one operation, with product code, description, color and
        /// size trimmed of padding.
        /// </summary>
        [Route("GetItemInventarioByOperacao")]
        [HttpGet]
        public HttpResponseMessage GetItemInventarioByOperacao(int idOPeracao)
        {

            try
            {

                using (var dc = new ArtigoStkPrecoDomainService())
                {

                    // The inner joins drop any item whose barcode is missing from PRODUTOS_BARRA
                    // or whose product is missing from PRODUTOS, so the result can hold fewer rows
                    // than the operation has.
                    var query = @"
                                    SELECT		FILIAL,ID_OPERACAO, ID_ITEM, A.CODIGO_BARRA, QTDE ,RTRIM(C.DESC_PRODUTO) DescProduto,
                                                                          RTRIM(C.PRODUTO) PRODUTO,
                                                                                RTRIM(B.COR_PRODUTO) COR_PRODUTO,
                                                                          RTRIM(B.GRADE) TAMANHO
                                    FROM		 LJ_COLETOR_ITEM A
                                    JOIN		 PRODUTOS_BARRA B
                                    ON			 A.CODIGO_BARRA = B.CODIGO_BARRA
                                    JOIN		 PRODUTOS C
                                    ON			 C.PRODUTO = B.PRODUTO
                                    WHERE         ID_OPERACAO = {0} ";
                    var result = dc.GetEDM().Database.SqlQuery<ItemInventario>(query, idOPeracao).ToList();
                    Log.Debug(result);


                    return HttpResponseHelper.Valid(result, "Ok");
                }

            }
            catch (Exception e)
            {
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Applies one header change chosen by flags tested in a fixed order: Removido, then Novo,
        /// then Alterado. The first flag that is set wins and returns; if none is set, the method
        /// falls through to a plain valid response without touching the database.
        /// </summary>
        [Route("SubmitChangesInventario")]
        [HttpPost]
        public HttpResponseMessage SubmitChangesInventario(Inventario inventario)
        {
            var retorno = new Dictionary<string, int>();
            try
            {
                // A missing body is reported as an exception response instead of throwing.
                if (inventario == null) return HttpResponseHelper.Exception("Dados inválidos");

                if (inventario.Removido)
                {
                    
                    using (var dc = new ArtigoStkPrecoDomainService())
                    {
                        
                        string query = string.Empty;

                        // Item rows are deleted before their header, so no LJ_COLETOR_ITEM rows
                        // remain for the operation once its header is gone. Both affected-row
                        // counts are returned under Delete_Item and Delete_Inventario.
                        query = "Delete From LJ_COLETOR_ITEM Where Id_Operacao = {0}";
                        var reposnse = dc.GetEDM().Database.ExecuteSqlCommand(query, inventario.ID_OPERACAO);
                        retorno.Add("Delete_Item", reposnse);

                        query = "Delete From LJ_COLETOR_OPERACAO Where Id_Operacao = {0}";
                        reposnse = dc.GetEDM().Database.ExecuteSqlCommand(query, inventario.ID_OPERACAO);
                        retorno.Add("Delete_Inventario", reposnse);
                    }
                    return HttpResponseHelper.Valid(retorno, "Ok");
                }


                if (inventario.Novo)
                {

                    Inventario response = null;
                    using (var dc = new ArtigoStkPrecoDomainService())
                    {
                        // Creates an open header (ENCERRADO = 0, LANCADO_LOJA = 0) with operation
                        // type 3, stamped with the current server time.
                        var query = @"insert into LJ_COLETOR_OPERACAO(FILIAL, LX_TIPO_OPERACAO, EMISSAO, ENCERRADO, LANCADO_LOJA, CODIGO_INVENTARIO, RESPONSAVEL ,SERIE_NF ) Values ({0}, 3, {1}, 0, 0, {2}, {3} , {4} )";
                        // The same timestamp is written and then used to find the new row, since
                        // the insert does not return the generated ID_OPERACAO.
                        var datAtual = DateTime.Now;
                        var result = dc.GetEDM().Database.ExecuteSqlCommand(query, inventario.FILIAL, datAtual, inventario.CODIGO_INVENTARIO, inventario.RESPONSAVEL, inventario.SerieNF);
                        // When nothing was inserted, response stays null and a valid response with
                        // a null payload is returned.
                        if (result > 0)
                        {
                            var queryCab = @"SELECT FILIAL, CODIGO_INVENTARIO, ID_OPERACAO, LX_TIPO_OPERACAO, EMISSAO, ENCERRADO, LANCADO_LOJA, RESPONSAVEL 
                                            FROM LJ_COLETOR_OPERACAO WHERE FILIAL = {0} AND EMISSAO = {1}";
                            // Reads back the row for this branch and timestamp; if two headers
                            // share both, the first row returned is used. An empty ITEM list is
                            // attached so the client receives a ready-to-fill operation.
                            response = dc.GetEDM().Database.SqlQuery<Inventario>(queryCab, inventario.FILIAL, datAtual).FirstOrDefault();
                            response.ITEM = new List<ItemInventario>();
                        }
                    }
                    return HttpResponseHelper.Valid(response, "Ok");
                }


                if (inventario.Alterado)
                {
                    using (var dc = new ArtigoStkPrecoDomainService())
                    {

                        // Only the ENCERRADO flag is written; other header fields sent by the
                        // client are ignored.
                        var query = @"Update LJ_COLETOR_OPERACAO Set ENCERRADO = {0} Where Id_Operacao = {1}";

                        dc.GetEDM().Database.ExecuteSqlCommand(query, inventario.ENCERRADO, inventario.ID_OPERACAO);

                    }
                    return HttpResponseHelper.Valid();
                }


            }
            catch (Exception e)
            {
                Log.Error("", e);
                return HttpResponseHelper.Exception(e.Message);
            }
            return HttpResponseHelper.Valid();
        }

        /// <summary>
        /// Saves item edits for one operation: the client sends the whole header with its ITEM
        /// list, and each item's flags decide whether it is updated, inserted or deleted.
        /// </summary>
        [Route("SubmitChangesItemInventario")]
        [HttpPost]
        public HttpResponseMessage SubmitChangesItemInventario(Inventario inventario)
        {
            var retorno = new Dictionary<string, int>();
            try
            {
                if (inventario == null) return HttpResponseHelper.Exception("Dados inválidos");
                // An empty item list is rejected; a null ITEM list throws here and is answered by
                // the catch block.
                if (inventario.ITEM.Count == 0) return HttpResponseHelper.Exception("Dados inválidos (Item)");

                // The three groups are built so each item lands in at most one: Novo takes
                // precedence, so an item flagged both Novo and Removido is inserted, and one
                // flagged Novo and Alterado is inserted, not updated.
                var altera = inventario.ITEM.Where(at => at.Alterado && !at.Novo && !at.Removido).ToList();
                var insere = inventario.ITEM.Where(at => at.Novo).ToList();
                var remove = inventario.ITEM.Where(at => at.Removido && !at.Novo).ToList();

                using (var dc = new ArtigoStkPrecoDomainService())
                {

                    // Groups run in order update, insert, delete, each only when non-empty, so the
                    // returned dictionary holds only the keys of the groups that ran, each with
                    // its summed affected-row count.
                    if (altera.Count > 0)
                    {
                        var query = string.Empty;
                        var result = 0;
                        foreach (var at in altera)
                        {
                            query = "Update LJ_COLETOR_ITEM Set QTDE = {0} Where Id_Operacao = {1} And Id_Item = {2}";
                            // Each update is scoped by both operation and item id, so an item id
                            // from another operation changes nothing.
                            result += dc.GetEDM().Database.ExecuteSqlCommand(query, at.QTDE, inventario.ID_OPERACAO, at.ID_ITEM);
                        }
                        retorno.Add("Update", result);
                    }
                    if (insere.Count > 0)
                    {
                        var query = string.Empty;
                        var result = 0;
                        foreach (var at in insere)
                        {
                            query = "insert into LJ_COLETOR_ITEM(FILIAL, ID_OPERACAO, CODIGO_BARRA, QTDE) Values ({0}, {1}, {2}, {3})";
                            // New items take FILIAL and ID_OPERACAO from the header rather than
                            // from the item.
                            result += dc.GetEDM().Database.ExecuteSqlCommand(query, inventario.FILIAL, inventario.ID_OPERACAO, at.CODIGO_BARRA, at.QTDE);
                        }
                        retorno.Add("Insert", result);
                    }
                    if (remove.Count > 0)
                    {
                        var query = string.Empty;
                        // All removed ids go into one IN list: items 4, 7 and 9 give "Id_Item in
                        // (4,7,9)", deleted in a single command whose count is stored under
                        // Delete.
                        var ids = string.Join(",", remove.Select(at => at.ID_ITEM));
                        query = "Delete From LJ_COLETOR_ITEM Where Id_Operacao = {0} and Id_Item in (" + ids + ")";
                        var response = dc.GetEDM().Database.ExecuteSqlCommand(query, inventario.ID_OPERACAO);
                        retorno.Add("Delete", response);
                    }
                }

                return HttpResponseHelper.Valid(retorno, "Ok");

            }
            catch (Exception e)
            {
                Log.Error("Erro ao salvar os items do Inventário", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }


        /// <summary>
        /// Checks that a scanned barcode belongs to an active product before it is counted.
        /// </summary>
        [Route("ValidaProdutoInventario")]
        [HttpGet]
        public HttpResponseMessage ValidaProdutoInventario(string codigoBarra)
        {

            try
            {

                using (var dc = new ArtigoStkPrecoDomainService())
                {

                    var query = @"
                                    SELECT
                                      RTRIM(B.DESC_PRODUTO) DescProduto,
                                      RTRIM(A.PRODUTO) Produto,
                                      RTRIM(A.CODIGO_BARRA) CodigoBarra,
                                      RTRIM(A.COR_PRODUTO) CorProduto,
                                      RTRIM(A.GRADE) Tamanho
                                    FROM PRODUTOS_BARRA A
                                    JOIN PRODUTOS B
                                      ON A.PRODUTO = B.PRODUTO
                                    WHERE CODIGO_BARRA = {0}
                                    AND A.INATIVO = 0";
                    // Only the first match is used; an inactive or unknown barcode returns a valid
                    // response with an empty payload and the message "Produto não encontrado", not
                    // an error.
                    var result = dc.GetEDM().Database.SqlQuery<ProdutoInventario>(query, codigoBarra).FirstOrDefault();

                    if (result == null) return HttpResponseHelper.Valid("", "Produto não encontrado");

                    return HttpResponseHelper.Valid(result, "Ok");
                }

            }
            catch (Exception e)
            {
                Log.Error("", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the invoice series offered when a new inventory is created.
        /// </summary>
        [Route("BuscaSerieNF")]
        [HttpGet]
        public HttpResponseMessage BuscaSerieNF()
        {

            try
            {
                Log.Debug("Buscando série de NFE para criação do Inventário.");
                using (var dc = new ArtigoStkPrecoDomainService())
                {

                    // A series is returned only when today falls within its start and end dates; a
                    // null start or end is replaced by a fixed bound so open-ended series still
                    // match.
                    var query = @"  SELECT		RTRIM (SERIE_NF) SerieNF ,RTRIM(DESCRICAO) Descricao
                                        FROM		SERIES_NF
                                        WHERE		CAST(GETDATE() AS DATE) BETWEEN ISNULL(DATA_INICIO, '19000101') AND ISNULL(DATA_FIM, '20990101')";
                    var result = dc.GetEDM().Database.SqlQuery<SerieInventario>(query).ToList();
                    Log.Debug(result);
                    return HttpResponseHelper.Valid(result, "Ok");
                }

            }
            catch (Exception e)
            {
                Log.Error("", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        // SearchProductListPage
        [Route("SearchProductListPage")]
        [HttpPost]
        public HttpResponseMessage SearchProductListPage(SearchProductItemPageRequest request, bool returnFilterResult)
        {
            try
            {
                IProductService productService = new ProductService();
                // The environment from ContextStartEvents is passed through, letting the product
                // service shape the search for the running environment; returnFilterResult is
                // forwarded unchanged.
                var result = productService.GetSearchProductItemPage(request, returnFilterResult, ContextStartEvents._Ambiente);

                return HttpResponseHelper.Valid(result, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao consultar produtos!", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        [Route("SearchProductById")]
        [HttpGet]
        public HttpResponseMessage SearchProductById(string productId, string TabelaDePreco, string nomeFilial)
        {
            try
            {                
                // Builds a semicolon-separated filter: productId "123" with TabelaDePreco "T1" and
                // no branch gives "ArtigoStkPreco{CodArtigo#==#S123;CodigoTabPreco#==#ST1}". Empty
                // optional arguments add no condition.
                var conditions = @"CodArtigo#==#S"+productId;
                if (!string.IsNullOrEmpty(TabelaDePreco))
                    conditions += @";CodigoTabPreco#==#S" + TabelaDePreco;
                if(!string.IsNullOrEmpty(nomeFilial))
                    conditions += @";Filial#==#S" + nomeFilial;
                var filter = @"ArtigoStkPreco{"+conditions+"}";

                using (var domain = new ArtigoStkPrecoDomainService())
                {
                    // Only the first matching article is returned, and a null payload is returned
                    // when nothing matches.
                    var artigo = domain.GetArtigoStkPrecoByEntitySearchNoAssociations(
                        EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPreco), filter, false, true, false), filter).FirstOrDefault();

                    return HttpResponseHelper.Valid(artigo, string.Empty);
                }
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao consultar produto!", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        [Route("SearchProductByIdList")]
        [HttpPost]
        public HttpResponseMessage SearchProductByIdList(List<string> productList, string TabelaDePreco, string nomeFilial)
        {
            try
            {
                // busca de múltiplos SKUs passados
                var artigoStkPrecoList = new List<ArtigoStkPreco.ArtigoStkPreco>();
                // Each id gets its own filter and query; ids that match nothing are skipped, so
                // the result can be shorter than the input and does not say which ids were
                // missing.
                foreach (var productId in productList) {
                    string conditions = String.Empty;
                    // In "UX" the id is matched against CodSku with Like and the price table
                    // against IdTabPreco; in "POS" the id is matched as a barcode and the price
                    // table against CodigoTabPreco. Any other environment leaves conditions empty,
                    // giving the filter "ArtigoStkPreco{}".
                    switch (ContextStartEvents._Ambiente) {
                        case "UX":
                            conditions = @"CodSku#Like#S" + productId;
                            if (!String.IsNullOrEmpty(TabelaDePreco))
                                conditions += @";IdTabPreco#==#I" + TabelaDePreco;
                            if (!string.IsNullOrEmpty(nomeFilial))
                                conditions += @";Filial#==#S" + nomeFilial;
                            break;
                        case "POS":
                            conditions = @"CodigoBarra#==#S"+productId;
                            if (!String.IsNullOrEmpty(TabelaDePreco))
                                conditions += @";CodigoTabPreco#==#S" + TabelaDePreco;
                            if(!string.IsNullOrEmpty(nomeFilial))
                                conditions += @";Filial#==#S" + nomeFilial;
                            break;
                    }
                    var filter = @"ArtigoStkPreco{"+conditions+"}";

                    // A new domain service is opened and disposed for every id in the list.
                    using (var domain = new ArtigoStkPrecoDomainService()) {
                        var artigo = domain.GetArtigoStkPrecoByEntitySearchNoAssociations(
                            EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPreco), filter, false,
                                true, false), filter).FirstOrDefault();
                        
                        if (artigo != null) {
                            artigoStkPrecoList.Add(artigo);
                        }
                    }
                }

                return HttpResponseHelper.Valid(artigoStkPrecoList, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao consultar produto!", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }
    }
}
