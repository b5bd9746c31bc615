/*
 * Exposes a filtered, paged query over the VW_ETL_CONTROLE_SALDO_ST_UF view and a matching row
 * count. It also provides update, insert and delete operations for four entity types, each handed
 * to the object context through ApplyChanges. Every operation starts with the same guard. Unless
 * the instance's IsSecure flag is already set, it runs its Auto authorization attribute directly
 * when the service context does not name that operation, throws DomainException on refusal and
 * sets IsSecure on success. Both read operations build an Entity SQL predicate from a serialized
 * EntitySearch list in the same way. Only the paged query adds the business filter, paging and the
 * OnSearching hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    // Implementa operações com a fonte de dados definida por POS9531.
    public partial class LjEtlNfeDomainService
    {

        #region VwEtlControleSaldoStUf

        /// <summary>
        /// Returns one page of view rows projected to VwEtlControleSaldoStUf. The query is returned
        /// unexecuted, so filtering, ordering and paging run in the database when the caller
        /// enumerates it.
        /// </summary>
        [VwEtlControleSaldoStUfQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto()]
        public IQueryable<VwEtlControleSaldoStUf> GetPagedVwEtlControleSaldoStUf(string serializedEntitySearch, int skip, int take)
        {

            // IsSecure is instance state shared by every operation in this class. Once any guard
            // passes, later calls on the same instance skip authorization here.
            if (IsSecure == false)
            {
                // The operation name is wrapped in commas before the Contains test, so only whole
                // names in the list match. For example, ',GetPagedVwEtlControleSaldoStUf,' is
                // found, but a name such as 'PagedVw' becomes ',PagedVw,' and is not. A null
                // context or operation, or any unlisted name, sends the call through the direct
                // check.
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                    ((",GetPagedVwEtlControleSaldoStUf,GetJsonPagedVwEtlControleSaldoStUf,".Contains(string.Format("{0}{1}{2}", ",", ServiceContext.Operation.Name, ","))) == false)))))
                {
                    // Authorize is given this service instance. It is evaluated here by hand
                    // because this call path is not the listed operation.
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the method before the search string is
                    // read or the database is touched.
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    // The flag is set only after a successful check, so a refusal leaves it false
                    // and the next call is checked again.
                    IsSecure = true;
                }
            }

       	    #region initial values for expression reconstruction

            // A null or empty string yields an empty search list, which produces no predicate
            // below and therefore no filtering.
            List<EntitySearch> entitysearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query0 = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters0 = new List<System.Data.Objects.ObjectParameter>();
                     // Field names are mapped for the VwEtlControleSaldoStUf type before the
                     // predicate is built. The unmapped entitysearch list is what the business
                     // filter and OnSearching receive later.
                     List<EntitySearch> entitySearchReplaced19 = EntitySearch.ReplaceFieldToFilterDataKey(entitysearch, typeof(VwEtlControleSaldoStUf), true);
         // Fills query0 with Entity SQL text that uses 'it', the row alias ObjectQuery.Where
         // expects, and adds the matching ObjectParameter values to parameters0. The text and the
         // parameters must stay in step for Where to bind them.
         entitySearchReplaced19.GetEntityQueryExpression(ref query0, parameters0, "", "it", 0);
       
              // An empty predicate becomes the Entity SQL literal true, so Where still gets an
              // expression and every row passes.
              if (query0.IsNullOrEmpty())
        {
            query0 = "true";
        }
        
        // The OrderBy on ID gives Skip a defined row order, because LINQ to Entities rejects Skip
        // on an unordered query. Changing the sort key changes which rows land on each page.
        var entity0 = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST_UF
            .Where(query0, parameters0.ToArray())
            .OrderBy(entity => entity.ID);

            #endregion

            var tmp0 = from entity in entity0
            select new VwEtlControleSaldoStUf
            {
                // Each view column is copied to the matching property, and the projection is
                // translated to SQL with the rest of the query.
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                Empresa = entity.EMPRESA,
                Filial = entity.FILIAL,
                Id = entity.ID,
                Uf = entity.UF,
                UtilSaldoStMedia = entity.UTIL_SALDO_ST_MEDIA,
                FiltroRep = "ID="+ SqlFunctions.StringConvert((decimal)entity.ID).Trim(),
                TabelaRep = "CONTROLE_SALDO_ST_UF"
            }  ;

            // Paging is applied after the business filter and before the search hook runs, so
            // only the search hook receives the already windowed query.
            IQueryable<VwEtlControleSaldoStUf> retVal = tmp0;

            // The business filter receives retVal by ref and may replace it. It sees the whole
            // ID-ordered, search-filtered set, so rows it removes never count toward a page.
            this.SetVwEtlControleSaldoStUfBusinessFilter(ref retVal, entitysearch);
            // Example: skip 20 and take 10 return rows 21 to 30 of the filtered order. Skip beyond
            // the last row or take 0 yields an empty page.
            retVal = retVal.Skip(skip).Take(take);
            // OnSearching also gets the query by ref, so whatever it returns replaces the paged
            // query handed back to the caller.
            VwEtlControleSaldoStUf.OnSearching(ref retVal, true, entitysearch);

            return retVal;
        }

        /// <summary>
        /// Counts view rows that match the deserialized search predicate alone.
        /// SetVwEtlControleSaldoStUfBusinessFilter and OnSearching are not applied, so the count
        /// reflects the search filter only.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        [VwEtlControleSaldoStUfQueryCustomAuthorization()]
        [VwEtlControleSaldoStUfQueryCustomAuthorizationAuto()]
        public int GetVwEtlControleSaldoStUfCounting(string serializedEntitySearch)
        {

            if (IsSecure == false)
            {
                // This guard compares one operation name instead of a comma-delimited list. A
                // service context naming GetVwEtlControleSaldoStUfCounting skips the direct check.
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "GetVwEtlControleSaldoStUfCounting"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The search string is parsed and mapped exactly as in the paged query, so the same
            // filter text selects the same base rows in both operations.
            List<EntitySearch> entitysearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query0 = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters0 = new List<System.Data.Objects.ObjectParameter>();
                     List<EntitySearch> entitySearchReplaced19 = EntitySearch.ReplaceFieldToFilterDataKey(entitysearch, typeof(VwEtlControleSaldoStUf), true);
         entitySearchReplaced19.GetEntityQueryExpression(ref query0, parameters0, "", "it", 0);
       
              // As in the paged query, a search with no conditions becomes true and every view row
              // is counted.
              if (query0.IsNullOrEmpty())
        {
            query0 = "true";
        }
        
        // No ordering is applied, since only a count is taken and no Skip follows.
        var entity0 = this.ObjectContext.VW_ETL_CONTROLE_SALDO_ST_UF
            .Where(query0, parameters0.ToArray());

            // Projecting each row to the constant 1 keeps column values out of the count. Count
            // then runs the query at once, and no matching rows return 0.
            return (from entity in entity0 select 1).Count();
        }

        #endregion

        #region ControleSaldoSt

        /// <summary>
        /// Update, insert and delete for ControleSaldoSt differ only in the attribute types and the
        /// ChangeOperation value. Each guard compares against its own method name.
        /// </summary>
        [Update()]
        [ControleSaldoStUpdateCustomAuthorization()]
        [ControleSaldoStUpdateCustomAuthorizationAuto()]
        public void UpdateControleSaldoSt(ControleSaldoSt entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "UpdateControleSaldoSt"))))
                {
                    AuthorizationResult securityValidation = new ControleSaldoStUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The entity is passed to the shared ObjectContext with a null second argument and
            // ChangeOperation.Update. No other work on the entity happens in this method.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Same guard as the update. A service context naming InsertControleSaldoSt skips the
        /// direct check, and any other name runs the Insert Auto attribute.
        /// </summary>
        [Insert()]
        [ControleSaldoStInsertCustomAuthorization()]
        [ControleSaldoStInsertCustomAuthorizationAuto()]
        public void InsertControleSaldoSt(ControleSaldoSt entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "InsertControleSaldoSt"))))
                {
                    AuthorizationResult securityValidation = new ControleSaldoStInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // ChangeOperation.Insert is the only difference from the update call, so the entity
            // passed in must already hold the values to be added.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete uses its own Auto attribute. Being allowed to update or insert does not imply
        /// being allowed to delete.
        /// </summary>
        [Delete()]
        [ControleSaldoStDeleteCustomAuthorization()]
        [ControleSaldoStDeleteCustomAuthorizationAuto()]
        public void DeleteControleSaldoSt(ControleSaldoSt entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "DeleteControleSaldoSt"))))
                {
                    AuthorizationResult securityValidation = new ControleSaldoStDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The entity is passed with ChangeOperation.Delete, and the same ObjectContext
            // instance receives it as in the other operations.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region ControleSaldoStUf

        /// <summary>
        /// The ControleSaldoStUf operations repeat the guard-then-ApplyChanges pattern with their
        /// own authorization attribute types.
        /// </summary>
        [Update()]
        [ControleSaldoStUfUpdateCustomAuthorization()]
        [ControleSaldoStUfUpdateCustomAuthorizationAuto()]
        public void UpdateControleSaldoStUf(ControleSaldoStUf entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "UpdateControleSaldoStUf"))))
                {
                    AuthorizationResult securityValidation = new ControleSaldoStUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // Update of ControleSaldoStUf goes through the same ObjectContext as every other
            // change in this service.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// The guard compares against InsertControleSaldoStUf. A refusal throws before
        /// ApplyChanges, leaving the context unchanged by this call.
        /// </summary>
        [Insert()]
        [ControleSaldoStUfInsertCustomAuthorization()]
        [ControleSaldoStUfInsertCustomAuthorizationAuto()]
        public void InsertControleSaldoStUf(ControleSaldoStUf entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "InsertControleSaldoStUf"))))
                {
                    AuthorizationResult securityValidation = new ControleSaldoStUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deleting a ControleSaldoStUf needs the Delete Auto attribute to return Allowed unless
        /// IsSecure was already set by an earlier call.
        /// </summary>
        [Delete()]
        [ControleSaldoStUfDeleteCustomAuthorization()]
        [ControleSaldoStUfDeleteCustomAuthorizationAuto()]
        public void DeleteControleSaldoStUf(ControleSaldoStUf entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "DeleteControleSaldoStUf"))))
                {
                    AuthorizationResult securityValidation = new ControleSaldoStUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region VwEtlControleSaldoSt

        /// <summary>
        /// Write operations are declared here for the VwEtlControleSaldoSt type too. The Update
        /// custom attribute listed above resolves to the always-allowing class at the end.
        /// </summary>
        [Update()]
        [VwEtlControleSaldoStUpdateCustomAuthorization()]
        [VwEtlControleSaldoStUpdateCustomAuthorizationAuto()]
        public void UpdateVwEtlControleSaldoSt(VwEtlControleSaldoSt entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "UpdateVwEtlControleSaldoSt"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// The Insert custom attribute of this method is also the always-allowing class below. Only
        /// the Insert Auto attribute can refuse on this path.
        /// </summary>
        [Insert()]
        [VwEtlControleSaldoStInsertCustomAuthorization()]
        [VwEtlControleSaldoStInsertCustomAuthorizationAuto()]
        public void InsertVwEtlControleSaldoSt(VwEtlControleSaldoSt entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "InsertVwEtlControleSaldoSt"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete for VwEtlControleSaldoSt follows the same pattern, passing ChangeOperation.Delete
        /// after a successful or skipped check.
        /// </summary>
        [Delete()]
        [VwEtlControleSaldoStDeleteCustomAuthorization()]
        [VwEtlControleSaldoStDeleteCustomAuthorizationAuto()]
        public void DeleteVwEtlControleSaldoSt(VwEtlControleSaldoSt entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "DeleteVwEtlControleSaldoSt"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region VwEtlControleSaldoStUf

        /// <summary>
        /// The VwEtlControleSaldoStUf write operations use their own attribute types, separate from
        /// the Query attributes on the read methods above.
        /// </summary>
        [Update()]
        [VwEtlControleSaldoStUfUpdateCustomAuthorization()]
        [VwEtlControleSaldoStUfUpdateCustomAuthorizationAuto()]
        public void UpdateVwEtlControleSaldoStUf(VwEtlControleSaldoStUf entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "UpdateVwEtlControleSaldoStUf"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert()]
        [VwEtlControleSaldoStUfInsertCustomAuthorization()]
        [VwEtlControleSaldoStUfInsertCustomAuthorizationAuto()]
        public void InsertVwEtlControleSaldoStUf(VwEtlControleSaldoStUf entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "InsertVwEtlControleSaldoStUf"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// The guard compares against DeleteVwEtlControleSaldoStUf before the entity is handed over
        /// with ChangeOperation.Delete.
        /// </summary>
        [Delete()]
        [VwEtlControleSaldoStUfDeleteCustomAuthorization()]
        [VwEtlControleSaldoStUfDeleteCustomAuthorizationAuto()]
        public void DeleteVwEtlControleSaldoStUf(VwEtlControleSaldoStUf entity)
        {

            if (IsSecure == false)
            {
                if ((AuthorizationContext == null ||
                    (ServiceContext == null ||
                    (ServiceContext.Operation == null ||
                     ServiceContext.Operation.Name != "DeleteVwEtlControleSaldoStUf"))))
                {
                    AuthorizationResult securityValidation = new VwEtlControleSaldoStUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidation.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion


    }

    /// <summary>
    /// IsAuthorized ignores both the principal and the context and returns Allowed. This attribute
    /// lets every caller through, so any refusal on UpdateVwEtlControleSaldoSt comes from its Auto
    /// attribute.
    /// </summary>
    public class VwEtlControleSaldoStUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same as the update attribute above: every principal is allowed for
    /// InsertVwEtlControleSaldoSt, whatever the context holds.
    /// </summary>
    public class VwEtlControleSaldoStInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
