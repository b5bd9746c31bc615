/*
 * Serves two domain-service queries that take a serialized EntitySearch list as a filter. The
 * first checks authorization itself unless the current operation is one it lists. It then turns
 * the filters into an Entity SQL where clause over LJ_ETL_MONITOR, maps each row to LjEtlMonitor
 * and passes the query to a business filter. The second forwards to
 * GetLjEtlMonitorDetalhesByEntitySearchNoAssociations. IsSecure is shared across calls, so once a
 * check passes, later calls on the same instance skip it.
 */
using Beltaro.Data;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolsaDex.EDM;

namespace Beltaro.ETL9003.BO.Monitor
{
    #region PartialClasses
    public partial class MonitorDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        #region LjEtlMonitor
        [Query(HasSideEffects = true)]
        [LjEtlMonitorQueryCustomAuthorizationAuto(), LjEtlMonitorQueryCustomAuthorization]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (IsSecure.Equals(false))
            {
                // The comma-wrapped list and name force an exact match, so a name that merely
                // contains a listed one still runs the check. The check is also run when
                // AuthorizationContext, ServiceContext or Operation is null.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLjEtlMonitorByEntitySearchNoAssociations,GetJsonLjEtlMonitorByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                    // Any result other than Allowed throws a DomainException carrying that
                    // result's message.
                    var authorizationResult = new LjEtlMonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty argument gives an empty filter list instead of being deserialized.
            var entitySearches = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpressionBuilder = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Only this mapped copy builds the where clause; the business filter below still gets
            // the unmapped entitySearches.
            var replaceEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlMonitor), true);
            // Writes the clause text into the ref string and appends its values to parameters,
            // with "it" as the row alias in the text.
            replaceEntitySearches.GetEntityQueryExpression(ref entityQueryExpressionBuilder, parameters, "", "it", 0);
            // With no filters the clause stays empty, so "true" keeps every row.
            if (entityQueryExpressionBuilder.IsNullOrEmpty()) entityQueryExpressionBuilder = "true";
            // Where with a string and ObjectParameters is the Entity SQL overload. The projection
            // sets Ping to 100 for every row.
            var queryExpression = this.ObjectContext.LJ_ETL_MONITOR.Where(entityQueryExpressionBuilder, parameters.ToArray())
                .Select(entity0 => new LjEtlMonitor
                {
                    Ano = entity0.ANO,
                    CodigoFilial = (String)entity0.CODIGO_FILIAL,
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
                    Filial = (String)entity0.FILIAL,
                    Id = (Int32)entity0.ID,
                    Mes = entity0.MES,
                    Ping = 100,
                    Uf = (String)entity0.UF,
                });
            // Passed by ref, so the business filter may replace the query as well as narrow it.
            SetLjEtlMonitorBusinessFilter(ref queryExpression, entitySearches);
            // The query is deferred and runs only when enumerated.
            return (queryExpression);
        }
        #endregion
        #region LjEtlMonitorDetalhes
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto(), LjEtlMonitorDetalhesQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
    #endregion
}
