/*
 * Projects rows of the EDM.ETL object context's monitor detail, ETL file and ETL process tables
 * into the LjEtlMonitorDetalhes, LjEtlArquivo and LjEtlProcesso types as IQueryable results, so
 * the caller composes and runs the query later. The two queries with bodies first run an
 * authorization check, unless the service is already marked secure or the current operation is
 * that query or its Json variant. A passed check sets IsSecure, so later calls on the same service
 * instance skip it. The Json methods delegate to the matching query.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using EDM = SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;


    // Implements application logic using the EDM.ETL context.
    public partial class MonitorDomainService : LinqToEntitiesDomainService<EDM.ETL>, IDataServiceContext
    {
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization()]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesNoAssociations()
        {
            AuthorizationResult result;
            // The check runs when IsSecure is false and either a context is missing or the
            // operation name is not in the comma-wrapped list. For operation
            // GetLjEtlMonitorDetalhesNoAssociations, the list contains
            // ",GetLjEtlMonitorDetalhesNoAssociations,", so the check is skipped. The surrounding
            // commas stop partial names from matching: "GetLjEtl" becomes ",GetLjEtl," and is not
            // found.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                (!(("," + @"GetLjEtlMonitorDetalhesNoAssociations" + "," + @"GetJsonLjEtlMonitorDetalhesNoAssociations" + ",").Contains("," + ServiceContext.Operation.Name + ",")))))
            {
                result = new LjEtlMonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // A failed check throws DomainException with the result's message before any
                    // query is built.
                    throw new DomainException(result.ErrorMessage);
                }
                // The flag stays set on this instance, so a later query call on it returns without
                // checking again.
                IsSecure = true;
            }
            // Each column is copied into the same-named property with no filtering or sorting.
            var query =
                from entity0 in this.ObjectContext.LJ_ETL_MONITOR_DETALHES
                select new LjEtlMonitorDetalhes()
                {
                    Ano = entity0.ANO,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataProcesso = entity0.DATA_PROCESSO,
                    Dia = entity0.DIA,
                    Filial = entity0.FILIAL,
                    Id = entity0.ID,
                    IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                    IdEtlProcesso = entity0.ID_ETL_PROCESSO,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    Mensagem = entity0.MENSAGEM,
                    Mes = entity0.MES,
                    Origem = entity0.ORIGEM,
                    StatusMovimento = entity0.STATUS_MOVIMENTO,
                    Terminal = entity0.TERMINAL,
                    Ticket = entity0.TICKET
};

            return query;
        }

        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorization()]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivo()
        {

            // The operation name GetJsonLjEtlArquivo is in GetLjEtlArquivo's list, so when a call
            // arrives through this operation, the inner check is skipped.
            return this.GetLjEtlArquivo();
        }

        [LjEtlArquivoQueryCustomAuthorization()]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivo()
        {
            AuthorizationResult result;
            // This uses the same check as the monitor detail query, with a list that holds only
            // GetLjEtlArquivo and GetJsonLjEtlArquivo.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                (!(("," + @"GetLjEtlArquivo" + "," + @"GetJsonLjEtlArquivo" + ",").Contains("," + ServiceContext.Operation.Name + ",")))))
            {
                result = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            var query =
                from entity0 in this.ObjectContext.LJ_ETL_ARQUIVO
                select new LjEtlArquivo()
                {
                    // The branch code is read from the foreign-key column CODIGO_FILIAL_FK.
                    CodigoFilial = entity0.CODIGO_FILIAL_FK,
                    DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                    DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                    IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                    IdEtlTipo = entity0.ID_ETL_TIPO,
                    IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
                    LjEtlProcessoList = (
                        from entity1 in this.ObjectContext.LJ_ETL_PROCESSO
                        where ((entity1.ID_ETL_ARQUIVO == entity0.ID_ETL_ARQUIVO))
                        select new LjEtlProcesso()
                        { 
                            CodRetorno = entity1.COD_RETORNO,
                            CriticaProcesso = entity1.CRITICA_PROCESSO,
                            DataHoraProcesso = entity1.DATA_HORA_PROCESSO,
                            IdEtlArquivo = entity1.ID_ETL_ARQUIVO,
                            IdEtlProcesso = entity1.ID_ETL_PROCESSO
                        }),
                    PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
                    Processado = entity0.PROCESSADO,
                    Versao = entity0.VERSAO,
                    XmlArquivo = entity0.XML_ARQUIVO
                };

            return query;
        }

        [LjEtlProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [LjEtlProcessoQueryCustomAuthorization()]
        public IQueryable<LjEtlProcesso> GetJsonLjEtlProcesso()
        {

            // This delegates to GetLjEtlProcesso, which builds the query and applies its own
            // authorization rules.
            return this.GetLjEtlProcesso();
        }

    }
}

#pragma warning restore 1591
