/*
 * Two query operations filter the attribute rows and the delivery rows of an atendimento. Both
 * follow the same order: authorize, deserialize the filter list, translate it into an Entity SQL
 * where clause with parameters, append an optional second expression, then project scalar columns
 * into a result type. They share the IsSecure flag on the service instance. Once either method
 * sets it, later calls on that instance skip authorization.
 */
namespace SolsaDex.BV.LjvEtlAtendimento {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Consulta que retorna os Etl08_LjvAtendimentoAtributo a partir dos filtros. Não leva as associações quando serializa.
        /// </summary>
        [Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAuto()]  // StylingWizard:_#DS.EntityQueryCustomAuthorization
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorization runs here only while IsSecure is false and the service context does
            // not report this method as the running operation. On success IsSecure stays true, so
            // later queries on the same instance skip the check.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name)) {
                var authorizationResult = new Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws a DomainException with the result's message
                // before any query is built.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Create empty EntitySearch list if none are passed in.
            List<EntitySearch> entitySearch =
                serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Create empty EntitySql object to use in Where method.
            string whereClause = string.Empty;
            // The filter list and the jEntitySearch expression both add to this one parameter
            // list, so every placeholder reaches Where in a single array.
            var objectParameterList = new List<ObjectParameter>();

            // Check if there are any consecutive ExcludedFilters in the condition
             EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Only the adjusted list, with field names mapped to the keys of
            // Etl08_LjvAtendimentoAtributo, feeds the clause.
            List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl08_LjvAtendimentoAtributo), true);
            // Writes the translated conditions into whereClause by reference and adds their values
            // to objectParameterList.
            adjustedEntitySearch.GetEntityQueryExpression(ref whereClause, objectParameterList);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterList);
                // " And " is inserted only when a clause already exists. For example, "A" plus "B"
                // gives "A And B", while an empty clause plus "B" gives "B".
                if (!jExpression.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // With no conditions from either source, "true" keeps the Where call valid and leaves
            // only the Gpecon test to restrict rows.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Rows are reached through their parent LJV_ATENDIMENTO, which supplies IdAtendimento
            // and the ID_GPECON comparison. When HasGpeconControl is false, the condition passes
            // every row.
            var ret =
                from e in DbContext.LJV_ATENDIMENTO_ATRIBUTO.Where(whereClause, objectParameterList.ToArray())
                let a = e.LJV_ATENDIMENTO
                where !HasGpeconControl || a.ID_GPECON == DbContext.IdGpecon
                select new Etl08_LjvAtendimentoAtributo{
                // Only scalar columns are projected, which is why the serialized result carries no
                // associations.
                IdAtendimento = a.ID_ATENDIMENTO, 
                IdAtendimentoAtributo = e.ID_ATENDIMENTO_ATRIBUTO, 
                LxTipoValor = e.LX_TIPO_VALOR, 
                ValorAtributo = e.VALOR_ATRIBUTO, 
                // EntityId: Etl08_LjvAtendimentoAtributo.IdAtendimentoAtributo
                };

            // The query is returned without being executed; enumeration and any further
            // composition by the caller run against DbContext.
            return ret;
        }

        /// <summary>
        /// Consulta que retorna os LjvAtendimentoEntrega a partir dos filtros. Não leva as associações quando serializa.
        /// </summary>
        [LjvAtendimentoEntregaQueryCustomAuthorizationAuto()]  // StylingWizard:_#DS.EntityQueryCustomAuthorization
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // This is the same authorization sequence with the delivery query's attribute. A
            // success in either method sets the shared IsSecure flag.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != MethodBase.GetCurrentMethod().Name)) {
                var authorizationResult = new LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Create empty EntitySearch list if none are passed in.
            List<EntitySearch> entitySearch =
                serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Create empty EntitySql object to use in Where method.
            string whereClause = string.Empty;
            // As in the attribute query, both filter sources fill this single parameter list.
            var objectParameterList = new List<ObjectParameter>();

            // Check if there are any consecutive ExcludedFilters in the condition
             EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Field names are mapped against LjvAtendimentoEntrega here, so the same serialized
            // filters resolve to this entity's keys.
            List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoEntrega), true);
            adjustedEntitySearch.GetEntityQueryExpression(ref whereClause, objectParameterList);

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterList);
                // An empty jExpression leaves whereClause unchanged.
                if (!jExpression.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // The fallback "true" returns every delivery row that passes the Gpecon restriction.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // The Gpecon restriction again comes from the parent atendimento, not from the
            // delivery row itself.
            var ret =
                from e in DbContext.LJV_ATENDIMENTO_ENTREGA.Where(whereClause, objectParameterList.ToArray())
                let a = e.LJV_ATENDIMENTO
                where !HasGpeconControl || a.ID_GPECON == DbContext.IdGpecon
                select new LjvAtendimentoEntrega{
                IdAtendimento = a.ID_ATENDIMENTO, 
                IdAtendimentoEntrega = e.ID_ATENDIMENTO_ENTREGA, 
                IdCrmPfj = e.ID_CRM_PFJ, 
                IndicadorPresenca = e.INDICADOR_PRESENCA, 
                NomeClienteVarejo = e.NOME_CLIENTE_VAREJO, 
                // EntityId: LjvAtendimentoEntrega.IdAtendimentoEntrega
                };

            // The query is deferred like the attribute query, so the filter and the ID_GPECON
            // comparison are evaluated only when the caller enumerates it.
            return ret;
        }
    }
}
