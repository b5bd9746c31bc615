/*
 * Exposes a paged query, a matching count, and insert, update and delete operations for two entity
 * types, all over the domain service's shared ObjectContext. The paged query and the count take
 * the same serialized search list, turn it into an Entity SQL predicate with parameters, and
 * filter FILIAIS with it, so a client can count first and then fetch pages with the same filter
 * string. Each insert, update and delete method runs a manual authorization step unless IsSecure
 * is already set, then passes the entity and its operation kind to ApplyChanges. IsSecure is
 * shared instance state: once one manual check passes, later methods on the same instance skip
 * theirs.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Linq;
using System.Collections.Generic;
using System;

namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
    {
        #region Methods               
        /// <summary>
        /// HasSideEffects makes the RIA client send this query as a POST rather than a cacheable
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorization(), FiliaisQueryCustomAuthorizationAuto()]
        public IQueryable<Filiais>
        GetPagedFiliais(string serializedEntitySearch, int skip, int take) {
                                                            
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
		        // The attributes are trusted only when this method is the requested operation;
		        // otherwise the check runs by hand. Names are wrapped in commas so only whole
		        // names match. For example, an operation named "GetJsonPagedFiliais" becomes
		        // ",GetJsonPagedFiliais," and is found, while "PagedFiliais" is not.
		        if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetPagedFiliais,GetJsonPagedFiliais,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is created and evaluated directly against this service
                    // instance, so the same rule applies when the method is reached from another
                    // operation.
                    AuthorizationResult authorizeAuto = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts before the search string is even
                        // read, and its message goes back to the caller.
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    // Once this is set, later manual checks on this instance are skipped,
                    // including those in the change methods below.
                    this.IsSecure = true;
                }
            }
                                                            
            //Deserializing search expression.
            List<EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Building query.
            var queryExpr = string.Empty;
            // GetEntityQueryExpression fills this list with the parameters that the predicate text
            // refers to, so the two must stay paired when passed to Where.
            var queryParams = new List<ObjectParameter>();
            
            //Removing the fields/filterdata key from the filters.                                                
            var convertedFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(Filiais), true);
            
            // Builds the predicate text through the ref argument; the text stays empty when there
            // is no usable search term.
            convertedFilter.GetEntityQueryExpression(ref queryExpr, queryParams);
                        
            if (queryExpr.IsNullOrEmpty())
            {
                // An empty filter turns into the Entity SQL literal true, so the Where call below
                // returns every row instead of failing on an empty predicate.
                queryExpr = "true";
            }
            
            // This is the Entity SQL builder overload of Where, not LINQ. The predicate string is
            // parsed by Entity Framework against FILIAIS, and values are bound from the parameter
            // array.
            ObjectQuery<FILIAIS> result = base.ObjectContext.FILIAIS.Where(queryExpr, queryParams.ToArray());
            
            IQueryable<Filiais> entityResult;
            
            #region Map result.
            // Ordering by FILIAL comes before Skip/Take because LINQ to Entities needs a sort
            // before Skip. For example, skip=20 and take=10 return the 21st to 30th matching
            // branches in FILIAL order. Uf is read through the FILIAL2 navigation.
            entityResult = (from entity0 in result
                            let entity0Al1 = entity0.FILIAL2
                            orderby entity0.FILIAL
                            select new Filiais
                            {
                                Filial = entity0.FILIAL,
                                Uf = entity0Al1.UF
                            }).Skip(skip).Take(take);
            #endregion
                                    
            // The query is still deferred here; it runs in the database when the hosting framework
            // enumerates it.
            return entityResult;
        }

        /// <summary>
        /// Unlike the paged query, this method has no manual authorization block, so it depends
        /// only on its attributes for access control.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorization()]
        [FiliaisQueryCustomAuthorizationAuto()]
        public int GetFiliaisCounting(string serializedEntitySearch)
        {
            //Deserializing search expression.
            List<EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Building query.
            var queryExpr = string.Empty;
            var queryParams = new List<ObjectParameter>();

            //Removing the fields/filterdata key from the filters.                                                
            var convertedFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(Filiais), true);

            convertedFilter.GetEntityQueryExpression(ref queryExpr, queryParams);

            if (queryExpr.IsNullOrEmpty())
            {
                queryExpr = "true";
            }
            
            ObjectQuery<FILIAIS> result = base.ObjectContext.FILIAIS.Where(queryExpr, queryParams.ToArray());

            #region Map result.
            // The filter, and the same let over FILIAL2, match the paged query, so the total lines
            // up with the rows that paging walks through. For example, 45 matches with take=10
            // means five pages.
            return (from entity in result
                    let entityAl1 = entity.FILIAL2
                    select 1).Count();
            #endregion
        }
        #region TABELA_ALIQUOTA_IMPOSTO_ITEM.
	    /// <summary>
	    /// Matches a search entry by exact, case-sensitive entity name.
	    /// </summary>
	    private static bool IsTabelaAliquotaImpostoItemEntity(EntitySearch e)
	    {
		    return e.EntityName == "TabelaAliquotaImpostoItem";
	    }

	    /// <summary>
	    /// True for a "Field" expression whose value is either the short alias or the full
	    /// composite-key expression text, compared exactly as written. Value must not be null,
	    /// since ToString is called on it.
	    /// </summary>
	    private static bool IsTabelaAliquotaImpostoItemFilterField(EntitySearchExpression e)
	    {
		    return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'UF=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.UF + '{#}NCM_NBS=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS + '{#}EXCESSAO_FISCAL_TABELA=' + (SqlFunctions.StringConvert((decimal)TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA,10,0)) + '{#}VERSAO=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO");
	    }
	    /// <summary>
	    /// Same test as the filter-field helper, but for the table alias or the quoted table name.
	    /// </summary>
	    private static bool IsTabelaAliquotaImpostoItemTableField(EntitySearchExpression e)
	    {
		    return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'TABELA_ALIQUOTA_IMPOSTO_ITEM'");
	    }

        [TabelaAliquotaImpostoItemUpdateCustomAuthorization(), TabelaAliquotaImpostoItemUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateTabelaAliquotaImpostoItem(TabelaAliquotaImpostoItem entity)
        {
            #region Authorize
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
                // Here the operation name is compared exactly, not against a comma list, so only a
                // direct call to this operation relies on the attributes alone.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateTabelaAliquotaImpostoItem")
                {
                    AuthorizationResult authorizeAuto = new TabelaAliquotaImpostoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            #endregion

            // The entity is handed to the shared ObjectContext with Update as the operation kind;
            // nothing is saved here, so persistence happens later when the service submits its
            // changes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [TabelaAliquotaImpostoItemInsertCustomAuthorizationAuto()]
        [Insert]
        [TabelaAliquotaImpostoItemInsertCustomAuthorization()]
        public void InsertTabelaAliquotaImpostoItem(TabelaAliquotaImpostoItem entity)
        {
            #region Authorize
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertTabelaAliquotaImpostoItem")
                {
                    AuthorizationResult authorizeAuto = new TabelaAliquotaImpostoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            #endregion

            // Same flow as the update, with Insert as the operation kind.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert); 
        }

        [TabelaAliquotaImpostoItemDeleteCustomAuthorizationAuto()]
        [TabelaAliquotaImpostoItemDeleteCustomAuthorization()]
        [Delete]
        public void DeleteTabelaAliquotaImpostoItem(TabelaAliquotaImpostoItem entity)
        {
            #region Authorize
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteTabelaAliquotaImpostoItem")
                {
                    AuthorizationResult authorizeAuto = new TabelaAliquotaImpostoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            #endregion

            // Same flow, with Delete as the operation kind.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete); 
        }       
        #endregion
		
        #region FILIAIS.
        [Update()]
        [FiliaisUpdateCustomAuthorizationAuto()]
        [FiliaisUpdateCustomAuthorization()]
        public void UpdateFiliais(Filiais entity)
        {
            #region Authorize
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
                // The same guard pattern as the change methods above, applied to the branch entity
                // with this operation's own name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateFiliais")
                {
                    AuthorizationResult authorizeAuto = new FiliaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            #endregion

            // Only the ChangeOperation value differs from the insert and delete methods that
            // follow.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [FiliaisInsertCustomAuthorizationAuto()]
        [Insert]
        [FiliaisInsertCustomAuthorization()]
        public void InsertFiliais(Filiais entity)
        {
            #region Authorize
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertFiliais")
                {
                    AuthorizationResult authorizeAuto = new FiliaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert); 
        }

        [FiliaisDeleteCustomAuthorization()]
        [Delete]
        [FiliaisDeleteCustomAuthorizationAuto()]
        public void DeleteFiliais(Filiais entity)
        {
            #region Authorize
            //Authorize method if not validated in the class attribute.
            if (!this.IsSecure)
            {
                // Because IsSecure is shared, a delete that runs after an already authorized
                // operation on this instance skips this check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteFiliais")
                {
                    AuthorizationResult authorizeAuto = new FiliaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete); 
        }
        #endregion
        #endregion
    }
}
