/*
 * Two POST endpoints that each turn the request's entity filters into a serialized search
 * expression, query a domain service with it, and, unless the request is consultation-only, split
 * the rows into fixed-size batches that are binary-serialized, zipped and submitted one by one
 * through SubmitLjEtlArquivo. SolicitaCargaCestNcm works in a set order: it queries CestNcm rows,
 * then requests the TabelaLxCest load (type 295) and the TabelaLxNcm load (type 296) for the Ids
 * those rows reference, and only then submits its own batches. The first failed step returns its
 * result at once, and later steps do not run.
 */
namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    using Beltaro.POS9502.BO.LjEtlApi;
    using Beltaro.Tools;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;

    using AttributeRouting.Web.Http;
    
    /// <summary>
    /// LjEtlArquivoWebApiController.
    /// </summary>
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Solicita a carga de entidades "CestNcm".
        /// </summary>
        /// <param name="parametrosCarga">Entidade "ParametrosCarga".</param>
        /// <returns>Retorna um "SubmitResul".</returns>
        [HttpPost]
        [POST("SolicitaCargaCestNcm")]
        public SubmitResult SolicitaCargaCestNcm(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            // The method starts out successful, and later calls overwrite this variable. On
            // success the object returned is the one from whichever call ran last, with
            // ResultObject set at the end.
            var result = new SubmitResult { MensagemErro = string.Empty, Resultado = true };
            var cestNcms = new List<Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm>();

            try
            {
                // The using block disposes the service on every exit, including the early returns
                // inside it.
                using (var lcnSvc = new Beltaro.ETL9001.BO.LjEtlCestNcm.LjEtlCestNcmDomainService { IsSecure = true })
                {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    var entitySearch = new Beltaro.Tools.EntitySearch();
                    var serializedEntitySearch = string.Empty;

                    // An empty filter list reaches the explicit throw. A null list makes Any()
                    // throw ArgumentNullException. Both are caught below and become a failure
                    // result.
                    if (!parametrosCarga.EntityFilters.Any())
                    {
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");
                    }
                    else if (parametrosCarga.EntityFilters.Any(qr => qr.PropertyName == "Id"))
                    {
                        // If any filter targets "Id", only the Id filters are used and every other
                        // filter is ignored. For example, Id values 5 and 7 are joined into the
                        // single string "5, 7".
                        var ids = new List<string>();
                        ids.AddRange(parametrosCarga.EntityFilters.Where(qr => qr.PropertyName == "Id").Select(sl => sl.PropertyValue.ToString()));
                        var idsConsulta = string.Join(", ", ids.Select(sl => sl));

                        // The tokens form one group: ( Id In "5, 7" ).
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "("));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "Id"));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "In"));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idsConsulta.ToString()));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, ")"));
                        entitySearchList.Add(entitySearch);
                        // The service takes the search as a string, so the list holding the single
                        // EntitySearch is serialized.
                        serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
                    }
                    else
                    {
                        // Each filter becomes a group "( Field op Value )", and the groups are
                        // joined with "&&". For example, Loja=3 plus a DataParaTransferencia
                        // filter gives ( Loja == "3" ) && ( DataParaTransferencia >= date ).
                        foreach (var filter in parametrosCarga.EntityFilters.ToList())
                        {
                            // The "&&" goes only between groups, so the first group has no leading
                            // operator.
                            if (entitySearch.Expressions.Count() > 0)
                            {
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));
                            }

                            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "("));
                            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, filter.PropertyName));
                            
                            // The comparison is exact and case-sensitive. Only this property name
                            // gets a ">=" comparison against a DateTime. Every other filter is
                            // compared with "==" against its value as a string.
                            if (filter.PropertyName.Equals("DataParaTransferencia"))
                            {
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, ">="));
                                // Convert.ToDateTime parses with the current culture. An
                                // unparseable value throws FormatException, and a null
                                // PropertyValue throws at ToString(); both are caught below.
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
                            }
                            else
                            {
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
                            }

                            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, ")"));
                        }

                        entitySearchList.Add(entitySearch);
                        serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
                    }

                    cestNcms = lcnSvc.GetCestNcmByEntitySearchNoAssociations(serializedEntitySearch).ToList();

                    // If no rows match, nothing is requested or submitted, and the result stays
                    // successful with no ResultObject.
                    if (cestNcms.Any())
                    {
                        //Gera TabelaLxCest
                        var cargaTabelaLxCest = new Beltaro.POS9502.BO.LjEtlApi.ParametrosCarga();
                        // The dependent load starts from a copy of the caller's parameters. Only
                        // the ETL type and the filters are then replaced.
                        cargaTabelaLxCest.CopyFrom(parametrosCarga);
                        cargaTabelaLxCest.IdEtlTipo = 295;
                        // This builds one Id filter per CestNcm row. A repeated IdCest is repeated
                        // in the "In" list that the called method builds.
                        cargaTabelaLxCest.EntityFilters = cestNcms.Select(sl => new LjEtlApi.EntityFilter { EntityName = "TabelaLxCest", PropertyName = "Id", PropertyValue = sl.IdCest }).ToList();

                        // Since cestNcms is non-empty, there is one filter per row, so this check
                        // passes here.
                        if (cargaTabelaLxCest.EntityFilters.Any())
                        {
                            // This calls the sibling endpoint directly. If it fails, its result is
                            // returned as is, and the NCM load and this method's own submission
                            // are skipped.
                            result = this.SolicitaCargaTabelaLxCest(cargaTabelaLxCest);
                            if (!result.Resultado)
                            {
                                return result;
                            }
                        }

                        //Gera TabelaLxNcm
                        var cargaTabelaLxNcm = new Beltaro.POS9502.BO.LjEtlApi.ParametrosCarga();
                        cargaTabelaLxNcm.CopyFrom(parametrosCarga);
                        cargaTabelaLxNcm.IdEtlTipo = 296;
                        // This works like the CEST step, but uses each row's IdNcm and type 296.
                        cargaTabelaLxNcm.EntityFilters = cestNcms.Select(sl => new LjEtlApi.EntityFilter { EntityName = "TabelaLxNcm", PropertyName = "Id", PropertyValue = sl.IdNcm }).ToList();

                        if (cargaTabelaLxNcm.EntityFilters.Any())
                        {
                            // A failure here returns at once, after the TabelaLxCest load has
                            // already been requested.
                            result = this.SolicitaCargaTabelaLxNcm(cargaTabelaLxNcm);
                            if (!result.Resultado)
                            {
                                return result;
                            }
                        }


                        // When SomenteConsulta is set, no CestNcm batch is submitted and only the
                        // queried rows are returned.
                        if (!parametrosCarga.SomenteConsulta)
                        {
                            // The batch size falls back to 10 when no configured value is found.
                            var qtdeRegistros = 10;
                            var ljLxEtlTipo = new Beltaro.POS9502.BO.LjEtlApi.LjLxEtlTipo();

                            using (var api = new Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService { IsSecure = true })
                            {
                                // The batch size comes from the configuration of type 295. The
                                // submission below uses parametrosCarga.IdEtlTipo instead.
                                var tiposEtl = api.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == 295).ToList();

                                if (tiposEtl.Any())
                                {
                                    // With no matching type, the default-constructed instance is
                                    // kept, and its TotalRegistrosArquivo decides the size,
                                    // falling back to 10 if it is null.
                                    ljLxEtlTipo = tiposEtl.FirstOrDefault();
                                }

                                qtdeRegistros = ljLxEtlTipo.TotalRegistrosArquivo ?? 10;
                            }

                            // Rows are grouped by index / qtdeRegistros. With 25 rows and a size
                            // of 10, indexes 0–9, 10–19 and 20–24 form batches of 10, 10 and 5,
                            // submitted in that order.
                            foreach (var group in from i in cestNcms.Select((i, index) => new { i, index }) group i.i by i.index / qtdeRegistros)
                            {
                                byte[] binaryListSubfamilia = null;
                                var result1 = group.ToList();

                                // Every item must be a Beltaro.Data.Entity, or the Cast throws
                                // when enumerated, which is caught below.
                                var cestNcmEntity = result1.Cast<Beltaro.Data.Entity>();
                                // Each batch is binary-serialized as a List of
                                // Beltaro.Data.Entity.
                                var serialize = SolsaDex.Tools.Serialization.BinarySerializer<List<Beltaro.Data.Entity>>.Serialize(cestNcmEntity.ToList());

                                // The zip entry is named from the upper-cased type name, giving
                                // "CESTNCM.XML".
                                binaryListSubfamilia = SolsaDex.Tools.Compression.Zip.Compress(serialize, string.Format("{0}.XML", typeof(Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm).Name.ToUpper()));

                                // QtdeRegistros is the size of this batch, not the total. The
                                // other fields come from the original request.
                                var submitLjEtlArquivoParametros = new LjEtlApi.SubmitLjEtlArquivoParametros()
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = binaryListSubfamilia,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = cestNcmEntity.Count()
                                };

                                // The loop stops at the first failed batch. Batches sent before it
                                // are not undone here.
                                result = this.SubmitLjEtlArquivo(submitLjEtlArquivoParametros);
                                if (!result.Resultado)
                                {
                                    return result;
                                }
                            }
                        }

                        // Set only when rows were found. It replaces any ResultObject the last
                        // sub-call put on the same result object.
                        result.ResultObject = cestNcms;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failure result carrying the text from
                // GetCompleteMessage. The object changed may be one returned by an earlier
                // sub-call.
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteMessage();
            }

            return result;
        }

        /// <summary>
        /// Solicita a carga de entidades "TabelaLxCest".
        /// </summary>
        /// <param name="parametrosCarga">Entidade "ParametrosCarga".</param>
        /// <returns>Retorna um "SubmitResul".</returns>
        [POST("SolicitaCargaTabelaLxCest")]
        [HttpPost]
        public SubmitResult SolicitaCargaTabelaLxCest(LjEtlApi.ParametrosCarga parametrosCarga)
        {
            // This follows the same filter, query and batch flow as SolicitaCargaCestNcm, but it
            // has no dependent loads.
            var result = new SubmitResult { MensagemErro = string.Empty, Resultado = true };
            var tabelaCest = new List<Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest>();

            try
            {
                using (var lcnSvc = new Beltaro.ETL9001.BO.LjEtlCestNcm.LjEtlCestNcmDomainService { IsSecure = true })
                {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    var entitySearch = new Beltaro.Tools.EntitySearch();
                    var serializedEntitySearch = string.Empty;

                    // Empty or null filters fail here and end up as a failure result from the
                    // catch below.
                    if (!parametrosCarga.EntityFilters.Any())
                    {
                        throw new Exception("O Filtro para a geração da carga é obrigatório.");
                    }
                    else if (parametrosCarga.EntityFilters.Any(qr => qr.PropertyName == "Id"))
                    {
                        // As above, any "Id" filter switches to a single "In" search over all Id
                        // values and ignores other filters. When called from SolicitaCargaCestNcm,
                        // that is always the case.
                        var ids = new List<string>();
                        ids.AddRange(parametrosCarga.EntityFilters.Where(qr => qr.PropertyName == "Id").Select(sl => sl.PropertyValue.ToString()));
                        var idsConsulta = string.Join(", ", ids.Select(sl => sl));

                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "("));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "Id"));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "In"));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, idsConsulta.ToString()));
                        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, ")"));
                        entitySearchList.Add(entitySearch);
                        serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
                    }
                    else
                    {
                        // Non-Id filters are ANDed as "( Field == value )" groups, and
                        // DataParaTransferencia uses ">=" with a parsed DateTime.
                        foreach (var filter in parametrosCarga.EntityFilters.ToList())
                        {
                            if (entitySearch.Expressions.Count() > 0)
                            {
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "&&"));
                            }

                            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, "("));
                            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, filter.PropertyName));

                            if (filter.PropertyName.Equals("DataParaTransferencia"))
                            {
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, ">="));
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));
                            }
                            else
                            {
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));
                            }
                            entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Condition, ")"));
                        }

                        entitySearchList.Add(entitySearch);
                        serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
                    }

                    // This queries TabelaLxCest rows without associations using the serialized
                    // search.
                    tabelaCest = lcnSvc.GetTabelaLxCestByEntitySearchNoAssociations(serializedEntitySearch).ToList();

                    // With no rows found, nothing is submitted and a successful result without
                    // ResultObject is returned.
                    if (tabelaCest.Any())
                    {
                        if (!parametrosCarga.SomenteConsulta)
                        {
                            var qtdeRegistros = 10;
                            var ljLxEtlTipo = new Beltaro.POS9502.BO.LjEtlApi.LjLxEtlTipo();

                            using (var api = new Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService { IsSecure = true })
                            {
                                // Unlike the CestNcm method, the batch size here comes from the
                                // request's own ETL type. That is 295 when called from
                                // SolicitaCargaCestNcm.
                                var tiposEtl = api.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == parametrosCarga.IdEtlTipo).ToList();

                                if (tiposEtl.Any())
                                {
                                    ljLxEtlTipo = tiposEtl.FirstOrDefault();
                                }

                                // A null TotalRegistrosArquivo gives batches of 10.
                                qtdeRegistros = ljLxEtlTipo.TotalRegistrosArquivo ?? 10;
                            }

                            // Rows are split in order into consecutive batches of qtdeRegistros,
                            // and the last batch holds the remainder.
                            foreach (var group in from i in tabelaCest.Select((i, index) => new { i, index }) group i.i by i.index / qtdeRegistros)
                            {
                                byte[] binaryListSubfamilia = null;
                                var result1 = group.ToList();

                                // Enumerating the Cast throws InvalidCastException for any row
                                // that is not a Beltaro.Data.Entity, and the catch below turns
                                // that into a failure result.
                                var fornSubEntity = result1.Cast<Beltaro.Data.Entity>();
                                var serialize = SolsaDex.Tools.Serialization.BinarySerializer<List<Beltaro.Data.Entity>>.Serialize(fornSubEntity.ToList());

                                // Each batch is zipped under the entry name "TABELALXCEST.XML".
                                binaryListSubfamilia = SolsaDex.Tools.Compression.Zip.Compress(serialize, string.Format("{0}.XML", typeof(Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest).Name.ToUpper()));

                                var submitLjEtlArquivoParametros = new LjEtlApi.SubmitLjEtlArquivoParametros()
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = binaryListSubfamilia,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = fornSubEntity.Count()
                                };

                                // Each batch is submitted separately. A failed submission returns
                                // at once and leaves earlier batches in place.
                                result = this.SubmitLjEtlArquivo(submitLjEtlArquivoParametros);
                                if (!result.Resultado)
                                {
                                    return result;
                                }
                            }
                        }

                        // On success the result carries all queried rows, not just the last batch.
                        result.ResultObject = tabelaCest;
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, the services or serialization all end here as Resultado
                // false with the exception's complete message.
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteMessage();
            }

            return result;
        }
    }
}
