/*
 * Exposes read-only queries over the ETL process, file and statistics tables for the Processador
 * monitor, each returning an IQueryable that projects entity rows into service types without
 * running the query. Every guarded query uses the same pattern: unless the instance is already
 * marked IsSecure, it runs its automatic authorization attribute by hand whenever the current
 * service operation is neither the method itself nor its Json counterpart. It then sets IsSecure,
 * so later calls on the same instance skip the check. Each Json method only delegates to its
 * non-Json partner, so both names share one guard and one projection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using System.Transactions;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Monitor
{
    /// <summary>
    ///   Implementa os métodos expostos via serviço para o monitor do Processador.
    /// </summary>
    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region Métodos Públicos - Domain Service

        /// <summary>
        ///   Obtém a lista de processo Ljs do cliente de acordo com os filtros fornecidos.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLProcesso.</returns>
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcesso()
        {
            // IsSecure is shared by every query on this instance, so once any guard here has
            // authorized by hand, all the other guards are skipped too.
            if (!IsSecure)
            {
                // Each name is wrapped in commas before the search so only whole names match. For
                // example, operation "GetLjEtlProcesso" becomes ",GetLjEtlProcesso," and is found,
                // while a name such as "LjEtlProcesso" becomes ",LjEtlProcesso," and is not. A
                // null context or operation means there is no invoked operation to match against,
                // so the manual check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetLjEtlProcesso,GetJsonLjEtlProcesso,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Reached when the running operation is some other method, or there is none,
                    // so the check is done explicitly with a fresh instance of the same automatic
                    // attribute that decorates this method.
                    AuthorizationResult auth = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts with a DomainException carrying the
                    // attribute's message, before any query is built.
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    // This is set only after a passed manual check; when the operation name
                    // matched the list, IsSecure stays false and the next guarded call checks
                    // again.
                    IsSecure = true;
                }
            }
            // The projection is deferred, so filters, sorting and paging that a caller adds to the
            // returned IQueryable go into the same store query, which runs only when enumerated.
            return
                ObjectContext.LJ_ETL_PROCESSO.Select(
                    entity0 =>
                    new LjEtlProcesso
                        {
                            CodRetorno = entity0.COD_RETORNO,
                            CriticaProcesso = entity0.CRITICA_PROCESSO,
                            DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                            IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                            IdEtlProcesso = entity0.ID_ETL_PROCESSO
                        });
        }


        /// <summary>
        ///   Obtém a lista de arquivos ETL do cliente de acordo com os filtros fornecidos.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLArquivo.</returns>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoNoAssociations()
        {
            // The Query attribute on this operation declares no side effects while the target
            // declares HasSideEffects = true; the flag belongs to each exposed operation, not to
            // the shared body. Because this name is in the target's list, invoking it does not
            // trigger the manual check.
            return GetLjEtlArquivoNoAssociations();
        }

        /// <summary>
        ///   Obtém a lista de arquivos ETL do cliente de acordo com os filtros fornecidos.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLArquivo.</returns>
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoNoAssociations()
        {
            // This guard is keyed on GetLjEtlArquivoNoAssociations and
            // GetJsonLjEtlArquivoNoAssociations only.
            if (!IsSecure)
            {
                // The comma-wrapped match works as in the process query guard, so any other
                // operation name falls through to the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetLjEtlArquivoNoAssociations,GetJsonLjEtlArquivoNoAssociations,".Contains("," +
                                                                                                   ServiceContext.Operation
                                                                                                                 .Name
                                                                                                                 .ToString() +
                                                                                                   ",")))
                {
                    AuthorizationResult auth =
                        new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result throws here, and IsSecure stays unchanged.
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    IsSecure = true;
                }
            }
            // File rows map to LjEtlArquivo with CodigoFilial taken from the CODIGO_FILIAL_FK
            // column, and XmlArquivo is part of the projection, so each row carries the full file
            // XML unless the caller projects it away.
            return
                ObjectContext.LJ_ETL_ARQUIVO.Select(
                    entity0 =>
                    new LjEtlArquivo
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL_FK,
                            DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                            DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                            IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                            IdEtlTipo = entity0.ID_ETL_TIPO,
                            IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
                            PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
                            Processado = entity0.PROCESSADO,
                            Versao = entity0.VERSAO,
                            XmlArquivo = entity0.XML_ARQUIVO
                        });
        }

        /// <summary>
        ///   Obtém a lista de processo Ljs do cliente de acordo com os filtros fornecidos.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLProcesso.</returns>
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoNoAssociations()
        {
            // Delegates so this name shares the guard and projection of
            // GetLjEtlProcessoNoAssociations, whose name list includes this operation.
            return GetLjEtlProcessoNoAssociations();
        }

        /// <summary>
        ///   Obtém a lista de processo Ljs do cliente de acordo com os filtros fornecidos.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLProcesso.</returns>
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoNoAssociations()
        {
            if (!IsSecure)
            {
                // This list differs from the one in GetLjEtlProcesso, so calling that query while
                // this operation runs would not match there and would trigger its manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetLjEtlProcessoNoAssociations,GetJsonLjEtlProcessoNoAssociations,".Contains("," +
                                                                                                     ServiceContext.
                                                                                                         Operation.Name +
                                                                                                     ",")))
                {
                    AuthorizationResult auth =
                        new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    // Marks the instance so any further guarded query in the same instance skips
                    // authorization.
                    IsSecure = true;
                }
            }
            // Same projection as GetLjEtlProcesso, field for field, so both operations return
            // identical rows.
            return
                ObjectContext.LJ_ETL_PROCESSO.Select(
                    entity0 =>
                    new LjEtlProcesso
                        {
                            CodRetorno = entity0.COD_RETORNO,
                            CriticaProcesso = entity0.CRITICA_PROCESSO,
                            DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                            IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                            IdEtlProcesso = entity0.ID_ETL_PROCESSO
                        });
        }

        /// <summary>
        ///   Obtém os dados de processamento do Processador.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLEstatistica.</returns>
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatistica()
        {
            // Delegates to GetLjEtlEstatistica, sharing its guard, which accepts this operation
            // name.
            return GetLjEtlEstatistica();
        }

        /// <summary>
        ///   Obtém os dados de processamento do Processador.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLEstatistica.</returns>
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatistica()
        {
            if (!IsSecure)
            {
                // This guard is keyed on GetLjEtlEstatistica and GetJsonLjEtlEstatistica; a null
                // context or operation also forces the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !(",GetLjEtlEstatistica,GetJsonLjEtlEstatistica,".Contains("," + ServiceContext.Operation.Name +
                                                                               ",")))
                {
                    AuthorizationResult auth =
                        new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied statistics query throws before any rows are read.
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Statistics rows map CodigoFilial from CODIGO_FILIAL, and QtdeErro and QtdeProcessada
            // are copied unchanged, so any totals are left to the caller's query composition.
            return
                ObjectContext.LJ_ETL_ESTATISTICA.Select(
                    entity0 =>
                    new LjEtlEstatistica
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataEstatistica = entity0.DATA_ESTATISTICA,
                            DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                            IdEtlTipo = entity0.ID_ETL_TIPO,
                            QtdeErro = entity0.QTDE_ERRO,
                            QtdeProcessada = entity0.QTDE_PROCESSADA
                        });
        }

        /// <summary>
        ///   Obtém os dados de processamento do Processador.
        /// </summary>
        /// <returns>Retorna a consulta IQueryable de LjETLEstatistica.</returns>
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaNoAssociations()
        {
            // Delegates to GetLjEtlEstatisticaNoAssociations, so this operation gets whatever
            // guard and projection that method applies.
            return GetLjEtlEstatisticaNoAssociations();
        }

        #endregion
    }
}
