/*
 * This controller exposes a single POST action that looks up ETL file records matching a store
 * code, version and priority, optionally narrowed by a prefix on DescEad. It builds one
 * EntitySearch as a flat sequence of field, operator, value and condition expressions, serializes
 * it and hands it to the paged query of LjEtlApiDomainService. A purge parameter read through
 * LjEtlPingDomainService decides whether file ids already listed as processed are excluded.
 * Failures are caught and reported inside the returned QueryResult rather than thrown to the
 * caller.
 */
using AttributeRouting.Web.Http;
using Beltaro.POS9502.BO.LjEtlApi;
using Beltaro.POS9502.BO.LjEtlPing;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    [RoutePrefix("api/LjEtlArquivoWebApi")]
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        [POST("GetLjEtlArquivo")]
        [HttpPost]
        public QueryResult GetLjEtlArquivo(QueryParametros parametrosEntrada)
        {
            // The result starts out as a success with an empty message; only the catch block turns
            // it into a failure.
            QueryResult ret = new QueryResult();
            ret.MensagemErro = string.Empty;
            ret.Resultado = true;
            IEnumerable<QueryResultFiles> etlArquivoList = null;

            try
            {
                // Each filter is a Field/Operator/Value triple, and triples are joined by "&&"
                // condition entries added between them, so the order of the Add calls below is
                // part of the query.
                List<EntitySearch> entities = new List<EntitySearch>();
                EntitySearch es = new EntitySearch();

                es.Expressions.Add(new EntitySearchExpression("Field", "CodigoFilialFk"));
                es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.CodigoLoja));

                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", "Versao"));
                es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.Versao));

                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", "Prioridade"));
                es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.Prioridade));

                // The Bo filter applies only when the property exists and is neither null nor
                // empty. Its value gets a trailing "%", so "ABC" becomes "ABC%" and matches
                // DescEad values starting with ABC.
                if ((parametrosEntrada.ExistsProperty("Bo")) && (!ObjectExtension.IsNullOrEmpty(parametrosEntrada.Bo)))
                {
                    es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                    es.Expressions.Add(new EntitySearchExpression("Field", "DescEad"));
                    es.Expressions.Add(new EntitySearchExpression("Operator", "like"));
                    es.Expressions.Add(new EntitySearchExpression("Value", string.Format("{0}%", parametrosEntrada.Bo)));
                }

                bool buscaEtlArquivoProcessado = false;
                using (LjEtlPingDomainService lperDomain = new LjEtlPingDomainService())
                {
                    // FirstOrDefault yields null when no parameter has this name, which the IsNull
                    // check handles; TrimEnd lets a stored name with trailing padding still match.
                    var parametroExpurgo = lperDomain.GetParametrosNoAssociations()
                                              .Where(pe => pe.Parametro.TrimEnd() == "ETL_ATIVA_EXPURGO")
                                              .FirstOrDefault();

                    if (!parametroExpurgo.IsNull())
                    {
                        // Only ".T.", compared after trimming and upper-casing, turns the
                        // exclusion on; any other value leaves it off.
                        buscaEtlArquivoProcessado = (parametroExpurgo.ValorAtual.Trim().ToUpper() == ".T.") ? true : false;
                    }
                }

                if (buscaEtlArquivoProcessado)
                {
                    using (LjEtlApiDomainService letlProcDomain = new LjEtlApiDomainService())
                    {
                        var pkEtlArquivoList = letlProcDomain.GetLjEtlArquivoProcessadoNoAssociations().Select(qr => qr.IdEtlArquivo).ToList();
                        // With no processed ids, nothing is added, so no empty parenthesised group
                        // ends up in the search.
                        if (pkEtlArquivoList.Count > 0)
                        {
                            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "("));

                            int nextIndex = 0;
                            foreach (var idEtlArquivo in pkEtlArquivoList)
                            {
                                // For processed ids 5 and 9 this builds ( IdEtlArquivo != 5 &&
                                // IdEtlArquivo != 9 ), leaving out every processed file. The
                                // connector is skipped before the first id so the group does not
                                // open with "&&".
                                if (nextIndex > 0) es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEtlArquivo"));
                                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "!="));
                                es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlArquivo));

                                nextIndex++;
                            }
                            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, ")"));
                        }
                    }
                }

                entities.Add(es);

                // Both branches run the same query; they differ only in whether XmlArquivo is
                // copied into each result.
                if (parametrosEntrada.ConteudoArquivo)
                {
                    using (LjEtlApiDomainService letlDomain = new LjEtlApiDomainService())
                    {
                        // The search list is serialized to a string and passed with 0 and 10 as
                        // the paging arguments. ToList forces the query to run before the domain
                        // service is disposed at the end of the using block.
                        etlArquivoList = letlDomain.GetPagedLjEtlArquivo(SerializationManager<List<EntitySearch>>.ObjectToString(entities), 0, 10).Select(it => new QueryResultFiles()
                        {
                            IdEtlArquivo = it.IdEtlArquivo,
                            IdEtlTipo = it.IdEtlTipo,
                            CodigoFilialFk = it.CodigoFilialFk,
                            XmlArquivo = it.XmlArquivo,
                            DescEtlTipo = it.DescEtlTipo,
                            DescEad = it.DescEad,
                            DescEadDestino = it.DescEadDestino,
                            Processado = it.Processado
                        }).ToList();
                    }
                }
                else
                {
                    using (LjEtlApiDomainService letlDomain = new LjEtlApiDomainService())
                    {
                        // XmlArquivo is not set here, so callers that do not ask for file content
                        // get it left at its default value.
                        etlArquivoList = letlDomain.GetPagedLjEtlArquivo(SerializationManager<List<EntitySearch>>.ObjectToString(entities), 0, 10).Select(it => new QueryResultFiles()
                        {
                            IdEtlArquivo = it.IdEtlArquivo,
                            IdEtlTipo = it.IdEtlTipo,
                            CodigoFilialFk = it.CodigoFilialFk,
                            DescEtlTipo = it.DescEtlTipo,
                            DescEad = it.DescEad,
                            DescEadDestino = it.DescEadDestino,
                            Processado = it.Processado
                        }).ToList();
                    }
                }

                ret.QueryResultFilesList = etlArquivoList;
            }
            catch (Exception ex)
            {
                ret.Resultado = false;
                // The message starts with a fixed Portuguese prefix followed by whatever
                // GetCompleteMessage extracts from the exception.
                ret.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro durante a consulta dos pacotes na retaguarda: \r\n");
            }
            finally
            {
                // This only clears the method's local parameter; the caller's object and the
                // returned result are not affected.
                parametrosEntrada = null;
            }

            return ret;
        }
    }
}
