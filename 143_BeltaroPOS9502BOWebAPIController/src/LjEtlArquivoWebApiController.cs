/*
 * Exposes a POST endpoint that looks up ETL file records matching a store code, file id, version
 * and priority taken from the request body. The four equality tests are built as a single search
 * filter, serialized, and passed to the domain service together with the paging arguments 0 and
 * 10. Each returned record is copied into a QueryResultFiles item, and the list is wrapped in a
 * QueryResult. Any exception is caught and reported through the result's flag and message instead
 * of being rethrown.
 */
using AttributeRouting;
using AttributeRouting.Web.Http;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using Beltaro.POS9502.BO.LjEtlApi;

namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Retorna os arquivos da loja, com a informação se ele está ou não processado
        /// </summary>
        /// <param name="parametrosEntrada"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("GetConteudoLjEtlArquivo")]
        public LjEtlApi.QueryResult GetConteudoLjEtlArquivo(QueryParametros parametrosEntrada)
        {
            // The result starts out as a success with an empty message, and only the catch block
            // changes it, so callers should check Resultado before reading the file list.
            QueryResult queryResult = new QueryResult();
            queryResult.MensagemErro = string.Empty;
            queryResult.Resultado = true;
            IEnumerable<QueryResultFiles> queryResultFilesList = null;

            try
            {
                // Each condition is a Field/Operator/Value triple, and a Condition entry of "&&"
                // joins each triple to the next, giving CodigoFilialFk == CodigoLoja &&
                // IdEtlArquivo == IdEtlArquivo && Versao == Versao && Prioridade == Prioridade.
                List<EntitySearch> searchs = new List<EntitySearch>();
                EntitySearch search = new EntitySearch();

                search.Expressions.Add(new EntitySearchExpression("Field", "CodigoFilialFk"));
                search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                // A null request body throws a NullReferenceException here, which the catch block
                // turns into a failed result.
                search.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.CodigoLoja));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                search.Expressions.Add(new EntitySearchExpression("Field", "IdEtlArquivo"));
                search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.IdEtlArquivo));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                search.Expressions.Add(new EntitySearchExpression("Field", "Versao"));
                search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.Versao));
                search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));

                search.Expressions.Add(new EntitySearchExpression("Field", "Prioridade"));
                search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                // The last triple has no trailing Condition entry, so a new filter added after it
                // needs an "&&" entry placed before its own triple.
                search.Expressions.Add(new EntitySearchExpression("Value", parametrosEntrada.Prioridade));

                searchs.Add(search);

                using (LjEtlApiDomainService domainService = new LjEtlApiDomainService())
                {
                    // ToList runs the lazy Select while the service is still open inside the using
                    // block, so nothing is enumerated after the service has been disposed.
                    queryResultFilesList = 
                        domainService.GetPagedLjEtlArquivo(SerializationManager<List<EntitySearch>>.ObjectToString(searchs), 0, 10)
                            .Select(it => new QueryResultFiles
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

                // The list is attached only after the query finishes without an exception.
                queryResult.QueryResultFilesList = queryResultFilesList;
            }
            catch (Exception ex)
            {
                queryResult.Resultado = false;
                // The exception is not rethrown, so the endpoint still returns a response body,
                // with Resultado set to false and the error text in MensagemErro.
                queryResult.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro durante a consulta dos pacotes na retaguarda: \r\n");
            }
            finally
            {
                parametrosEntrada = null;
            }

            return queryResult;
        }
    }
}
