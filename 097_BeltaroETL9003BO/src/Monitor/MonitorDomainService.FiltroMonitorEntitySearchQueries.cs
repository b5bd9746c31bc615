/*
 * Serves search queries for three result shapes, Filtro, Monitor and MonitorDetalhes, each with a
 * Json-named wrapper that only delegates to its main query method. Every main method first runs
 * the same authorization guard, then takes the serialized search string and either builds results
 * through Filtro.OnSearchingReplacement or rewrites the criteria and passes them to lower-level
 * NoAssociations queries. Monitor results come from an in-memory left join of LjEtlMonitor rows
 * with ParametrosLoja rows on CodigoFilial. The IsSecure flag is state shared across the guard:
 * once set on an instance, later guards on it are skipped, and it is copied into every child
 * service created here.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;
using MonitorNS = Beltaro.ETL9003.BO.Monitor;


namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region Filtro

        /// <summary>
        /// Carries the same authorization attributes as the method it calls, so either entry point
        /// is covered when exposed as a query.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto]
        [FiltroQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Filtro> GetJsonFiltroByEntitySearch(string serializedEntitySearch)
        {
            return GetFiltroByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Get searched entity - with searching replacements included.
        /// </summary>
        [FiltroQueryCustomAuthorization]
        [FiltroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<Filtro> GetFiltroByEntitySearch(string serializedEntitySearch)
        {
            #region Security currentlyAccessing

            // The manual check runs only while the instance is not yet secured, and only when the
            // current operation is not one of the two names listed. Wrapping the names in commas
            // forces a whole-name match: an operation named "EntitySearch" looks for
            // ",EntitySearch," and does not match. A missing authorization or service context also
            // sends control into the manual check.
            if (!IsSecure)
            {
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetFiltroByEntitySearch,GetJsonFiltroByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Invokes the auto authorization attribute directly, passing this service,
                    // because the listed operations did not cover this call.
                    AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed ends the query with the attribute's error
                        // message, before any search input is parsed.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Later guarded calls on this instance skip the check, including calls made
                    // through the Json wrapper after this method.
                    IsSecure = true;
                }
            }

            #endregion

            // A null or empty search string yields an empty criteria list instead of reaching the
            // deserializer.
            List<EntitySearch> serializedEntitySearchAsList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The identity Select only exposes the replacement result as an IEnumerable of Filtro.
            IEnumerable<Filtro> filtroByEntitySearchQuery = Filtro.OnSearchingReplacement(serializedEntitySearchAsList).Select(entity0 => entity0);

            return filtroByEntitySearchQuery;
        }
        
        #endregion

        #region Monitor

        /// <summary>
        /// Json wrapper; it returns the joined Monitor results unchanged.
        /// </summary>
        [MonitorQueryCustomAuthorizationAuto]
        [MonitorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Monitor> GetJsonMonitorByEntitySearch(string serializedEntitySearch)
        {
            return GetMonitorByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Get searched entity - with searching replacements included.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MonitorQueryCustomAuthorizationAuto]
        [MonitorQueryCustomAuthorization]
        public IEnumerable<Monitor> GetMonitorByEntitySearch(string serializedEntitySearch)
        {
            #region Security currentlyAccessing

            // Same guard as the Filtro query, keyed to the Monitor operation names and the Monitor
            // auto attribute.
            if (!IsSecure)
            {
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetMonitorByEntitySearch,GetJsonMonitorByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            #endregion

            // The working copy is rewritten below; the untouched original is still needed later
            // for the ParametrosLoja criteria.
            string localSearch = serializedEntitySearch;


            // Rewrites criteria aimed at Monitor so they target LjEtlMonitor; each entry pairs a
            // source field and a target field around "#", and here every pair keeps the same name.
            localSearch = EntitySearch.FilterExpressionFields(localSearch, "Monitor", "LjEtlMonitor", 0, new string[] {
            "Ano#Ano",
            "CodigoFilial#CodigoFilial",
            "Dia#Dia",
            "Dia1#Dia1",
            "Dia10#Dia10",
            "Dia11#Dia11",
            "Dia12#Dia12",
            "Dia13#Dia13",
            "Dia14#Dia14",
            "Dia15#Dia15",
            "Dia16#Dia16",
            "Dia17#Dia17",
            "Dia18#Dia18",
            "Dia19#Dia19",
            "Dia2#Dia2",
            "Dia20#Dia20",
            "Dia21#Dia21",
            "Dia22#Dia22",
            "Dia23#Dia23",
            "Dia24#Dia24",
            "Dia25#Dia25",
            "Dia26#Dia26",
            "Dia27#Dia27",
            "Dia28#Dia28",
            "Dia29#Dia29",
            "Dia3#Dia3",
            "Dia30#Dia30",
            "Dia31#Dia31",
            "Dia4#Dia4",
            "Dia5#Dia5",
            "Dia6#Dia6",
            "Dia7#Dia7",
            "Dia8#Dia8",
            "Dia9#Dia9",
            "Empresa#Empresa",
            "Filial#Filial",
            "Id#Id",
            "Mes#Mes",
            "Ping#Ping",
            "Uf#Uf"});

		// Runs on the output of the previous pass, so the one string ends up carrying both the
		// LjEtlMonitor and the LjEtlMonitorDetalhes rewrites.
		localSearch = EntitySearch.FilterExpressionFields(localSearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, new string[] {
            "Ano#Ano",
            "CodigoFilial#CodigoFilial",
            "DataProcesso#DataProcesso",
            "Dia#Dia",
            "Filial#Filial",
            "Id#Id",
            "IdEtlArquivo#IdEtlArquivo",
            "IdEtlProcesso#IdEtlProcesso",
            "LancamentoCaixa#LancamentoCaixa",
            "Mensagem#Mensagem",
            "Mes#Mes",
            "Origem#Origem",
            "StatusMovimento#StatusMovimento",
            "Terminal#Terminal",
            "Ticket#Ticket"});

		
                        // Both child services inherit IsSecure, so after a successful check here
                        // their own guards do not authorize again. service0 is built over GetEDM()
                        // and the same Headers.
                        var service0 = new MonitorDomainService(GetEDM(),Headers){IsSecure=IsSecure};
var service1 = new Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLojaDomainService(Headers){IsSecure=IsSecure};

            // Only the rewritten criteria reach the LjEtlMonitor query.
            var monitorByEntitySearchFilteredQuery = service0.GetLjEtlMonitorByEntitySearchNoAssociations(localSearch);
            // Built from the original string, not localSearch. The pair
            // "DataHoraUltimoPing#ValorAtual" sends a filter on the Monitor field to
            // ParametrosLoja.ValorAtual, the column projected into DataHoraUltimoPing below.
            var parametrosLojaByEntitySearchFilteredQuery = service1.GetParametrosLojaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "Monitor", "ParametrosLoja", 1, new string[] {
            "DataHoraUltimoPing#ValorAtual",
            "DataParaTransferencia#DataParaTransferencia",
            "Parametro#Parametro",
            "PermiteAlterarNaLoja#PermiteAlterarNaLoja"}));

            // Both sources are materialized with ToArray when this query is built, and the join
            // runs in memory. It is a left join: a monitor row with no ParametrosLoja row of the
            // same CodigoFilial still appears once, and a row with two matches appears twice.
            // Output is sorted by CodigoFilial.
            IEnumerable<Monitor> monitorByEntitySearchQuery =
                from LjEtlMonitor_Rep1 in monitorByEntitySearchFilteredQuery.ToArray()
                join ParametrosLoja_Rep1LF in parametrosLojaByEntitySearchFilteredQuery.ToArray() on LjEtlMonitor_Rep1.CodigoFilial equals ParametrosLoja_Rep1LF.CodigoFilial into ParametrosLoja_Rep1Tmp
                from ParametrosLoja_Rep1 in ParametrosLoja_Rep1Tmp.DefaultIfEmpty()
                orderby LjEtlMonitor_Rep1.CodigoFilial
                
select new Monitor()
{
                            // Every field except DataHoraUltimoPing is copied straight from the
                            // LjEtlMonitor row.
                            Ano = LjEtlMonitor_Rep1.Ano,
CodigoFilial = LjEtlMonitor_Rep1.CodigoFilial,
DataHoraUltimoPing = ParametrosLoja_Rep1 == null ? null : ParametrosLoja_Rep1.ValorAtual,
Dia = LjEtlMonitor_Rep1.Dia,
Dia1 = LjEtlMonitor_Rep1.Dia1,
Dia10 = LjEtlMonitor_Rep1.Dia10,
Dia11 = LjEtlMonitor_Rep1.Dia11,
Dia12 = LjEtlMonitor_Rep1.Dia12,
Dia13 = LjEtlMonitor_Rep1.Dia13,
Dia14 = LjEtlMonitor_Rep1.Dia14,
Dia15 = LjEtlMonitor_Rep1.Dia15,
Dia16 = LjEtlMonitor_Rep1.Dia16,
Dia17 = LjEtlMonitor_Rep1.Dia17,
Dia18 = LjEtlMonitor_Rep1.Dia18,
Dia19 = LjEtlMonitor_Rep1.Dia19,
Dia2 = LjEtlMonitor_Rep1.Dia2,
Dia20 = LjEtlMonitor_Rep1.Dia20,
Dia21 = LjEtlMonitor_Rep1.Dia21,
Dia22 = LjEtlMonitor_Rep1.Dia22,
Dia23 = LjEtlMonitor_Rep1.Dia23,
Dia24 = LjEtlMonitor_Rep1.Dia24,
Dia25 = LjEtlMonitor_Rep1.Dia25,
Dia26 = LjEtlMonitor_Rep1.Dia26,
Dia27 = LjEtlMonitor_Rep1.Dia27,
Dia28 = LjEtlMonitor_Rep1.Dia28,
Dia29 = LjEtlMonitor_Rep1.Dia29,
Dia3 = LjEtlMonitor_Rep1.Dia3,
Dia30 = LjEtlMonitor_Rep1.Dia30,
Dia31 = LjEtlMonitor_Rep1.Dia31,
Dia4 = LjEtlMonitor_Rep1.Dia4,
Dia5 = LjEtlMonitor_Rep1.Dia5,
Dia6 = LjEtlMonitor_Rep1.Dia6,
Dia7 = LjEtlMonitor_Rep1.Dia7,
Dia8 = LjEtlMonitor_Rep1.Dia8,
Dia9 = LjEtlMonitor_Rep1.Dia9,
Empresa = LjEtlMonitor_Rep1.Empresa,
Filial = LjEtlMonitor_Rep1.Filial,
Id = LjEtlMonitor_Rep1.Id,
Mes = LjEtlMonitor_Rep1.Mes,
Ping = LjEtlMonitor_Rep1.Ping,
Uf = LjEtlMonitor_Rep1.Uf
};

            // The join and projection are deferred, so they run again on each enumeration over the
            // same two arrays.
            return monitorByEntitySearchQuery;
        }
        #endregion

        #region MonitorDetalhes

        /// <summary>
        /// Json wrapper; it returns the IQueryable from the main method typed as IEnumerable.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MonitorDetalhesQueryCustomAuthorizationAuto]
        [MonitorDetalhesQueryCustomAuthorization]
        public IEnumerable<MonitorDetalhes> GetJsonMonitorDetalhesByEntitySearch(string serializedEntitySearch)
        {
            return GetMonitorDetalhesByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Get searched entity - with searching replacements included.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MonitorDetalhesQueryCustomAuthorization]
        [MonitorDetalhesQueryCustomAuthorizationAuto]
        public IQueryable<MonitorDetalhes> GetMonitorDetalhesByEntitySearch(string serializedEntitySearch)
        {
            #region Security currentlyAccessing

            // Same guard, keyed to the MonitorDetalhes operation names and the MonitorDetalhes
            // auto attribute.
            if (!IsSecure)
            {
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetMonitorDetalhesByEntitySearch,GetJsonMonitorDetalhesByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            #endregion

            string localSearch = serializedEntitySearch;

            
            // Unlike the Monitor query, only the MonitorDetalhes-to-LjEtlMonitorDetalhes rewrite
            // is applied, with identical field names.
            localSearch = EntitySearch.FilterExpressionFields(localSearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, new string[] {
            "Ano#Ano",
            "CodigoFilial#CodigoFilial",
            "DataProcesso#DataProcesso",
            "Dia#Dia",
            "Filial#Filial",
            "Id#Id",
            "IdEtlArquivo#IdEtlArquivo",
            "IdEtlProcesso#IdEtlProcesso",
            "LancamentoCaixa#LancamentoCaixa",
            "Mensagem#Mensagem",
            "Mes#Mes",
            "Origem#Origem",
            "StatusMovimento#StatusMovimento",
            "Terminal#Terminal",
            "Ticket#Ticket"});

		
                        // The child service inherits IsSecure so its guard does not repeat the
                        // check already made here.
                        var service0 = new MonitorDomainService(GetEDM(),Headers){IsSecure=IsSecure};

            var monitorDetalhesByEntitySearchFilteredQuery = service0.GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(localSearch);

            // The projection is composed on the queryable and nothing is materialized here, so the
            // query runs only when the caller enumerates it.
            IQueryable<MonitorDetalhes> monitorDetalhesByEntitySearchQuery = monitorDetalhesByEntitySearchFilteredQuery.Select(LjEtlMonitorDetalhes_Rep1 => new MonitorDetalhes()
            {
                
                            
                                Ano = LjEtlMonitorDetalhes_Rep1.Ano,
CodigoFilial = LjEtlMonitorDetalhes_Rep1.CodigoFilial,
DataProcesso = LjEtlMonitorDetalhes_Rep1.DataProcesso,
Dia = LjEtlMonitorDetalhes_Rep1.Dia,
Filial = LjEtlMonitorDetalhes_Rep1.Filial,
Id = LjEtlMonitorDetalhes_Rep1.Id,
IdEtlArquivo = LjEtlMonitorDetalhes_Rep1.IdEtlArquivo,
IdEtlProcesso = LjEtlMonitorDetalhes_Rep1.IdEtlProcesso,
LancamentoCaixa = LjEtlMonitorDetalhes_Rep1.LancamentoCaixa,
Mensagem = LjEtlMonitorDetalhes_Rep1.Mensagem,
Mes = LjEtlMonitorDetalhes_Rep1.Mes,
Origem = LjEtlMonitorDetalhes_Rep1.Origem,
StatusMovimento = LjEtlMonitorDetalhes_Rep1.StatusMovimento,
Terminal = LjEtlMonitorDetalhes_Rep1.Terminal,
Ticket = LjEtlMonitorDetalhes_Rep1.Ticket
            });

            // Returned as IQueryable, so callers can compose further operators before execution.
            return monitorDetalhesByEntitySearchQuery;
        }


        #endregion

        #region GetJsonequivalent.

        /// <summary>
        /// Json wrapper for the NoAssociations Filtro query.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto]
        [FiltroQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Filtro> GetJsonFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Get searched entity - with searching replacements included.
        /// </summary>
        [FiltroQueryCustomAuthorization]
        [FiltroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<Filtro> GetFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Security currentlyAccessing

            // Same guard as the other Filtro query, but listing the NoAssociations operation
            // names.
            if (!IsSecure)
            {
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetFiltroByEntitySearchNoAssociations,GetJsonFiltroByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            #endregion

            // As in GetFiltroByEntitySearch, null or empty input gives an empty criteria list.
            List<EntitySearch> serializedEntitySearchAsList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Filtro> filtroByEntitySearchQuery = Filtro.OnSearchingReplacement(serializedEntitySearchAsList).Select(entity0 => entity0);

            return filtroByEntitySearchQuery;
        }
        
        /// <summary>
        /// Json wrapper; it only delegates to GetMonitorByEntitySearchNoAssociations, under the
        /// same Monitor authorization attributes.
        /// </summary>
        [MonitorQueryCustomAuthorizationAuto]
        [MonitorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<Monitor> GetJsonMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMonitorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
