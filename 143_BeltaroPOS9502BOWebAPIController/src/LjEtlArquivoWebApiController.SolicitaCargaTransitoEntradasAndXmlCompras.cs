/*
 * Two POST endpoints turn a caller's filters into a search on one kind of record and package the
 * matches as compressed load files for a store. Each endpoint joins every filter into one AND-ed
 * expression, serializes it to JSON, and runs it through its domain service. Unless the request is
 * a query only, the matches are split into chunks, and each chunk is binary-serialized, zipped and
 * handed to SubmitLjEtlArquivo. The transit-entries endpoint first fills in each record's details
 * and asks SolicitaCargaProduto to load every product the entries reference. Any exception becomes
 * a failed SubmitResult whose message comes from GetCompleteMessage.
 */
using AttributeRouting.Web.Http;
using Beltaro.Data;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe;
using Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas;
using Beltaro.Tools;
using SolsaDex.Tools.Compression;
using SolsaDex.Tools.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        #region SolicitaCargaLojaTransitoEntradas
        /// <summary>
        /// Runs the whole pipeline for transit entries. The result is the original success object
        /// when nothing is submitted. Once files are sent, it is the SubmitResult of the last file,
        /// so ResultObject only carries the converted list when every step succeeded.
        /// </summary>
        [POST("SolicitaCargaLojaTransitoEntradas")]
        [HttpPost]
        public SubmitResult SolicitaCargaLojaTransitoEntradas(ParametrosCarga parametrosCarga)
        {
            // Starts out as success, so a search that finds nothing returns Resultado true with no
            // ResultObject.
            SubmitResult returnValue = new SubmitResult() { MensagemErro = "", Resultado = true };
            List<wLojaTransitoEntradas> listaWLojaTransitoEntradas = new List<wLojaTransitoEntradas>();
            List<LojaTransitoEntradas> listaLojaTransitoEntradas = new List<LojaTransitoEntradas>();
            try
            {
                using (LjEtlLojaTransitoEntradasDomainService service = new LjEtlLojaTransitoEntradasDomainService() { IsSecure = true })
                {
                    List<EntitySearch> entitySearches = new List<EntitySearch>();
                    EntitySearch entitySearch = new EntitySearch();
                    string jSonFilters = string.Empty;
                    
                    // An empty filter list is refused rather than loading every row. The exception
                    // is caught below and reported as the error message.
                    if (!parametrosCarga.EntityFilters.Any())
                    {
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");
                    }
                    // Each filter becomes "( Field op Value )", and every group after the first is
                    // preceded by "&&". For example, filters A = x and DataParaTransferencia give
                    // "( A == x ) && ( DataParaTransferencia >= date )".
                    foreach (EntityFilter filter in parametrosCarga.EntityFilters.ToList())
                    {
                        if (entitySearch.Expressions.Count() > 0)
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "("));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));
                        // The comparison is case-sensitive. Only this exact property name gets a
                        // lower-bound date comparison, and every other property is matched for
                        // equality against its value as a string.
                        if (filter.PropertyName.Equals("DataParaTransferencia"))
                        {
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                            // Convert.ToDateTime throws on text that does not parse as a date,
                            // which ends the request as a failure.
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
                        }
                        else
                        {
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
                        }
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ")"));
                    }
                    // All filters sit in a single EntitySearch. The service receives a one-element
                    // list serialized as JSON.
                    entitySearches.Add(entitySearch);
                    jSonFilters = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                    listaWLojaTransitoEntradas = service.GetwLojaTransitoEntradasByEntitySearchNoAssociations(jSonFilters).ToList();
                    if (listaWLojaTransitoEntradas.Any())
                    {
                        // This detail filter selects rows whose CARGA field is true. It is
                        // serialized once and reused for every header in the loop below.
                        string jSonDetailFilters = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>
                        {
                            new EntitySearch("Exporting")
                            {
                                Expressions =
                                {
                                    new EntitySearchExpression(EntitySearchExpressionName.Field, "CARGA"),
                                    new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="),
                                    new EntitySearchExpression(EntitySearchExpressionName.Value, true)
                                }
                            }
                        });

                        foreach (wLojaTransitoEntradas itemwLojaTransitoEntradas in listaWLojaTransitoEntradas)
                        {
                            // Details must be filled before conversion so that the converted
                            // object carries its product lines. The SelectMany below reads those
                            // lines.
                            itemwLojaTransitoEntradas.FillDetails(service, jSonDetailFilters);

                            // Copies the working object into a new LojaTransitoEntradas. The "as"
                            // cast yields null if ConvertObject returns any other type.
                            LojaTransitoEntradas itemLojaTransitoEntradas = ConvertObject(itemwLojaTransitoEntradas.GetType(), typeof(LojaTransitoEntradas), new LojaTransitoEntradas(), itemwLojaTransitoEntradas) as LojaTransitoEntradas;
                            listaLojaTransitoEntradas.Add(itemLojaTransitoEntradas);
                        }

                        //produtos que nao existem na loja, inclui produto para criar
                        List<LojaTransitoEntradasProduto> produtos = listaLojaTransitoEntradas.SelectMany(x => x.LojaTransitoEntradasProdutoList).ToList();
                        // Builds a separate product load request: ETL type 151 with product
                        // validation on. It copies the store, branch, origin prefix, priority and
                        // version from the caller but not SomenteConsulta, and it is sent even
                        // when the caller only wants a query.
                        ParametrosCarga paramProdutos = new ParametrosCarga()
                        {
                            CodigoLoja = parametrosCarga.CodigoLoja,
                            EntityFilters = new List<EntityFilter>(),
                            Filial = parametrosCarga.Filial,
                            IdEtlTipo = 151,
                            PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                            Prioridade = parametrosCarga.Prioridade,
                            Versao = parametrosCarga.Versao,
                            ValidarProdutos = true,
                        };

                        // Adds one equality filter per product line, so a product that appears on
                        // several entries is listed several times.
                        produtos.ForEach(x => paramProdutos.EntityFilters.Add(
                            new EntityFilter()
                            {
                                PropertyName = "CodigoProduto",
                                PropertyValue = x.Produto
                            }
                        ));

                        if (paramProdutos.EntityFilters.Any())
                        {
                            // Products are requested before any entry file is submitted. A failure
                            // here throws, so no entry file for this request is sent.
                            SubmitResult rProdutos = SolicitaCargaProduto(paramProdutos);
                            if (rProdutos.Resultado == false)
                                throw new Exception(rProdutos.MensagemErro);
                        }
                        //finaliza produtos

                        if (parametrosCarga.SomenteConsulta == false)
                        {
                            // The 10 is replaced by the query below. When no ETL type row matches,
                            // FirstOrDefault yields null, every index divides to a null key, and
                            // all records land in one file.
                            byte? numRegistro = 10;
                            using (LjEtlApiDomainService LjEtlApiDomainService = new LjEtlApiDomainService() { IsSecure = true })
                            {
                                numRegistro = LjEtlApiDomainService.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == parametrosCarga.IdEtlTipo).Select(sl => sl.TotalRegistrosArquivo).FirstOrDefault();
                            }
                            // Pairs each record with its position and groups by position divided
                            // by the per-file limit. With a limit of 10 and 25 records, positions
                            // 0-9, 10-19 and 20-24 give keys 0, 1 and 2, so three files of 10, 10
                            // and 5 records are sent.
                            IEnumerable<IGrouping<int?, LojaTransitoEntradas>> groups = listaLojaTransitoEntradas.Select((x, i) => new { Item = x, Index = i }).GroupBy(x => x.Index / numRegistro, x => x.Item).ToArray();
                            foreach (IGrouping<int?, LojaTransitoEntradas> grupo in groups)
                            {
                                byte[] item = null;
                                // Upcasts to Entity so both endpoints serialize the same list
                                // type. QtdeRegistros below counts the same chunk.
                                IEnumerable<Entity> aux = grupo.ToList().Cast<Entity>();
                                byte[] serializeItens = BinarySerializer<List<Entity>>.Serialize(aux.ToList());
                                // The zip entry name is the entity type name in upper case with a
                                // ".XML" suffix, for example "LOJATRANSITOENTRADAS.XML".
                                item = Zip.Compress(serializeItens, string.Format("{0}.XML", typeof(LojaTransitoEntradas).Name.ToUpper()));

                                SubmitLjEtlArquivoParametros carga = new SubmitLjEtlArquivoParametros
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = item,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = aux.Count()
                                };

                                // Files are sent in group order. On the first failure that result
                                // is returned at once, and earlier files in this request stay
                                // submitted.
                                returnValue = SubmitLjEtlArquivo(carga);
                                if (!returnValue.Resultado)
                                    return returnValue;
                            }
                        }

                        // Attached to whichever SubmitResult is current: the last submit's result,
                        // or the initial one when SomenteConsulta is true.
                        returnValue.ResultObject = listaLojaTransitoEntradas;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure along the way, including filter parsing, the product load,
                // serialization or the service calls, is folded into the result instead of
                // propagating to the HTTP layer.
                returnValue.Resultado = false;
                returnValue.MensagemErro = ex.GetCompleteMessage();
            }

            return returnValue;
        }
        #endregion

        #region SolicitaCargaLorsanexXmlCompras
        /// <summary>
        /// Same pipeline as the transit-entries endpoint, but for purchase invoice data: no details
        /// are filled, no conversion is done and no product load is requested, so the records found
        /// are submitted as they are.
        /// </summary>
        [POST("SolicitaCargaLorsanexXmlCompras")]
        [HttpPost]
        public SubmitResult SolicitaCargaLorsanexXmlCompras(ParametrosCarga parametrosCarga)
        {
            SubmitResult returnValue = new SubmitResult() { MensagemErro = "", Resultado = true };
            List<LorsanexXmlComprasDadosNfe> listaLorsanexXmlComprasDadosNfe = new List<LorsanexXmlComprasDadosNfe>();
            try
            {
                using (LjEtlLorsanexXmlComprasDadosNfeDomainService service = new LjEtlLorsanexXmlComprasDadosNfeDomainService() { IsSecure = true })
                {
                    List<EntitySearch> entitySearches = new List<EntitySearch>();
                    EntitySearch entitySearch = new EntitySearch();
                    string jSonFilters = string.Empty;

                    // The same empty-filter guard applies. The failure is reported through the
                    // catch block.
                    if (!parametrosCarga.EntityFilters.Any())
                    {
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");
                    }
                    // Filters are combined exactly as in the transit-entries endpoint: AND-ed
                    // parenthesized groups, with ">=" and a date for DataParaTransferencia and
                    // "==" against the value as a string otherwise.
                    foreach (EntityFilter filter in parametrosCarga.EntityFilters.ToList())
                    {
                        if (entitySearch.Expressions.Count() > 0)
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "("));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));
                        if (filter.PropertyName.Equals("DataParaTransferencia"))
                        {
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
                        }
                        else
                        {
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
                        }
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ")"));
                    }
                    entitySearches.Add(entitySearch);
                    jSonFilters = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
                    // The search returns the records themselves, with no associations. They are
                    // both submitted and returned as ResultObject.
                    listaLorsanexXmlComprasDadosNfe = service.GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations(jSonFilters).ToList();
                    if (listaLorsanexXmlComprasDadosNfe.Any())
                    {
                        // When only a query is asked for, nothing is submitted and the records
                        // found are returned directly.
                        if (parametrosCarga.SomenteConsulta == false)
                        {
                            byte? numRegistro = 10;
                            using (LjEtlApiDomainService LjEtlApiDomainService = new LjEtlApiDomainService() { IsSecure = true })
                            {
                                // The per-file record count comes from the ETL type row for the
                                // caller's IdEtlTipo. A missing row turns it into null and
                                // everything goes into one file.
                                numRegistro = LjEtlApiDomainService.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == parametrosCarga.IdEtlTipo).Select(sl => sl.TotalRegistrosArquivo).FirstOrDefault();
                            }
                            // Chunks records by position divided by that count. For example, a
                            // count of 4 over 9 records gives files of 4, 4 and 1.
                            IEnumerable<IGrouping<int?, LorsanexXmlComprasDadosNfe>> groups = listaLorsanexXmlComprasDadosNfe.Select((x, i) => new { Item = x, Index = i }).GroupBy(x => x.Index / numRegistro, x => x.Item).ToArray();
                            foreach (IGrouping<int?, LorsanexXmlComprasDadosNfe> grupo in groups)
                            {
                                byte[] item = null;
                                IEnumerable<Entity> aux = grupo.ToList().Cast<Entity>();
                                byte[] serializeItens = BinarySerializer<List<Entity>>.Serialize(aux.ToList());
                                item = Zip.Compress(serializeItens, string.Format("{0}.XML", typeof(LorsanexXmlComprasDadosNfe).Name.ToUpper()));

                                SubmitLjEtlArquivoParametros carga = new SubmitLjEtlArquivoParametros
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = item,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = aux.Count()
                                };

                                // Stops at the first file the submit rejects and returns that
                                // result without setting ResultObject.
                                returnValue = SubmitLjEtlArquivo(carga);
                                if (!returnValue.Resultado)
                                    return returnValue;
                            }
                        }

                        // On success this is set on the last submit's result, or on the initial
                        // result when no file was sent.
                        returnValue.ResultObject = listaLorsanexXmlComprasDadosNfe;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the search, the date conversion, serialization or submission end
                // up here as Resultado false with the full message chain.
                returnValue.Resultado = false;
                returnValue.MensagemErro = ex.GetCompleteMessage();
            }

            return returnValue;
        }
        #endregion

    }
}
