/*
 * Provides count, insert, update and delete operations for an adjustment entity and its W view
 * counterpart, plus the authorization attributes those operations carry. The count operation turns
 * a serialized search list into an Entity SQL predicate and counts the matching rows. Each write
 * method first runs its Auto authorization attribute by hand, unless the service is already marked
 * secure or the framework is dispatching that same named operation. It then passes the entity to
 * ApplyChanges on the shared ObjectContext. IsSecure is an instance member read and set by all six
 * write methods, so one successful manual check lets later writes on that instance skip theirs.
 */
#pragma warning disable 1591

using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {

        #region W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_COUNTING
        
        /// <summary>
        /// Counts W view rows that match the serialized search list; both query attributes run
        /// before the body, and the plain one always allows, so the Auto one decides.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization()]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto()]
        public int GetWEtlCtbExcecaoImpostoItemAjusteCounting(string serializedEntitySearch)
        {
			
			// A null or empty string gives an empty filter list, which leads to the "true"
			// predicate below, so the whole set is counted.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Both buffers are filled by GetEntityQueryExpression below, and the clause and the
            // parameter array then go into the same Where call.
            string whereClause = string.Empty;
            var objectParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
			
            // change search args
            var changedFilter = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(WEtlCtbExcecaoImpostoItemAjuste), true);

            // The alias "it" is the name Entity SQL's ObjectQuery.Where uses for the current row,
            // so generated field references must use it; the empty string is the parameter-name
            // prefix.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(changedFilter, ref whereClause, objectParameters, string.Empty, "it");
			
            // An empty predicate is replaced by "true" so Where still receives a valid Entity SQL
            // condition that matches every row, for example when the search list was empty.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Projecting each row to the constant 1 means only a count is needed from the result.
            var result = ObjectContext.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE
                .Where(
                    whereClause,
                    objectParameters.ToArray())
                .Select(entity => 1);

            // Count executes the query in the store and returns the number of matching rows, for
            // example 0 when no row fits the filter.
            return result.Count();
        }

        #endregion

        #region CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_UPDATE

		/// <summary>
		/// Updates the base entity; the manual check below covers calls that do not come through
		/// the framework's own dispatch of this operation, where the attributes on the method do
		/// the authorizing instead.
		/// </summary>
		[CtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAuto()]
        [CtbExcecaoImpostoItemAjusteUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateCtbExcecaoImpostoItemAjuste(CtbExcecaoImpostoItemAjuste entity)
        {
            // IsSecure true means an earlier manual check on this instance succeeded; it is set
            // below and not reset in this file, so every later write on the same instance skips
            // the check.
            if(!IsSecure)
			{
                // Any missing piece of context, or a current operation with another name, means
                // this method is not running as its own dispatched operation. For example, if the
                // current operation is "InsertCtbExcecaoImpostoItemAjuste" and it reaches this
                // method, the names differ and the Update check runs.
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null  || ServiceContext.Operation.Name != "UpdateCtbExcecaoImpostoItemAjuste")
				{
                    // Passing this gives the attribute this service, so its Headers are used
                    // instead of the HTTP request headers.
                    var result = new CtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
                        // Any result other than Allowed throws before ApplyChanges, so a denied
                        // entity never reaches the ObjectContext; the caller receives the result's
                        // ErrorMessage.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			
            // The ChangeOperation value is the only thing that differs among the update, insert
            // and delete bodies of this class.
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        #endregion

        #region CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_INSERT

		/// <summary>
		/// Inserts the base entity with the same guard as the update above;
		/// "InsertCtbExcecaoImpostoItemAjuste" is the name that marks framework dispatch.
		/// </summary>
		[CtbExcecaoImpostoItemAjusteInsertCustomAuthorization()]
		[CtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertCtbExcecaoImpostoItemAjuste(CtbExcecaoImpostoItemAjuste entity)
        {
            if(!IsSecure)
			{
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null  || ServiceContext.Operation.Name != "InsertCtbExcecaoImpostoItemAjuste")
				{
                    // A new attribute is created for this call, so the service stored by Authorize
                    // lives only for this check.
                    var result = new CtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			
            // ApplyChanges runs only after authorization passed here or was already established on
            // this instance.
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        #endregion

        #region CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_DELETE

		/// <summary>
		/// Deletes the base entity with the same guard; "DeleteCtbExcecaoImpostoItemAjuste" is the
		/// name that marks framework dispatch.
		/// </summary>
		[CtbExcecaoImpostoItemAjusteDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		[CtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAuto()]
        public void DeleteCtbExcecaoImpostoItemAjuste(CtbExcecaoImpostoItemAjuste entity)
        {
            if(!IsSecure)
			{
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null  || ServiceContext.Operation.Name != "DeleteCtbExcecaoImpostoItemAjuste")
				{
                    var result = new CtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			
            // Delete reaches ApplyChanges only after the guard above has passed or was already
            // passed on this instance.
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion

        #region W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_UPDATE
        
        /// <summary>
        /// Updates the W entity; the manual check uses the W Update Auto attribute declared below,
        /// keyed on the W entity's full type name.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [WEtlCtbExcecaoImpostoItemAjusteUpdateCustomAuthorization()]
		[WEtlCtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAuto()]
        public void UpdateWEtlCtbExcecaoImpostoItemAjuste(WEtlCtbExcecaoImpostoItemAjuste entity)
        {
            if(!IsSecure)
			{
                // Same dispatch test as the base methods, compared against this method's own name.
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null  || ServiceContext.Operation.Name != "UpdateWEtlCtbExcecaoImpostoItemAjuste")
				{
                    var result = new WEtlCtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        #endregion

        #region W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_INSERT
        
        /// <summary>
        /// Inserts the W entity with the same guard; a denied check throws before ApplyChanges.
        /// </summary>
        [WEtlCtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [WEtlCtbExcecaoImpostoItemAjusteInsertCustomAuthorization()]
        public void InsertWEtlCtbExcecaoImpostoItemAjuste(WEtlCtbExcecaoImpostoItemAjuste entity)
        {
            if(!IsSecure)
			{
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null  || ServiceContext.Operation.Name != "InsertWEtlCtbExcecaoImpostoItemAjuste")
				{
                    var result = new WEtlCtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        #endregion

        #region W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE_DELETE
        
        /// <summary>
        /// Deletes the W entity with the same guard; a successful check also sets IsSecure for
        /// later writes on this instance.
        /// </summary>
        [WEtlCtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAuto()]
        [WEtlCtbExcecaoImpostoItemAjusteDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteWEtlCtbExcecaoImpostoItemAjuste(WEtlCtbExcecaoImpostoItemAjuste entity)
        {
            if(!IsSecure)
			{
                if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null  || ServiceContext.Operation.Name != "DeleteWEtlCtbExcecaoImpostoItemAjuste")
				{
                    var result = new WEtlCtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion

        #region LISTA_SELECIONAR_EXCECAO
        
        /// <summary>
        /// Matches a search entry by exact, case-sensitive comparison of EntityName with the W
        /// entity's type name.
        /// </summary>
        private static bool IsWEtlCtbExcecaoImpostoItemAjusteSearch(Beltaro.Tools.EntitySearch e)
        {
            return e.EntityName == "WEtlCtbExcecaoImpostoItemAjuste";
        }
        
        
        #endregion

        #region Token for the Entity
        
        /// <summary>
        /// True only when the expression is named "Field" and its value, as text, equals either the
        /// short token "FiltroRep" or the full expression text that builds "ID_EXCECAO_IMPOSTO="
        /// followed by the trimmed string form of the ID. For example, Name "Field" with Value
        /// "FiltroRep" gives true, while Name "Value" with the same value gives false. ToString is
        /// called on Value, so it must be non-null.
        /// </summary>
        private static bool IsFiltroRepExpression(Beltaro.Tools.EntitySearchExpression e)
        {
			return e.Name == "Field" && (((System.Object)e.Value).ToString() == "FiltroRep" || ((System.Object)e.Value).ToString() == "\'ID_EXCECAO_IMPOSTO=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((System.Decimal)W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO)).Trim()");
        }
        
        #endregion
        
        #region Token for the Entity
        
        /// <summary>
        /// Same test with the token "TabelaRep" or the quoted literal; the single quotes are part
        /// of the comparison, so an unquoted table name does not match.
        /// </summary>
        private static bool IsTabelaRepExpression(Beltaro.Tools.EntitySearchExpression e)
        {
			return e.Name == "Field" && (((System.Object)e.Value).ToString() == "TabelaRep" || ((System.Object)e.Value).ToString() == "\'CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE\'");
        }
        
        #endregion
    }
    
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows, so on the W update method only the paired Auto attribute can deny.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; denial for W inserts can come only from the Auto attribute.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; denial for W deletes can come only from the Auto attribute.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; the count operation's real check is the Query Auto attribute.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }
    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Checks W updates through the central validator; the framework reaches it through
    /// IsAuthorized with a context, and the service reaches it through Authorize.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; each manual check in the service creates a fresh attribute,
        /// so this holds the service only for that call.
        /// </summary>
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;

        /// <summary>
        /// Service precedence is the stored field first, then a lookup in the authorization
        /// context, then none.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }

            // The operation type and the W entity's full type name make up the permission
            // requested; the headers come from the found service or, when none is found, from the
            // current HTTP request.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Update, 
                "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Authorize overwrites the stored service each time. Passing null clears it, and the check
        /// then falls back to the current HTTP request headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are both null here, so only the stored service or the HTTP
            // headers can feed the check.
            return IsAuthorized(null, null);
        }
    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Same resolution as the update attribute, requesting the Insert permission on the W entity
    /// key.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Insert, 
                "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service. A null argument makes the check use the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Same resolution, requesting the Delete permission on the W entity key.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Delete, 
                "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service. A null argument makes the check use the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Same resolution, requesting the Query permission; this is the check that decides the count
    /// operation.
    /// </summary>
    public class WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Query, 
                "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service. A null argument makes the check use the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
    
	
}
#pragma warning restore 1591
