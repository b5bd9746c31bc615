/*
 * Serves a POST endpoint that selects branch price records for products, fills in their detail
 * data and, unless only a query is asked for, packs them into compressed batches sent through
 * SubmitLjEtlArquivo. The caller's filters pick one of three ways to build the search: product
 * codes, EAN13 barcodes first resolved to product codes through the product domain service, or a
 * generic AND of every filter. Each search is a list of EntitySearch expressions serialized to a
 * string before it reaches a domain service. Batch size comes from the ETL type's
 * TotalRegistrosArquivo, and the first failed submission ends the call. Exceptions are turned into
 * a failed SubmitResult instead of escaping.
 */
namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    using Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial;
    using Beltaro.ETL9001.BO.LjEtlProdutos;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using AttributeRouting;
    using AttributeRouting.Web.Http;
    using Beltaro.POS9502.BO.LjEtlApi;
    using Beltaro.Data;
    using SolsaDex.Tools.Serialization;
    using SolsaDex.Tools.Compression;

    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Returns Resultado true with ResultObject holding the records when any are found; when
        /// nothing matches it still returns true, but ResultObject is left unset.
        /// </summary>
        [POST("SolicitaCargaPrecoFilial")]
        [HttpPost]
        public SubmitResult SolicitaCargaPrecoFilial(ParametrosCarga parametrosCarga)
        {
            // Starts as success; it is overwritten by each batch submission and by the catch
            // block.
            var submitResult = new SubmitResult { MensagemErro = "", Resultado = true };

            var resultObjectList = new List<ProdutosPrecoFilial>();
            // Distinct product codes found for the requested barcodes; only the EAN13 branch fills
            // it.
            var caacheGrupoEconomico = new List<string>();

            try
            {
                using (LjEtlProdutosPrecoFilialDomainService ds = new LjEtlProdutosPrecoFilialDomainService())
                {
                    ds.IsSecure = true;

                    var entitySearches = new List<EntitySearch>();
                    var entitySearch = new EntitySearch();
                    var entitySearchToString = string.Empty;

                    // An empty filter list is rejected by throwing, and the catch turns that into
                    // Resultado false with this message; a null list or a null parametrosCarga
                    // also ends in the catch.
                    if (!parametrosCarga.EntityFilters.Any())
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");

                    // PropertyName checks use case-sensitive ordinal string equality, so a filter
                    // named "cod_produto" falls through to the generic branch. Product codes take
                    // precedence over EAN13 when both are sent.
                    if (parametrosCarga.EntityFilters.Any(l => l.PropertyName.Equals("COD_PRODUTO")))
                    {
                        // All COD_PRODUTO values are joined into one comma list, e.g. A1 and B2
                        // give "A1, B2", which is used as a single In value. Other filters,
                        // including FILIAL, do not enter this search; the branch comes from
                        // parametrosCarga.Filial.
                        var produtos = String.Join(", ", parametrosCarga.EntityFilters.Where(l => l.PropertyName.Equals("COD_PRODUTO")).Select(l => l.PropertyValue));
                        var propertyFilial = parametrosCarga.EntityFilters.Where(l => l.PropertyName.Equals("FILIAL")).FirstOrDefault();

                        // Builds ( Produto In "A1, B2" ) && ( Filial == parametrosCarga.Filial )
                        // as a flat sequence of condition, field, operator and value tokens.
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Produto"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, produtos.ToString()));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, parametrosCarga.Filial));
                        entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                        entitySearches.Add(entitySearch);

                        // The domain service receives the search only as this serialized string.
                        entitySearchToString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

                        var auxProdutosSPFilial = ds.GetExtendedProdutosPrecoFilialByEntitySearchNoAssociations(entitySearchToString);

                        resultObjectList = auxProdutosSPFilial.ToList();

                    }
                    else
                    {
                        if (parametrosCarga.EntityFilters.Any(l => l.PropertyName.Equals("EAN13")))
                        {
                            // Barcodes are not matched against price records directly; they are
                            // first resolved to product codes through the product domain service.
                            var eans = string.Join(", ", parametrosCarga.EntityFilters.Where(l => l.PropertyName.Equals("EAN13")).Select(l => l.PropertyValue));

                            var propertyFilial = parametrosCarga.EntityFilters.Where(l => l.PropertyName.Equals("FILIAL")).FirstOrDefault();

                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoBarra"));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, eans.ToString()));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                            entitySearches.Add(entitySearch);

                            entitySearchToString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

                            using (LjEtlProdutosDomainService dsProduto = new LjEtlProdutosDomainService { IsSecure = true })
                            {
                                // Each barcode row yields its Produto; Distinct removes repeats
                                // when several barcodes belong to one product.
                                var etl03ProdutosBarra = dsProduto.GetExtendedEtl03ProdutosBarraByEntitySearchNoAssociations(entitySearchToString);

                                caacheGrupoEconomico = etl03ProdutosBarra.Select(l => l.Produto).Distinct().ToList();
                            }

                            // The same EntitySearch object and list are reused for the price
                            // query; without clearing, the barcode expressions would remain and
                            // the list would hold the search twice.
                            entitySearch.Expressions.Clear();
                            entitySearches.Clear();
                            entitySearchToString = string.Empty;

                            // If no barcode matched, no price query runs and resultObjectList
                            // stays empty, so the call returns success with no records.
                            if (caacheGrupoEconomico.Any())
                            {
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Produto"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, string.Join(", ", caacheGrupoEconomico.Select(l => l))));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, parametrosCarga.Filial));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                                entitySearches.Add(entitySearch);

                                entitySearchToString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

                                var auxProdutosPrecoFilial = ds.GetExtendedProdutosPrecoFilialByEntitySearchNoAssociations(entitySearchToString);

                                resultObjectList = auxProdutosPrecoFilial.ToList();
                            }
                        }
                        else
                        {
                            // Generic branch: every filter becomes ( Field op Value ), joined with
                            // && after the first. Example: FILIAL=7 and DataParaTransferencia=d
                            // give ( FILIAL == "7" ) && ( DataParaTransferencia >= d ).
                            foreach (var filter in parametrosCarga.EntityFilters.ToList())
                            {
                                if (entitySearch.Expressions.Count() > 0)
                                {
                                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                }

                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));

                                // Only DataParaTransferencia is compared with >=, and its value is
                                // parsed by Convert.ToDateTime under the current culture; an
                                // unparseable value throws FormatException and ends in the catch.
                                // Every other value is compared as a string with ==.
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

                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                            }

                            // The branch restriction from parametrosCarga.Filial is appended only
                            // when no filter is named exactly FILIAL, so an explicit FILIAL filter
                            // takes its place.
                            if (!parametrosCarga.EntityFilters.Any(l => l.PropertyName.Equals("FILIAL")))
                            {
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, parametrosCarga.Filial));
                                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                            }

                            entitySearches.Add(entitySearch);

                            entitySearchToString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

                            var exportingEntitySearch = ds.GetExtendedProdutosPrecoFilialByEntitySearchNoAssociations(entitySearchToString);

                            resultObjectList = exportingEntitySearch.ToList();
                            
                        }
                    }

                    // Detail loading, batching and setting ResultObject happen only when records
                    // were found.
                    if (resultObjectList.Any())
                    {
                        // Consulta no GetDetails
                        var entitySearchesDetails = new List<EntitySearch>();
                        // Second search, passed to FillDetails for every record, matching CARGA ==
                        // true.
                        var entitySearchDetails = new EntitySearch("Exporting");

                        entitySearchDetails.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CARGA"));
                        entitySearchDetails.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        entitySearchDetails.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, true));
                        entitySearchesDetails.Add(entitySearchDetails);

                        string entitySearchToStringOther = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchesDetails);

                        entitySearchesDetails = null;
                        entitySearchDetails = null;

                        // Traz os dados de Detalhe para cada campo da tabela
                        foreach (var produtoPrecoFilial in resultObjectList)
                        {
                            // Each record loads its detail data through the same domain service
                            // instance, so this must run before the using block disposes ds.
                            produtoPrecoFilial.FillDetails(ds, entitySearchToStringOther);
                        }

                        #region Gera e Envia Arquivo via ETL
                        // With SomenteConsulta set, the records are returned and nothing is sent.
                        if (!parametrosCarga.SomenteConsulta)
                        {
                            // Numero máximo de linhas a ser enviado por lote
                            var numRegistro = ( byte? )10;
                            using ( LjEtlApiDomainService dsEtlApi = new LjEtlApiDomainService { IsSecure = true } )
                            {
                                // Batch size is the TotalRegistrosArquivo of the ETL type matching
                                // IdEtlTipo. With no match, FirstOrDefault yields null, and the
                                // grouping below then puts every record into one batch keyed by
                                // null.
                                numRegistro = (dsEtlApi.GetLjLxEtlTipo().Where(a => a.IdEtlTipo == parametrosCarga.IdEtlTipo).Select(a => a.TotalRegistrosArquivo)).FirstOrDefault();
                            }

                            // Records are numbered by position and grouped by integer division of
                            // that index. Example: 25 records with size 10 give keys 0, 1 and 2,
                            // that is, batches of 10, 10 and 5.
                            var groups = resultObjectList.Select((a, i) => new { Num = i, Value = a }).GroupBy(a => a.Num / numRegistro, a => a.Value, (key, g) => g.ToList()).ToArray();

                            foreach (var entities in groups)
                            {
                                byte[] itemComprimido = null;

                                // Cast is lazy; it throws InvalidCastException at ToList if an
                                // element is not an Entity.
                                var entitiesGenericAb = entities.Cast<Entity>();

                                var serializedBytes = BinarySerializer<List<Entity>>.Serialize(entitiesGenericAb.ToList());

                                // The zip entry name comes from the uppercased type name, giving
                                // PRODUTOSPRECOFILIAL.XML, while the content is the binary
                                // serialization above.
                                itemComprimido = SolsaDex.Tools.Compression.Zip.Compress(serializedBytes, String.Format("{0}.XML", typeof(ProdutosPrecoFilial).Name.ToUpper()));

                                // QtdeRegistros is this batch's record count; Count enumerates the
                                // cast sequence again.
                                var submitLjEtlArquivoParametros = new SubmitLjEtlArquivoParametros
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = itemComprimido,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = entitiesGenericAb.Count()
                                };

                                // submitResult is replaced by each batch's result, so after the
                                // loop it holds the last batch's result.
                                submitResult = this.SubmitLjEtlArquivo(submitLjEtlArquivoParametros);

                                if (!submitResult.Resultado)
                                {
                                    // The first failed batch ends the call with its result, and
                                    // ResultObject is not set. Batches already submitted are not
                                    // undone here.
                                    return submitResult;
                                }
                            }
                        }
                        // Reached for query-only calls and when every batch succeeded; the
                        // returned result then carries the records with their details filled.
                        submitResult.ResultObject = resultObjectList;
                        #endregion
                    }
                }
            }
            catch (Exception archiveException)
            {
                // Any exception, whether from validation, searching, detail loading or submission,
                // becomes Resultado false with the message built by GetCompleteMessage.
                submitResult.Resultado = false;
                submitResult.MensagemErro = archiveException.GetCompleteMessage();
            }

            return submitResult;
        }
    }
}
