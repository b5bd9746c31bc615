/*
 * Exposes monitor detail rows as a queryable of LjEtlMonitorDetalhes objects, with a JSON-named
 * wrapper that delegates to the main query. The main query may first run a manual authorization
 * check, recording success in the instance's IsSecure flag, then maps each table row's columns
 * onto the result type. A second wrapper forwards to the monitor query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Common;

using Beltaro.Data;
using SolsaDex.EDM;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {

        /// <summary>
        /// Returns the same query as GetLjEtlMonitorDetalhes but is marked without side effects.
        /// </summary>
        [LjEtlMonitorDetalhesQueryCustomAuthorization()]
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhes()
        { return this.GetLjEtlMonitorDetalhes(); }

        [LjEtlMonitorDetalhesQueryCustomAuthorization()]
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhes()
        {
            // IsSecure persists on the service instance, so after one successful check, later
            // calls on that instance skip it.
            if(!this.IsSecure)
            {
                    // The manual check runs when context is missing or the current operation is
                    // not listed. Wrapping the name in commas forces an exact match:
                    // "GetLjEtlMonitor" becomes ",GetLjEtlMonitor,", which is not found.
                    if ((this.AuthorizationContext == null)
                        || (this.ServiceContext == null)
                        || (this.ServiceContext.Operation == null)
                        || !(",GetLjEtlMonitorDetalhes,GetJsonLjEtlMonitorDetalhes,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))
                    {
                        // A failed result throws with its message and leaves IsSecure false.
                        AuthorizationResult authorizeResult = new LjEtlMonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizeResult != AuthorizationResult.Allowed)
                            throw new DomainException(authorizeResult.ErrorMessage);
                        this.IsSecure = true;
                    }
            }

            // The projection is composed, not executed here, so filters the caller adds run in the
            // database query.
            return this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Select(entity0 => new LjEtlMonitorDetalhes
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
            });
        }

        
        /// <summary>
        /// Uses the LjEtlMonitor attributes, not the detail ones.
        /// </summary>
        [LjEtlMonitorQueryCustomAuthorization()]
        [LjEtlMonitorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitorNoAssociations()
        { return this.GetLjEtlMonitorNoAssociations(); }

    }
}
