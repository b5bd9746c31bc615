/*
 * Turns a serialized list of search criteria into an Entity SQL filter over LJ_ETL_MONITOR rows.
 * Each row is projected into a LjEtlMonitor with its matching LJ_ETL_MONITOR_DETALHES rows nested
 * inside it. SetLjEtlMonitorBusinessFilter can then narrow or replace the query before it is
 * returned. An authorization check comes first while IsSecure is false. The result is an
 * IQueryable, so the database is not queried until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Transactions;

using Beltaro.Tools; using Beltaro.Data;

using SolsaDex.EDM;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region GetLjEtlMonitorByEntitySearch
        /// <summary>
        /// The domain service framework evaluates these attributes when calls come through its
        /// pipeline; the body below checks them again when that path is not recognised.
        /// </summary>
        [LjEtlMonitorQueryCustomAuthorizationAuto()]
        [LjEtlMonitorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true, every check below is skipped for later calls that see the
            // same flag.
            if (!this.IsSecure)
            {
                // Wrapping both the list and the operation name in commas means only whole names
                // match. For example, an operation named LjEtlMonitorByEntitySearch is not found
                // inside ",GetLjEtlMonitorByEntitySearch,".
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLjEtlMonitorByEntitySearch,GetJsonLjEtlMonitorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Aggregate starts from Allowed and calls Authorize on each
                    // AuthorizationAttribute of this method in turn. Once one returns a
                    // non-Allowed result, that result is carried through and no later attribute is
                    // called. Each call gets a null instance and a new AuthorizationContext built
                    // on MonitorServiceProvider.
                    AuthorizationResult ar = MethodBase.GetCurrentMethod().GetCustomAttributes(true).OfType<AuthorizationAttribute>().Aggregate(AuthorizationResult.Allowed, (result, att) => result = (result == AuthorizationResult.Allowed ? att.Authorize(null, new AuthorizationContext(new MonitorServiceProvider(this))) : result));
                    // A denial surfaces to the client as a DomainException carrying the failing
                    // attribute's message.
                    if (ar != AuthorizationResult.Allowed) { throw new DomainException(ar.ErrorMessage); }
                    // IsSecure is set only after every attribute allowed the call.
                    this.IsSecure = true;
                }
            }

            // A null or empty argument becomes an empty criteria list, which leads to an
            // unfiltered query.
            List<EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string strWhere = String.Empty; List<ObjectParameter> parameters = new List<ObjectParameter>();
            // ReplaceFieldToFilterDataKey maps the criteria against the LjEtlMonitor type.
            // GetEntityQueryExpression then appends clause text to strWhere and values to
            // parameters. The alias "it" is the name ObjectQuery.Where uses for the current row.
            List<EntitySearch> entitySearchRef = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitor), true); entitySearchRef.GetEntityQueryExpression(ref strWhere, parameters, "", "it", 0);
            // An empty predicate is not valid Entity SQL, so "true" is used instead and selects
            // every row.
            if (strWhere.IsNullOrEmpty()) { strWhere = "true"; }
            // Criteria values travel as ObjectParameters rather than being spliced into the clause
            // text.
            ObjectQuery<SolsaDex.EDM.LJ_ETL_MONITOR> queryRef = this.ObjectContext.LJ_ETL_MONITOR.Where(strWhere, parameters.ToArray());
            // Rows are projected into a LjEtlMonitor DTO, and Ping is the constant 100 for every
            // row.
            var result = from entity0 in queryRef
                         select new LjEtlMonitor()
                         {
                             // Columns are copied one for one, including the daily values DIA1 to
                             // DIA31.
                             Ano = entity0.ANO,
                             CodigoFilial = entity0.CODIGO_FILIAL,
                             Dia = entity0.DIA,
                             Dia1 = entity0.DIA1,
                             Dia10 = entity0.DIA10,
                             Dia11 = entity0.DIA11,
                             Dia12 = entity0.DIA12,
                             Dia13 = entity0.DIA13,
                             Dia14 = entity0.DIA14,
                             Dia15 = entity0.DIA15,
                             Dia16 = entity0.DIA16,
                             Dia17 = entity0.DIA17,
                             Dia18 = entity0.DIA18,
                             Dia19 = entity0.DIA19,
                             Dia2 = entity0.DIA2,
                             Dia20 = entity0.DIA20,
                             Dia21 = entity0.DIA21,
                             Dia22 = entity0.DIA22,
                             Dia23 = entity0.DIA23,
                             Dia24 = entity0.DIA24,
                             Dia25 = entity0.DIA25,
                             Dia26 = entity0.DIA26,
                             Dia27 = entity0.DIA27,
                             Dia28 = entity0.DIA28,
                             Dia29 = entity0.DIA29,
                             Dia3 = entity0.DIA3,
                             Dia30 = entity0.DIA30,
                             Dia31 = entity0.DIA31,
                             Dia4 = entity0.DIA4,
                             Dia5 = entity0.DIA5,
                             Dia6 = entity0.DIA6,
                             Dia7 = entity0.DIA7,
                             Dia8 = entity0.DIA8,
                             Dia9 = entity0.DIA9,
                             Empresa = entity0.EMPRESA,
                             Filial = entity0.FILIAL,
                             Id = entity0.ID,
                             Mes = entity0.MES,
                             Ping = ((int)(100)),
                             Uf = entity0.UF,
                             LjEtlMonitorDetalhesList = from entity1 in this.ObjectContext.LJ_ETL_MONITOR_DETALHES
                                                        where entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.FILIAL == entity0.FILIAL && entity1.DIA == entity0.DIA && entity1.MES == entity0.MES && entity1.ANO == entity0.ANO && entity1.ID == entity0.ID
                                                        select new LjEtlMonitorDetalhes()
                                                        {
                                                            // Detail rows belong to a monitor row only when all
                                                            // six key columns match: CODIGO_FILIAL, FILIAL, DIA,
                                                            // MES, ANO and ID.
                                                            Ano = entity1.ANO,
                                                            CodigoFilial = entity1.CODIGO_FILIAL,
                                                            DataProcesso = entity1.DATA_PROCESSO,
                                                            Dia = entity1.DIA,
                                                            Filial = entity1.FILIAL,
                                                            Id = entity1.ID,
                                                            IdEtlArquivo = entity1.ID_ETL_ARQUIVO,
                                                            IdEtlProcesso = entity1.ID_ETL_PROCESSO,
                                                            LancamentoCaixa = entity1.LANCAMENTO_CAIXA,
                                                            Mensagem = entity1.MENSAGEM,
                                                            Mes = entity1.MES,
                                                            Origem = entity1.ORIGEM,
                                                            StatusMovimento = entity1.STATUS_MOVIMENTO,
                                                            Terminal = entity1.TERMINAL,
                                                            Ticket = entity1.TICKET
                                                        }
                         };
            // The unmapped entitySearch is passed here, not entitySearchRef. Because result is
            // passed by ref, the filter can swap in a different query, and that query is what gets
            // returned.
            this.SetLjEtlMonitorBusinessFilter(ref result, entitySearch); return result;
        }
        #endregion
    }
}
