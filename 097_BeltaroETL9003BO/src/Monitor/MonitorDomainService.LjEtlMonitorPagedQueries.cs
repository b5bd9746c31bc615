/*
 * Serves paged, filtered reads of the LJ_ETL_MONITOR table as LjEtlMonitor objects for a domain
 * service. GetPagedLjEtlMonitor checks authorization when needed, then turns a serialized search
 * list into an Entity SQL filter string and parameters. It sorts the rows, projects them, applies
 * the business filter and only then pages. A second query method only delegates to
 * GetPagedLjEtlMonitorDetalhes.
 */
using System;
using System.Data;
using System.Transactions;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Objects;
using System.Threading;
using System.Security.Permissions;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolsaDex.EDM;
using Beltaro.Data;
using Beltaro.Tools;

using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService 
        : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region [GetPagedLjEtlMonitor]
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes clients send this query by POST rather
        /// than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlMonitorQueryCustomAuthorizationAuto()]
        [LjEtlMonitorQueryCustomAuthorization()]
        public IQueryable<LjEtlMonitor> GetPagedLjEtlMonitor(string serializedEntitySearch, int skip, int take)
        {
            #region [Otimização de leitura de atributos]
            // IsSecure is kept on the service instance, so once a check passes, later calls on the
            // same instance skip it.
            if (!IsSecure)
            {
                // Wrapping both the list and the name in commas keeps partial names from matching.
                // For example, "GetJsonPagedLjEtlMonitor" becomes ",GetJsonPagedLjEtlMonitor,",
                // which is found, so the manual check is skipped. A name such as "GetPaged"
                // becomes ",GetPaged,", which is not found.
                if (AuthorizationContext == null || ServiceContext == null
                    || ServiceContext.Operation == null
                    || !(",GetPagedLjEtlMonitor,GetJsonPagedLjEtlMonitor,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // A result other than Allowed throws, so no query is built.
                    var result2 = new LjEtlMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result2 != AuthorizationResult.Allowed)
                        throw new DomainException(result2.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            #endregion

            #region [Cria uma expressao lambda dinamica de Filtro]
            //    http://msdn.microsoft.com/en-us/library/bb882637.aspx
            //    http://msdn.microsoft.com/en-us/library/bb397951.aspx
            #endregion

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // The search list deserializes to an empty list when the input is null or empty.
            String entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The mapped list drives the filter, while the business filter below receives the
            // original entitySearch.
            List<EntitySearch> entityQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitor), true);
            // Fills entityFilter and adds the filter's values to parameters by reference.
            ObjectContextExtensions.GetEntityQueryExpression(entityQuery, ref entityFilter, parameters);
            // With no criteria, the Where string would be empty, so "true" is used and every row
            // matches.
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            // Sorting on all six columns gives the same order on every call, so Skip and Take
            // select consistent pages.
            var _query = this.ObjectContext.LJ_ETL_MONITOR.Where(entityFilter, parameters.ToArray())
                .OrderBy(entity0 => entity0.ANO)
                .ThenBy(entity0 => entity0.CODIGO_FILIAL)
                .ThenBy(entity0 => entity0.DIA)
                .ThenBy(entity0 => entity0.FILIAL)
                .ThenBy(entity0 => entity0.ID)
                .ThenBy(entity0 => entity0.MES)
                .Select(entity0 => new LjEtlMonitor
                {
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
                    Ping = 100, //entidade falsa de monitoramento de ping das filiais
                    Uf = entity0.UF
                })
                ;
            
            #region [Lista][Set][Loja][0]
            // The business filter is applied to the query before paging, so it narrows the rows
            // before the page is taken.
            SetLjEtlMonitorBusinessFilter(ref _query, entitySearch);
            // For example, skip 20 and take 10 return the 21st through 30th rows after filtering
            // and sorting.
            _query = _query.Skip(skip).Take(take);
            #endregion
            // The query is deferred, so the database is read only when the caller enumerates it.
            return _query;
        }
        #endregion

        /// <summary>
        /// Unlike the method above, this query is marked without side effects, and its
        /// authorization attributes are listed in a different order.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization()]
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlMonitorDetalhes> GetJsonPagedLjEtlMonitorDetalhes(string serializedEntitySearch, int skip, int take)
        {
            // The same skip and take values are passed on unchanged.
            return GetPagedLjEtlMonitorDetalhes(serializedEntitySearch, skip, take); 
        }
    }
}
