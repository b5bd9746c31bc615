/*
 * Handles a POST request that loads TabelaLxNcm records matching caller-supplied filters. Unless
 * the caller asks only to query, it also packs those records into compressed batches and sends
 * each batch to the ETL through the controller's SubmitLjEtlArquivo. The filters are turned into
 * one EntitySearch expression list, which is serialized into the condition string the domain
 * service searches with. The batch size comes from the LjLxEtlTipo row whose IdEtlTipo matches the
 * request, falling back to 10. Any exception is caught and returned as a failed SubmitResult
 * carrying the exception's message.
 */
using System;
using System.Linq;
using System.Web.Http;
using AttributeRouting.Web.Http;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.Tools;
using SolsaDex.Tools.Serialization;
using Beltaro.ETL9001.BO.LjEtlCestNcm;
using Beltaro.Data;
using SolsaDex.Tools.Compression;
using System.Collections.Generic;

namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        #region Carga da TabelaLxNcm

        /// <summary>
        /// Carga da Tabela TabelaLxNcm
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [POST("SolicitaCargaTabelaLxNcm")]
        public SubmitResult SolicitaCargaTabelaLxNcm(ParametrosCarga parametrosCarga)
        {
            #region Inicialização das variáveis

            // The result starts out successful with a null ResultObject, and it is returned that
            // way when no records match.
            var lxResult = new SubmitResult() { ResultObject = null, Resultado = true, MensagemErro = "" };
            var tabelaLxNcms = new List<TabelaLxNcm>();
            var actualEntitySearchs = new List<EntitySearch>();
            var actualEntitySearch = new EntitySearch();
            var condition = string.Empty;
            var QueryId = new List<string>();
            #endregion
            try
            {
                using (var ljEtlCestNcmApplication = new LjEtlCestNcmDomainService() { IsSecure = true })
                {


                    #region Código para realizar a busca dos TabelaLxNcms

                    actualEntitySearchs = new List<EntitySearch>();
                    actualEntitySearch = new EntitySearch();

                    condition = string.Empty;

                    #region Aplica os filtros na entidade de busca

                    // An empty filter list throws here. The catch below returns that as a failed
                    // result with this message, so a request without filters never runs an
                    // unfiltered load.
                    if (!parametrosCarga.EntityFilters.Any())
					{
						throw new Exception("O Filtro para a geração da carga é obrigatório.");
					}
                    else
                    {

                        #region Caso possua o Id como filtro coloca como um IN na pesquisa

                        // When any filter targets Id, every other filter is ignored and only the
                        // Id values build the search.
                        if (parametrosCarga.EntityFilters.Any(qr => qr.PropertyName == "Id"))
                        {
                            #region Monta a pesquisa com todos os Ids informados

                            // Every Id filter contributes its value. For example, Ids 3 and 7 give
                            // ws = "3, 7" and the expression ( Id In "3, 7" ).
                            QueryId.AddRange(parametrosCarga.EntityFilters.Where(qr => qr.PropertyName == "Id").Select(sl => sl.PropertyValue.ToString()));

                            var ws = string.Join(", ", QueryId.Select(sl => sl));

                            actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));
                            actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Id"));
                            actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "In"));
                            actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ws.ToString()));
                            actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));

                            actualEntitySearchs.Add(actualEntitySearch);

                            condition = SerializationManager<List<EntitySearch>>.ObjectToString(actualEntitySearchs);

                            #endregion

                        }
                        else
                        {
                            // Each filter becomes its own parenthesised group, and every group
                            // after the first is prefixed with &&. Filters A=x and B=y therefore
                            // produce ( A == x ) && ( B == y ), so a record must match all of
                            // them.
                            foreach (var filter in parametrosCarga.EntityFilters.ToList())
                            {

                                if (actualEntitySearch.Expressions.Count() > 0)
                                {
                                    actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                                }

                                actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));

                                actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, filter.PropertyName));

                                // DataParaTransferencia is compared with >=, so records from that
                                // date onward match. Its value is converted to DateTime, and a
                                // value that cannot be converted throws and ends up as a failed
                                // result.
                                if (filter.PropertyName.Equals("DataParaTransferencia"))
                                {
                                    actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ">="));
                                    actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Convert.ToDateTime(filter.PropertyValue.ToString())));

                                }
                                else
                                {
                                    // Every other property is compared for equality against the
                                    // value's string form.
                                    actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                                    actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, filter.PropertyValue.ToString()));

                                }

                                actualEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                            }

                            actualEntitySearchs.Add(actualEntitySearch);

                            condition = SerializationManager<List<EntitySearch>>.ObjectToString(actualEntitySearchs);
                        }

                        #endregion

                    }


                    #endregion

                    // The condition holds a serialized list with exactly one EntitySearch, built
                    // by whichever branch ran above.
                    tabelaLxNcms = ljEtlCestNcmApplication.GetTabelaLxNcmByEntitySearchNoAssociations(condition).ToList();

                    #endregion

                    // With no matching records nothing is submitted, and the initial successful
                    // result with a null ResultObject is returned.
                    if (tabelaLxNcms.Any())
                    {

                        // With SomenteConsulta set, file generation is skipped and the matched
                        // records are still returned in ResultObject.
                        if (!parametrosCarga.SomenteConsulta)
                        {

                            #region Gera o arquivo de carga de TabelaLxNcm e os envia para o ETL

                            #region Buscas no LJLxEtlTipo

                            // NumRegistro is a byte, so a batch can never hold more than 255
                            // records.
                            var NumRegistro = Convert.ToByte(10);
                            var ljLxEtlTipo = new Beltaro.POS9502.BO.LjEtlApi.LjLxEtlTipo();
                            using (var ljEtlApiApplication = new LjEtlApiDomainService() { IsSecure = true })
                            {
                                var ljLxEtlTipos = ljEtlApiApplication.GetLjLxEtlTipo().Where(qr => qr.IdEtlTipo == parametrosCarga.IdEtlTipo).ToList();
                                if (ljLxEtlTipos.Any())
                                {
                                    // Only the first LjLxEtlTipo matching IdEtlTipo is used. If
                                    // none matches, the freshly constructed LjLxEtlTipo is read
                                    // below, so its TotalRegistrosArquivo decides the batch size.
                                    ljLxEtlTipo = ljLxEtlTipos.FirstOrDefault();
                                }

                                // A null TotalRegistrosArquivo falls back to 10 records per file.
                                NumRegistro = ljLxEtlTipo.TotalRegistrosArquivo ?? 10;


                            }
                            #endregion

                            #region Realiza a criação do arquivo


                            // Each record's position is integer-divided by NumRegistro to form the
                            // batches. For example, 23 records with NumRegistro 10 give keys 0, 1
                            // and 2 holding 10, 10 and 3 records, and each batch becomes one file.
                            foreach (var arquivo in tabelaLxNcms
                                            .Select((i, index) => new { i, index })
                                            .GroupBy(group => group.index / NumRegistro, element => element.i)
                                            .ToArray())
                            {
                                byte[] itemComprimido = null;

                                // The records are cast to Entity so the batch is serialized as a
                                // List<Entity>.
                                var entityByEnumerable = arquivo.ToList().Cast<Entity>();
                                var serializedObject = BinarySerializer<List<Entity>>.Serialize(entityByEnumerable.ToList());
                                // The serialized bytes are zipped under the entry name
                                // "TABELALXNCM.XML", built from the type name in upper case.
                                itemComprimido = Zip.Compress(serializedObject, string.Format("{0}.XML", typeof(TabelaLxNcm).Name.ToUpper()));


                                // Store, ETL type, ERP prefix, priority and version are copied
                                // from the request. QtdeRegistros carries only this batch's record
                                // count.
                                var parametrosCargaLjTabelaDePreco = new SubmitLjEtlArquivoParametros
                                {
                                    CodigoLoja = parametrosCarga.CodigoLoja,
                                    IdEtlTipo = parametrosCarga.IdEtlTipo,
                                    ItemComprimido = itemComprimido,
                                    PrefixoErpOrigem = parametrosCarga.PrefixoErpOrigem,
                                    Prioridade = parametrosCarga.Prioridade,
                                    Versao = parametrosCarga.Versao,
                                    QtdeRegistros = entityByEnumerable.Count()
                                };

                                // Each batch is submitted separately, and lxResult is overwritten
                                // by every submission.
                                lxResult = SubmitLjEtlArquivo(parametrosCargaLjTabelaDePreco);

                                // The first failing submission stops the loop and returns its
                                // result. Batches submitted before it are not undone.
                                if (!lxResult.Resultado)
                                {
                                    return lxResult;
                                }
                            }

                            #endregion

                            #endregion
                        }

                        // ResultObject receives all matched records, both after every batch is
                        // accepted and in query-only mode.
                        lxResult.ResultObject = tabelaLxNcms;
           

                    }
                }   
            }
            catch (Exception ex)
            {
                // The exception's complete message is returned to the caller instead of
                // propagating out of the endpoint.
                lxResult.Resultado = false;
                lxResult.MensagemErro = ex.GetCompleteMessage();
            }
            return lxResult;
        }
        #endregion


    }

}
