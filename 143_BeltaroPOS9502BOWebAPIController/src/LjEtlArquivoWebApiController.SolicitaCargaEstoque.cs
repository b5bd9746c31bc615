/*
 * Handles a POST that builds a search filter from the load parameters, reads the matching
 * stock-product rows and maps them into EstoqueProdutos entities. When SomenteConsulta is false,
 * it also splits those entities into batches, serializes and zips each batch, and submits each one
 * as an ETL file. The filter follows one of three paths: a Produto list, a CodigoBarra list (first
 * turned into product codes by a second service), or a generic equality/date condition per filter.
 * Each path adds an ANDed Filial clause. Any exception is caught and returned as a failed
 * SubmitResult instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using AttributeRouting;
using AttributeRouting.Web.Http;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.Tools;
using System.Data.Entity;
using Beltaro.ETL9001.BO.LjEtlEstoqueProdutos;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlProdutos;
using System.Globalization;
using SolsaDex.Tools.Serialization;
using SolsaDex.Tools.Compression;

namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        #region SolicitaCargaEstoque

        /// <summary>
        /// Returns a SubmitResult that starts as success. It turns false only through the catch
        /// block or a failed batch submission, and ResultObject is filled only when at least one
        /// stock row was found.
        /// </summary>
        [POST("SolicitaCargaEstoque")]
        [HttpPost]
        public SubmitResult SolicitaCargaEstoque(ParametrosCarga parametrosCarga)
        {
            // If no stock rows match, this object is returned unchanged: Resultado true, an empty
            // message and no ResultObject.
            var result = new SubmitResult()
            {
                MensagemErro = ""
                ,
                Resultado = true
            };
            // Fed by whichever filter branch runs below. It stays empty when the barcode branch
            // resolves no product codes.
            var listWEtlEstoqueProdutos = new List<WEtlEstoqueProduto>();
            var resultEstoqueProdutos = new List<EstoqueProdutos>();
            var codigosBarra = new List<string>();
            try
            {
                // The stock domain service stays open for the whole query, mapping and submission
                // sequence and is disposed when the using block ends.
                using (var domainEstoqueProdutos = new Beltaro.ETL9001.BO.LjEtlEstoqueProdutos.LjEtlEstoqueProdutosDomainService
                {
                    IsSecure = true
                })
                {
                    // The domain query methods take a string, so the single EntitySearch is
                    // wrapped in a list and serialized with SerializationManager before each call.
                    var queryProdutos = new List<EntitySearch>();
                    var queryProduto = new EntitySearch();
                    string query = string.Empty;

                    // An empty EntityFilters throws here and ends up in the catch block as an
                    // error result. A null EntityFilters also throws from Any and is caught the
                    // same way.
                    if (!parametrosCarga.EntityFilters.Any())
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");

                    // Produto filters take precedence: when any are present, CodigoBarra and every
                    // other filter name are ignored, and only Produto plus the Filial clause shape
                    // the search.
                    if (parametrosCarga.EntityFilters.Any(s => s.PropertyName == "Produto"))
                    {
                        // All Produto values are merged into one string, e.g. values A1 and B2
                        // give "A1, B2", which becomes a single Value expression.
                        var valoresProdutos = String.Join(", ", parametrosCarga.EntityFilters.Where(s => s.PropertyName == "Produto").Select(s => s.PropertyValue).ToList());
                        var clausulaVariavelProdutos = parametrosCarga.EntityFilters.Where(s => s.PropertyName == "ClausulaVariavelProdutos").FirstOrDefault();
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Field, "Produto"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Operator, valoresProdutos.ToString().LastIndexOf("%") > 0 ? "like" : "In"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Value, valoresProdutos.ToString()));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                        // With no Filiais, the single Filial is wrapped in double quotes, so
                        // Filial 5 becomes "5" with quotes. With Filiais present, they are joined
                        // unquoted, e.g. 1 and 2 give 1, 2.
                        String valoresFiliaisProdutos = "\"" + parametrosCarga.Filial + "\"";
                        if (parametrosCarga.Filiais.Any())
                        {
                            valoresFiliaisProdutos = String.Join(", ", parametrosCarga.Filiais.Select(s => s).ToList());
                        }

                        // The && links the product group and the filial group, so rows must
                        // satisfy both parenthesized conditions.
                        queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Value, valoresFiliaisProdutos));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        
                        queryProdutos.Add(queryProduto);
                        query = SerializationManager<List<EntitySearch>>.ObjectToString(queryProdutos);

                        // ToList runs the query once, so the mapping step below works on an
                        // in-memory list.
                        listWEtlEstoqueProdutos = domainEstoqueProdutos.GetExtendedWEtlEstoqueProdutoByEntitySearchNoAssociations(query).ToList();
                    }
                    else if (parametrosCarga.EntityFilters.Any(s => s.PropertyName == "CodigoBarra"))
                    {
                        // Barcode values are joined the same way as products, but always searched
                        // with In; a percent sign here does not switch to like.
                        var valoresBarras = String.Join(", ", parametrosCarga.EntityFilters.Where(s => s.PropertyName == "CodigoBarra").Select(s => s.PropertyValue).ToList());
                        var clausulaVariavelBarras = parametrosCarga.EntityFilters.Where(s => s.PropertyName == "ClausulaVariavelBarras").FirstOrDefault();

                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoBarra"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Value, valoresBarras.ToString()));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        queryProdutos.Add(queryProduto);

                        query = SerializationManager<List<EntitySearch>>.ObjectToString(queryProdutos);

                        // A separate product service looks up the barcodes, because the stock
                        // query below filters by product code, not by barcode.
                        using (LjEtlProdutosDomainService domainProdutos = new LjEtlProdutosDomainService
                        {
                            IsSecure = true
                        })
                        {
                            var etlFiltroProdutos = domainProdutos.GetExtendedEtl03ProdutosBarraByEntitySearchNoAssociations(query);

                            // Distinct keeps each product code once when several barcodes belong
                            // to the same product.
                            codigosBarra = etlFiltroProdutos.Select(s => s.Produto).Distinct().ToList();
                        }

                        // The same EntitySearch and list are reused for the stock query. Without
                        // clearing them, the barcode conditions would stay in the expressions and
                        // the list would hold the search twice.
                        queryProduto.Expressions.Clear();
                        queryProdutos.Clear();
                        query = String.Empty;
                        // When no barcode matched a product, no stock query runs and the method
                        // returns success with no ResultObject.
                        if (codigosBarra.Any())
                        {
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Field, "Produto"));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Value, String.Join(", ", codigosBarra.Select(s => s).ToList())));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                            String valoresFiliaisBarras = "\"" + parametrosCarga.Filial + "\"";
                            if (parametrosCarga.Filiais.Any())
                            {
                                valoresFiliaisBarras = String.Join(", ", parametrosCarga.Filiais.Select(s => s).ToList());
                            }

                            queryProduto.Expressions.Add(
                                    new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Value, valoresFiliaisBarras));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                            queryProdutos.Add(queryProduto);
                            query = SerializationManager<List<EntitySearch>>.ObjectToString(queryProdutos);

                            listWEtlEstoqueProdutos = domainEstoqueProdutos.GetExtendedWEtlEstoqueProdutoByEntitySearchNoAssociations(query).ToList();
                        }
                    }
                    else
                    {
                        // Each filter becomes one parenthesized condition on its own PropertyName.
                        // For filters A=1 and B=2, the loop builds ( A == 1 ) && ( B == 2 ).
                        foreach (var entityFilter in parametrosCarga.EntityFilters.ToList())
                        {

                            // The && is added only before the second and later groups, so the
                            // expression never starts with a connector.
                            if (queryProduto.Expressions.Count() > 0)
                            {
                                queryProduto.Expressions.Add(
                                    new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            }

                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Field, entityFilter.PropertyName));
                            // DataParaTransferencia is the only name compared with >=, selecting
                            // rows on or after the given date.
                            if (entityFilter.PropertyName.Equals("DataParaTransferencia"))
                            {
                                // The pt-BR culture reads the text with the day before the month.
                                // Text that does not parse throws a FormatException, which the
                                // catch block reports.
                                CultureInfo provider = new CultureInfo("pt-BR");    // pt-BR
                                queryProduto.Expressions.Add(
                                    new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                                queryProduto.Expressions.Add(
                                    new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(entityFilter.PropertyValue.ToString(), provider)));
                            }
                            else
                            {
                                // Every other filter is an exact match on the value's string form.
                                queryProduto.Expressions.Add(
                                    new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                queryProduto.Expressions.Add(
                                    new EntitySearchExpression(EntitySearchExpressionName.Value, entityFilter.PropertyValue.ToString()));
                            }
                            queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                        }

                        // EntityFilters is known to be non-empty here, so at least one group
                        // precedes this && and the filial clause is always ANDed onto a complete
                        // condition.
                        String valoresFiliaisTodos = "\"" + parametrosCarga.Filial + "\"";
                        if (parametrosCarga.Filiais.Any())
                        {
                            valoresFiliaisTodos = String.Join(", ", parametrosCarga.Filiais.Select(s => s).ToList());
                        }

                        queryProduto.Expressions.Add(
                                new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Field, "Filial"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Value, valoresFiliaisTodos));
                        queryProduto.Expressions.Add(
                            new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                        queryProdutos.Add(queryProduto);

                        query = SerializationManager<List<EntitySearch>>.ObjectToString(queryProdutos);

                        listWEtlEstoqueProdutos = domainEstoqueProdutos.GetExtendedWEtlEstoqueProdutoByEntitySearchNoAssociations(query).ToList();
                    }

                    // Mapping and submission happen only when the chosen branch returned rows.
                    if (listWEtlEstoqueProdutos.Any())
                    {
                        // Batch size defaults to 10 records per file, and the ETL type matching
                        // IdEtlTipo overrides it.
                        byte? numRegistro = 10;
                        Beltaro.POS9502.BO.LjEtlApi.LjLxEtlTipo ljLxEtlTipo = new LjLxEtlTipo();
                        
                        using (var domain = new Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService { IsSecure = true })
                        {
                            // FirstOrDefault yields null when no type matches, and the
                            // IsNullOrEmpty check keeps the default in that case.
                            ljLxEtlTipo = domain.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == parametrosCarga.IdEtlTipo).FirstOrDefault();
                            if (!ljLxEtlTipo.IsNullOrEmpty())
                            {
                                // A null TotalRegistrosArquivo is copied as is, which makes the
                                // grouping below put every entity into one batch.
                                numRegistro = ljLxEtlTipo.TotalRegistrosArquivo;
                            }
                        }


                        // Both values are computed once and reused for every row, instead of being
                        // looked up again inside the mapping loop.
                        var ctrlMultiEmpresa = IsMultiEmpresa();
                        var etlParametroFilial = GetEtlParametroFilial(parametrosCarga);

                        #region Gerando resultado dos filtros
                        
                        // GetEntity returns a collection, so one stock row may add several
                        // EstoqueProdutos to the result.
                        listWEtlEstoqueProdutos.ForEach(estoqueProduto =>
                        {
                            resultEstoqueProdutos.AddRange(GetEntity(estoqueProduto, etlParametroFilial, ctrlMultiEmpresa));
                        });

                        #endregion

                        // With SomenteConsulta true, nothing is submitted and the caller only gets
                        // the mapped entities back.
                        if (!parametrosCarga.SomenteConsulta)
                        {
                            // Entities are grouped by their position divided by the batch size.
                            // With a size of 10 and 25 entities, the keys are 0, 1 and 2, holding
                            // 10, 10 and 5 items. A size of 0 throws DivideByZeroException, which
                            // the catch block reports.
                            var entityIEnumerable = resultEstoqueProdutos
                                .Select((value, index) => new { index, value })
                                .GroupBy(x => numRegistro == null ? null : (int?)(x.index / numRegistro), y => y.value);

                            foreach (var etlIEnumerable in entityIEnumerable)
                            {
                                byte[] arquivoEntityCompress = null;
                                // Items are cast to the Entity base type, because the serializer
                                // is instantiated for List<Entity>.
                                IEnumerable<Entity> entityList = etlIEnumerable.ToList().Cast<Entity>();
                                byte[] arquivoEntity =
                                    BinarySerializer<List<Entity>>.Serialize(entityList.ToList());
                                // The binary payload is zipped under the entry name
                                // ESTOQUEPRODUTOS.XML, taken from the upper-cased type name.
                                arquivoEntityCompress = Zip.Compress(arquivoEntity,
                                    string.Format("{0}.XML", typeof(EstoqueProdutos).Name.ToUpper()));


                                // Every batch is submitted as its own file. The submission carries
                                // the same store, type, origin, priority and version, and
                                // QtdeRegistros counts only the items in that batch.
                                SubmitLjEtlArquivoParametros submitLjEtlArquivoParametros = new SubmitLjEtlArquivoParametros
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = arquivoEntityCompress,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = entityList.Count()
                                };

                                // result is replaced by each submission's outcome, so after a
                                // successful loop it holds the last batch's SubmitResult.
                                result = SubmitLjEtlArquivo(submitLjEtlArquivoParametros);


                                // The first failed batch ends the method immediately, without a
                                // ResultObject. Batches submitted before it are not undone here.
                                if (result.Resultado==false)
                                {
                                    return result;
                                }
                            }

                        }
                        // The full mapped list is returned whether or not batches were submitted.
                        result.ResultObject = resultEstoqueProdutos;
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch covers filter validation, date parsing, both queries, mapping and
                // submission, turning any failure into Resultado false with the complete exception
                // message.
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteMessage();
            }
            return result;
        }

        #endregion
    }
}
