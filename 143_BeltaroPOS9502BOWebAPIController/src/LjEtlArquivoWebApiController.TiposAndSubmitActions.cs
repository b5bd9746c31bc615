/*
 * Exposes HTTP endpoints that read ETL type settings from the back office and insert ETL file
 * records sent by a store. Each action creates its own LjEtlApiDomainService, uses it and disposes
 * it, so the actions share no state. Every action starts from a success result. Any exception is
 * caught and turned into Resultado false plus a message from GetCompleteMessage, instead of
 * escaping the action. The GET actions turn entity queries into QueryResultTypes lists. The two
 * submit actions build an LjEtlArquivo, queue it as an insert and save it, while SubmitParametros
 * passes its fields on to SubmitParameters.
 */
namespace Beltaro.POS9502.BO.WebAPI.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Http;
    using AttributeRouting.Web.Http;
    using Beltaro.POS9502.BO.LjEtlApi;
    using Beltaro.Tools;
using System.Text;

    /// <summary>
    /// Serviço RESTful que possibilita o envio de movimentações da loja para a retaguarda.
    /// </summary>
    public partial class LjEtlArquivoWebApiController : ApiController
    {
        /// <summary>
        /// Método GET que consulta as informações dos controles de ETL na retaguarda.
        /// </summary>
        /// <returns>Resultado da consulta.</returns>
        [HttpGet]
        [GET("GetLjLxEtlTipo")]
        public QueryResult GetLjLxEtlTipo()
        {
            // Starts optimistic: only the catch block below sets Resultado to false, so a call
            // that finishes without throwing reports success even if the list is empty.
            QueryResult result = new QueryResult();
            result.MensagemErro = string.Empty;
            result.Resultado = true;

            // Stays null unless ToList finishes, so on failure QueryResultTypesList is never
            // assigned.
            IEnumerable<QueryResultTypes> resultTypes = null;
            try
            {
                using (Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService dbContext = new Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService())
                {
                    // The query is deferred, so nothing runs against the store until ToList is
                    // called.
                    System.Linq.IQueryable<LjLxEtlTipo> ComponentItems = dbContext.GetLjLxEtlTipoNoAssociations();

                    // The projection maps each LjLxEtlTipo row to one QueryResultTypes item, and
                    // only the properties listed here are filled in.
                    var response = from it in ComponentItems
                        select new QueryResultTypes
                        {
                            DataHoraUltimoLote = it.DataHoraUltimoLote,
                            DescEad = (string)it.DescEad,
                            DescEadDestino = (string)it.DescEadDestino,
                            DescEtlTipo = (string)it.DescEtlTipo,
                            IdEtlTipo = (short)it.IdEtlTipo,
                            ExcluiProcessoConcluido = (bool)it.ExcluiProcessoConcluido,
                            Inativo = (bool)it.Inativo,
                            IndicaSomenteMaster = (bool)it.IndicaSomenteMaster,
                            IndSomenteEntidadePrincipal = (bool)it.IndSomenteEntidadePrincipal,
                            Origem = (byte)it.Origem,
                            PeriodoFechamentoLote = (int?)it.PeriodoFechamentoLote,
                            TotalRegistrosArquivo = it.TotalRegistrosArquivo,
                            CtrlEmpresa = it.CtrlEmpresa,
                            CtrlRede = it.CtrlRede,
                            CtrlFilial = it.CtrlFilial,
                            InicioProcessamentoLote = (decimal)it.InicioProcessamentoLote,
                            FimProcessamentoLote = (decimal)it.FimProcessamentoLote,
                            Ordem = (int?)it.Ordem
                           
                        };

                    // Recupera os dados resultantes da consulta.
                    resultTypes = response.ToList();
                }

                // Assigned only after the using block has closed, once the list is already in
                // memory and no longer needs the disposed context.
                result.QueryResultTypesList = resultTypes;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                // The message is built with a fixed prefix plus the exception detail, and the
                // caller reads it from the payload rather than from an exception.
                result.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro durante a consulta dos tipos na retaguarda: \r\n");
            }

            return result;
        }
        
        [GET("GetLjEtlTipoComponente")]
        [HttpGet]
        public QueryResult GetLjEtlTipoComponente()
        {
            // Same result pattern as GetLjLxEtlTipo: success by default, and only an exception
            // changes it.
            QueryResult result = new QueryResult();
            result.MensagemErro = string.Empty;
            result.Resultado = true;

            IEnumerable<QueryResultTypes> resultTypes = null;
            try
            {
                using (Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService dbContext = new Beltaro.POS9502.BO.LjEtlApi.LjEtlApiDomainService())
                {
                    // Reads component rows rather than type rows; they map onto the same
                    // QueryResultTypes contract.
                    System.Linq.IQueryable<LjEtlTipoComponente> ComponentItems = dbContext.GetLjEtlTipoComponenteNoAssociations();

                    var response = from it in ComponentItems
                                   select new QueryResultTypes
                                   {
                                       // Only the component fields are set here; type-level fields
                                       // such as DataHoraUltimoLote stay at their defaults in
                                       // these items.
                                       IdEtlTipoComponente = (short)it.IdEtlTipoComponente,
                                       IdEtlTipo = (short)it.IdEtlTipo,
                                       DescEad = (string)it.DescEad,
                                       DescEadDestino = (string)it.DescEadDestino,
                                       Inativo = (bool)it.Inativo,
                                       Versao = (string)it.Versao
                                   };

                    // Recupera os dados resultantes da consulta.
                    resultTypes = response.ToList();
                }

                // Runs only when the query and ToList have succeeded.
                result.QueryResultTypesList = resultTypes;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro durante a consulta dos tipos na retaguarda: \r\n");
            }

            return result;
        }

        /// <summary>
        /// Método POST que envia os dados parametrizados como pacote de ETL para a retaguarda.
        /// O parametro passado é convertido em objeto e avaliado se está completo e de acordo com a regra de negócio.
        /// </summary>
        /// <param name="parametrosEntrada">Dados parametrizados que serão repassados como pacote de ETL.</param>
        /// <returns>Resultado da operação no outro lado da cerca.</returns>
        [HttpPost]
        [POST("SubmitLjEtlArquivo")]
        public SubmitResult SubmitLjEtlArquivo(SubmitLjEtlArquivoParametros parametrosEntrada)
        {
            // Same result pattern as the query actions: a failure shows up only through Resultado
            // and MensagemErro.
            SubmitResult response = new SubmitResult();
            response.MensagemErro = string.Empty;
            response.Resultado = true;

            // Declared outside the try so the finally block can dispose it; it stays null if the
            // constructor throws.
            LjEtlApiDomainService dbContext = null;
            try
            {
                dbContext = new LjEtlApiDomainService();
                LjEtlArquivo entity = new LjEtlArquivo();

                // Every access to parametrosEntrada is inside the try, so a null request body ends
                // in the catch block as a failed result.
                entity.CodigoFilialFk = parametrosEntrada.CodigoLoja;
                // Uses the server's local clock, not a time supplied by the store.
                entity.DataHoraCriacao = DateTime.Now;
                entity.IdEtlTipo = parametrosEntrada.IdEtlTipo;
                entity.Processado = 1;
                // The raw bytes are decoded as Windows-1252 text and stored as the XML string; a
                // null array makes GetString throw, which is reported through the catch block.
                entity.XmlArquivo = Encoding.GetEncoding(1252).GetString(parametrosEntrada.ItemComprimido);
                entity.Versao = parametrosEntrada.Versao;
                entity.PrefixoErpOrigem = parametrosEntrada.PrefixoErpOrigem;
                entity.Prioridade = parametrosEntrada.Prioridade;
                entity.QtdeRegistros = parametrosEntrada.QtdeRegistros;
                // Queues the entity as an insert; nothing is written until SaveCustomChanges runs
                // on the next line.
                dbContext.AddCustomChanges(entity, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);

                // Salvando alterações.
                dbContext.SaveCustomChanges();
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                // The message is returned to the caller and the exception is not rethrown.
                response.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro ao submeter a movimentação de Loja na retaguarda: ");
            }
            finally
            {
                // Guards against the case where the context was never created; otherwise the
                // context is always disposed, on success or failure.
                if (dbContext != null)
                {
                    dbContext.Dispose();
                }
            }

            return response;
        }

        [POST("SubmitLjEtlLogLoja")]
        [HttpPost]
        public SubmitResult SubmitLjEtlLogLoja(SubmitLjEtlArquivoParametros parametrosEntrada)
        {
            SubmitResult response = new SubmitResult();
            response.MensagemErro = string.Empty;
            response.Resultado = true;

            LjEtlApiDomainService dbContext = null;
            try
            {
                dbContext = new LjEtlApiDomainService();
                // The log submission creates the same LjEtlArquivo entity type as
                // SubmitLjEtlArquivo and takes the same parameter type.
                LjEtlArquivo entity = new LjEtlArquivo();

                entity.CodigoFilialFk = parametrosEntrada.CodigoLoja;
                entity.DataHoraCriacao = DateTime.Now;
                entity.IdEtlTipo = parametrosEntrada.IdEtlTipo;
                entity.Processado = 1;
                entity.XmlArquivo = Encoding.GetEncoding(1252).GetString(parametrosEntrada.ItemComprimido);
                entity.Versao = parametrosEntrada.Versao;
                entity.PrefixoErpOrigem = parametrosEntrada.PrefixoErpOrigem;
                entity.Prioridade = parametrosEntrada.Prioridade;
                // Unlike SubmitLjEtlArquivo, QtdeRegistros is not copied from the request before
                // the insert is queued.
                dbContext.AddCustomChanges(entity, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);

                // Salvando alterações.
                dbContext.SaveCustomChanges();
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                // Uses the same error prefix as SubmitLjEtlArquivo, so the message text does not
                // show which of the two endpoints failed.
                response.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro ao submeter a movimentação de Loja na retaguarda: ");
            }
            finally
            {
                // Same disposal guard as in SubmitLjEtlArquivo.
                if (dbContext != null)
                {
                    dbContext.Dispose();
                }
            }

            return response;
        }

        [HttpPost]
        [POST("SubmitParametros")]
        public SubmitResult SubmitParametros(SubmitParametros parametrosEntrada)
        {
            SubmitResult response = new SubmitResult();
            response.MensagemErro = string.Empty;
            response.Resultado = true;

            try
            {
                // Four fields of the request are passed on one by one; any exception they raise,
                // including one from a null request, is reported below.
                SubmitParameters(parametrosEntrada.CodigoLoja, 
                    parametrosEntrada.Parametro, 
                    parametrosEntrada.DescParametro, 
                    parametrosEntrada.ValorAtual);
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                // Any exception thrown by SubmitParameters is caught here and turned into a failed
                // result with this prefix.
                response.MensagemErro = ex.GetCompleteMessage("Ocorreu o seguinte erro ao submeter o parametro na retaguarda: ");
            }

            // Returns the result in both cases; callers must check Resultado to know whether the
            // parameter was accepted.
            return response;
        }

    }
}
