/*
 * Exposes a query that returns ETL monitor rows, each with its matching detail rows nested inside
 * it. Before building the query, the method may run the automatic custom authorization attribute
 * by hand, and throws if that check fails. A passed check sets the instance's IsSecure flag, so
 * later calls on the same service instance skip it. The result is a deferred LINQ to Entities
 * projection, so no database work happens until the caller enumerates it.
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Transactions;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9003.BO.Monitor
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMonitorDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MonitorDomainServiceCustomAuthorizationAttribute()]
    public partial class MonitorDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
    {
        #region "Queries"

        /// <summary>
        /// Setting HasSideEffects to true tells the domain service framework that this query has
        /// side effects, which it uses to invoke the query with POST rather than GET.
        /// </summary>
        [LjEtlMonitorQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        [LjEtlMonitorQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitor()
        {
            // IsSecure belongs to the service instance, so once any call passes the check below,
            // every later call on the same instance returns the query without checking again.
            if (!IsSecure)
            {
                // The manual check runs when any context piece is null or the operation name is
                // not in the list. Commas are added around the name so only whole names match:
                // "GetLjEtlMonitor" becomes ",GetLjEtlMonitor," and is found, so the check is
                // skipped, while "GetLjEtl" becomes ",GetLjEtl," and is not found, so the check
                // runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlMonitor,GetJsonLjEtlMonitor,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorization = new LjEtlMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != AuthorizationResult.Allowed)
                    {
                        // The thrown exception carries the authorization's error message, and
                        // IsSecure stays false, so the next call checks again.
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    // This flag is set only on the path where the manual check ran and passed. The
                    // skipped-check path leaves it unchanged.
                    IsSecure = true;
                }
            }

            // Every monitor row is projected, with no filter, and its day columns are copied one
            // to one. Ping is not read from the table and is the constant 100 on every row.
            return from eTL in this.ObjectContext.LJ_ETL_MONITOR
                   select new LjEtlMonitor()
                   {
                       Ano = eTL.ANO,
                       CodigoFilial = eTL.CODIGO_FILIAL,
                       Dia = eTL.DIA,
                       Dia1 = eTL.DIA1,
                       Dia10 = eTL.DIA10,
                       Dia11 = eTL.DIA11,
                       Dia12 = eTL.DIA12,
                       Dia13 = eTL.DIA13,
                       Dia14 = eTL.DIA14,
                       Dia15 = eTL.DIA15,
                       Dia16 = eTL.DIA16,
                       Dia17 = eTL.DIA17,
                       Dia18 = eTL.DIA18,
                       Dia19 = eTL.DIA19,
                       Dia2 = eTL.DIA2,
                       Dia20 = eTL.DIA20,
                       Dia21 = eTL.DIA21,
                       Dia22 = eTL.DIA22,
                       Dia23 = eTL.DIA23,
                       Dia24 = eTL.DIA24,
                       Dia25 = eTL.DIA25,
                       Dia26 = eTL.DIA26,
                       Dia27 = eTL.DIA27,
                       Dia28 = eTL.DIA28,
                       Dia29 = eTL.DIA29,
                       Dia3 = eTL.DIA3,
                       Dia30 = eTL.DIA30,
                       Dia31 = eTL.DIA31,
                       Dia4 = eTL.DIA4,
                       Dia5 = eTL.DIA5,
                       Dia6 = eTL.DIA6,
                       Dia7 = eTL.DIA7,
                       Dia8 = eTL.DIA8,
                       Dia9 = eTL.DIA9,
                       Empresa = eTL.EMPRESA,
                       Filial = eTL.FILIAL,
                       Id = eTL.ID,
                       Mes = eTL.MES,
                       Ping = 100,
                       Uf = eTL.UF,
                       LjEtlMonitorDetalhesList = (from eTL1 in this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(eTL1 => eTL1.CODIGO_FILIAL == eTL.CODIGO_FILIAL && eTL1.FILIAL == eTL.FILIAL && eTL1.DIA == eTL.DIA && eTL1.MES == eTL.MES && eTL1.ANO == eTL.ANO && eTL1.ID == eTL.ID)
                                                   select new LjEtlMonitorDetalhes()
                                                   {
                                                       // A detail row is nested only when all six of
                                                       // CODIGO_FILIAL, FILIAL, DIA, MES, ANO and ID equal
                                                       // the parent's values. If no detail row matches, the
                                                       // parent gets an empty list.
                                                       Ano = eTL1.ANO,
                                                       CodigoFilial = eTL1.CODIGO_FILIAL,
                                                       DataProcesso = eTL1.DATA_PROCESSO,
                                                       Dia = eTL1.DIA,
                                                       Filial = eTL1.FILIAL,
                                                       Id = eTL1.ID,
                                                       IdEtlArquivo = eTL1.ID_ETL_ARQUIVO,
                                                       IdEtlProcesso = eTL1.ID_ETL_PROCESSO,
                                                       LancamentoCaixa = eTL1.LANCAMENTO_CAIXA,
                                                       Mensagem = eTL1.MENSAGEM,
                                                       Mes = eTL1.MES,
                                                       Origem = eTL1.ORIGEM,
                                                       StatusMovimento = eTL1.STATUS_MOVIMENTO,
                                                       Terminal = eTL1.TERMINAL,
                                                       Ticket = eTL1.TICKET
                                                   })
                   };
        }
        #endregion
    }
}
