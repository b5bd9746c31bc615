/*
 * Builds filtered, projected queries over two tables of rows that belong to a reduction record.
 * Each method runs a one-time authorization check, turns a serialized list of search filters into
 * an Entity SQL predicate with parameters, and may append a second predicate built from the
 * jEntitySearch text. The IsSecure flag is shared state: once a check passes, later calls on the
 * same service instance skip it. Both methods return deferred IQueryable results, so nothing runs
 * against the database until the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlEcfReducao {
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext {
    
        /// <summary>
        /// Returns totalizer rows matching both filter inputs, projected into
        /// LjvEcfReducaoTotalizador objects.
        /// </summary>
        [LjvEcfReducaoTotalizadorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The check runs only while IsSecure is false and either there is no authorization
            // context or the current operation is not this method's own name.
            if ((!this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        && (this.ServiceContext.Operation.Name == "GetLjvEcfReducaoTotalizadorByEntitySearch")) == false))) {
                AuthorizationResult authorizationResult = new LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    // A refused check throws DomainException with the attribute's message, so no
                    // query is built.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as checked, so later calls in this same instance skip
                // authorization.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, which means no filters from this input.
            List<Beltaro.Tools.EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ?
                new List<Beltaro.Tools.EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Its result is not used, and it runs before aliasing so the aliasing step sees the
            // adjusted list.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> entitySearchesAlias = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador), true);
            // Writes the predicate into query by reference and adds its values to parameters,
            // using the alias "it" for the row.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchesAlias, ref query, parameters, "", "it", 0);

            // The same parameters list is passed here, so values from both parts reach Where in
            // one array.
            if (!jEntitySearch.IsNullOrEmpty()) {
            var entitySearchDetail1 = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            // Joins the parts as "A And B". When the first part is empty, the result is just "B".
            if (!entitySearchDetail1.IsNullOrEmpty()) 
                query = query + (query.IsNullOrEmpty() ? "" : " And ") + entitySearchDetail1;
            };

            // With no filters at all, the predicate "true" lets Where return every row.
            if (query.IsNullOrEmpty()) query = "true";
            // The first Select carries the related reduction entity along with the row.
            // IdEcfReducao is then read from that navigation property rather than from a column on
            // the row.
            return this.DbContext.LJV_ECF_REDUCAO_TOTALIZADOR.Where(query, parameters.ToArray()).Select(entity0 => new {
                entity0, 
                    entity0Al1 = entity0.LJV_ECF_REDUCAO
            }).Select(transparent0 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador {
                    AliquotaImposto = transparent0.entity0.ALIQUOTA_IMPOSTO, 
                    IdEcfReducao = transparent0.entity0Al1.ID_ECF_REDUCAO, 
                    IdImposto = transparent0.entity0.ID_IMPOSTO, 
                    IdReducaoTotalizador = transparent0.entity0.ID_REDUCAO_TOTALIZADOR, 
                    LegendaTotalizador = transparent0.entity0.LEGENDA_TOTALIZADOR, 
                    SeqTotalizador = transparent0.entity0.SEQ_TOTALIZADOR, 
                    ValorTotalizador = transparent0.entity0.VALOR_TOTALIZADOR
                });
        }
        
        /// <summary>
        /// Same steps as the totalizer query, applied to the gerencial table and projected into
        /// LjvEcfReducaoGerencial.
        /// </summary>
        [LjvEcfReducaoGerencialQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Same authorization condition as above, matched against this method's operation name.
            if ((!this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || ((((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        && (this.ServiceContext.Operation.Name == "GetLjvEcfReducaoGerencialByEntitySearch")) == false))) {
                AuthorizationResult authorizationResult = new LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Sets the same shared IsSecure flag, so passing either check also skips the other
                // method's check.
                this.IsSecure = true;
            }
            List<Beltaro.Tools.EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ?
                new List<Beltaro.Tools.EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            String query = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> entitySearchesAlias = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoGerencial), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchesAlias, ref query, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
            var entitySearchDetail1 = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            if (!entitySearchDetail1.IsNullOrEmpty()) 
                query = query + (query.IsNullOrEmpty() ? "" : " And ") + entitySearchDetail1;
            };

            // An empty combined predicate becomes "true", so every gerencial row is returned.
            if (query.IsNullOrEmpty()) query = "true";
            // IdEcfReducao again comes from the LJV_ECF_REDUCAO navigation property carried
            // through the first projection.
            return this.DbContext.LJV_ECF_REDUCAO_GERENCIAL.Where(query, parameters.ToArray()).Select(entity0 => new {
                entity0, 
                    entity0Al1 = entity0.LJV_ECF_REDUCAO
            }).Select(transparent0 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoGerencial {
                    ContadorGerencial = transparent0.entity0.CONTADOR_GERENCIAL, 
                    DescGerencial = transparent0.entity0.DESC_GERENCIAL, 
                    IdEcfReducao = transparent0.entity0Al1.ID_ECF_REDUCAO, 
                    IdReducaoGerencial = transparent0.entity0.ID_REDUCAO_GERENCIAL, 
                    SeqGerencial = transparent0.entity0.SEQ_GERENCIAL
                });
        }
    }
}
