/*
 * Serves paged, filtered reads and a matching row count over the LORSANEX_XML_COMPRAS_LP table,
 * and passes updates, inserts and deletes of two entity types to the object context, each behind a
 * permission check. Every method runs its Auto authorization attribute in code first, unless
 * IsSecure is already true or the current operation is this method's own, in which case the
 * framework applies the attributes. A success sets IsSecure, so later calls on the same service
 * instance skip the check while it stays true. The paged query and the count build the same Entity
 * SQL filter from a serialized EntitySearch list. The WEtl Auto attributes take request headers
 * from a given service, the call's context or the current HTTP request and pass them to
 * BeltaroAutorization; the plain WEtl attributes allow every principal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.ETL9001.BO;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlLorsanexXmlComprasLpDomainService
    {
        /// <summary>
        /// Gets Paged LORSANEX_XML_COMPRAS_LP data.
        /// </summary>
        /// <param name="skip">Number of records to be skipped.</param>
        /// <param name="take">Number of records to be returned after skipping the specified number of records.</param>
        /// <returns>It returns a Queryable for paged LORSANEX_XML_COMPRAS_LP data.</returns>
        [Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        [Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLpQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LorsanexXmlComprasLp> GetPagedLorsanexXmlComprasLp(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is state shared by every method of this service instance, so one passed
            // check here also skips the checks in the update, insert and delete methods below.
            if (!IsSecure)
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                // The commas around each name make the match exact: for the operation
                // "GetPagedLorsanexXmlComprasLp" the list contains
                // ",GetPagedLorsanexXmlComprasLp,", but a shorter name such as "GetPaged" would
                // not match. A missing context or operation always forces the in-code check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLorsanexXmlComprasLp,GetJsonPagedLorsanexXmlComprasLp,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Only the Auto attribute runs here; the other attribute on this method runs
                    // only when the framework applies the attributes itself.
                    logicalAuthorizationResult = new LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The result's error message reaches the client through the
                        // DomainException, and nothing is queried.
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    // IsSecure is set only after an in-code check passes; when the framework ran
                    // the attributes, it stays as it was.
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty list, which produces no filter, so every row
            // is returned.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();
            // Alterando Campos para filtrar na tabela ou View determinadas
            entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasLp), true);
            // GetEntityQueryExpression writes the Entity SQL predicate into filterExpression and
            // adds its values to objectParameterList; "it" is the alias that ObjectQuery builder
            // methods use for the current row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filterExpression, objectParameterList, "", "it");
            // Where needs a predicate, so an empty filter becomes "true", which matches every row.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filterExpression))
                filterExpression = "true";
            // LINQ to Entities accepts Skip only on sorted input, and ordering by ID also keeps
            // pages stable between calls.
            var query = (from entity0 in this.ObjectContext.LORSANEX_XML_COMPRAS_LP.Where(filterExpression, objectParameterList.ToArray())
                      orderby entity0.ID
                      select new LorsanexXmlComprasLp
                      {
                          // Each column of the table row is copied to the property of the same
                          // meaning on LorsanexXmlComprasLp.
                          ChaveNfe=entity0.CHAVE_NFE,
                          CnpjFornecedor=entity0.CNPJ_FORNECEDOR,
                          CnpjLoja=entity0.CNPJ_LOJA,
                          CodigoFilial=entity0.CODIGO_FILIAL,
                          DataAutorizacaoNf=entity0.DATA_AUTORIZACAO_NF,
                          DataProcessado=entity0.DATA_PROCESSADO,
                          DataRecebimento=entity0.DATA_RECEBIMENTO,
                          FileName=entity0.FILE_NAME,
                          Gsmdados=entity0.GSMDADOS,
                          Id=entity0.ID,
                          Numeronf=entity0.NUMERONF,
                          Processado=entity0.PROCESSADO,
                          ProtocolocoNf=entity0.PROTOCOLOCO_NF,
                          Serienf=entity0.SERIENF,
                          XmlFile=entity0.XML_FILE
                      });
            // With skip 20 and take 10 the caller gets rows 21 to 30 in ID order. The query is not
            // run here; it executes when it is enumerated.
            IQueryable<LorsanexXmlComprasLp> returnQuery = query.Skip(skip).Take(take);
            return returnQuery;
        }

        /// <summary>
        /// Gets counting of the Paged LORSANEX_XML_COMPRAS_LP data.
        /// </summary>
        /// <returns>It returns counting of the Paged LORSANEX_XML_COMPRAS_LP data.</returns>
        [Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        [Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLpQueryCustomAuthorization()]
        [Invoke(HasSideEffects = true)]
        public int GetLorsanexXmlComprasLpCounting(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                // Only this method's own name is in the list, matched with the same comma framing
                // as in GetPagedLorsanexXmlComprasLp.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLorsanexXmlComprasLpCounting,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    logicalAuthorizationResult = new LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The parsing and filter building must stay identical to GetPagedLorsanexXmlComprasLp,
            // or the count will not match the pages.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();
            entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasLp), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref filterExpression, objectParameterList, "", "it");
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filterExpression))
                filterExpression = "true";
            // Projecting each row to the constant 1 counts the rows that match the filter without
            // reading their columns. No ordering is needed for a count, and an empty filter counts
            // the whole table.
            return this.ObjectContext.LORSANEX_XML_COMPRAS_LP.Where(filterExpression, objectParameterList.ToArray()).Select(entity => 1).Count();
        }

        // Updates a WEtlLorsanexXmlComprasLp in the ObjectContext.
        [Update]
        [WEtlLorsanexXmlComprasLpUpdateCustomAuthorization]
        [WEtlLorsanexXmlComprasLpUpdateCustomAuthorizationAuto]
        public void UpdateWEtlLorsanexXmlComprasLp(WEtlLorsanexXmlComprasLp entity)
        {
            // Here the operation name is compared exactly, so only
            // "UpdateWEtlLorsanexXmlComprasLp" leaves the check to the framework.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateWEtlLorsanexXmlComprasLp")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                    // This checks the Edit permission on the WEtlLorsanexXmlComprasLp entity.
                    logicalAuthorizationResult = new WEtlLorsanexXmlComprasLpUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The entity is handed to ApplyChanges with this service's ObjectContext and the
            // Update operation; this method itself does not save.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        // Inserts a new WEtlLorsanexXmlComprasLp into the ObjectContext.
        [Insert]
        [WEtlLorsanexXmlComprasLpInsertCustomAuthorizationAuto]
        [WEtlLorsanexXmlComprasLpInsertCustomAuthorization]
        public void InsertWEtlLorsanexXmlComprasLp(WEtlLorsanexXmlComprasLp entity)
        {
            if (!IsSecure)
            {
                // Same gate as the update method, keyed on "InsertWEtlLorsanexXmlComprasLp".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertWEtlLorsanexXmlComprasLp")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                    // This checks the Insert permission on the WEtlLorsanexXmlComprasLp entity,
                    // reading this service's Headers.
                    logicalAuthorizationResult = new WEtlLorsanexXmlComprasLpInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The entity is passed to the context with ChangeOperation.Insert; no save happens in
            // this method.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        // Deletes a WEtlLorsanexXmlComprasLp from the ObjectContext.
        [Delete]
        [WEtlLorsanexXmlComprasLpDeleteCustomAuthorizationAuto]
        [WEtlLorsanexXmlComprasLpDeleteCustomAuthorization]
        public void DeleteWEtlLorsanexXmlComprasLp(WEtlLorsanexXmlComprasLp entity)
        {
            if (!IsSecure)
            {
                // Same gate as the update method, keyed on "DeleteWEtlLorsanexXmlComprasLp".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteWEtlLorsanexXmlComprasLp")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                    // This checks the Delete permission on the WEtlLorsanexXmlComprasLp entity,
                    // reading this service's Headers.
                    logicalAuthorizationResult = new WEtlLorsanexXmlComprasLpDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The entity is passed to the context with ChangeOperation.Delete; no save happens in
            // this method.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Updates a LorsanexXmlComprasLp through the same authorization gate as the WEtl methods,
        /// using the LorsanexXmlComprasLp Update attributes.
        /// </summary>
        [LorsanexXmlComprasLpUpdateCustomAuthorizationAuto()]
        [Update]
        [LorsanexXmlComprasLpUpdateCustomAuthorization()]
        public void UpdateLorsanexXmlComprasLp(LorsanexXmlComprasLp entity)
        {
            // The framework applies this method's attributes only when it runs as
            // "UpdateLorsanexXmlComprasLp". Other callers are checked here.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLorsanexXmlComprasLp")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                    // Only the Auto attribute runs in code; a denial stops the update before
                    // ApplyChanges.
                    logicalAuthorizationResult = new LorsanexXmlComprasLpUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The change goes to the object context as an Update; saving is left to the caller.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Inserts a LorsanexXmlComprasLp behind the same gate, keyed on the operation name
        /// "InsertLorsanexXmlComprasLp".
        /// </summary>
        [LorsanexXmlComprasLpInsertCustomAuthorization()]
        [LorsanexXmlComprasLpInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLorsanexXmlComprasLp(LorsanexXmlComprasLp entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLorsanexXmlComprasLp")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                    // A denial throws before the entity reaches the context.
                    logicalAuthorizationResult = new LorsanexXmlComprasLpInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The entity is handed to the context with ChangeOperation.Insert.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deletes a LorsanexXmlComprasLp behind the same gate, keyed on the operation name
        /// "DeleteLorsanexXmlComprasLp".
        /// </summary>
        [LorsanexXmlComprasLpDeleteCustomAuthorizationAuto()]
        [LorsanexXmlComprasLpDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLorsanexXmlComprasLp(LorsanexXmlComprasLp entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLorsanexXmlComprasLp")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult logicalAuthorizationResult;
                    // A denial throws before the entity reaches the context.
                    logicalAuthorizationResult = new LorsanexXmlComprasLpDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (logicalAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(logicalAuthorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The entity is handed to the context with ChangeOperation.Delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
    /// <summary>
    /// Returns Allowed for any principal. The Edit permission itself is enforced by
    /// WEtlLorsanexXmlComprasLpUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Both the principal and the authorization context are ignored.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for any principal; the Insert permission is checked by
    /// WEtlLorsanexXmlComprasLpInsertCustomAuthorizationAutoAttribute.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for any principal; the Delete permission is checked by
    /// WEtlLorsanexXmlComprasLpDeleteCustomAuthorizationAutoAttribute.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for any principal, whatever the context.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The permission check against BeltaroAutorization for editing WEtlLorsanexXmlComprasLp. It
    /// can be run by the framework or called directly through Authorize.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService;
            }
            // The header source is chosen in order: the service's Headers if one was found,
            // otherwise the current HTTP request's headers. The result goes back unchanged, so its
            // ErrorMessage is what the service methods throw.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.WEtlLorsanexXmlComprasLp", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        //Called by UpdateWEtlLorsanexXmlComprasLp
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            // Each service method creates a new attribute instance for its call, so the stored
            // service belongs to that call alone.
            _domainService = domainService;
            // With a null context the lookup is skipped. For example, Authorize() with no argument
            // leaves the service null, so headers come from ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The permission check for adding WEtlLorsanexXmlComprasLp. It resolves headers the same way
    /// as the Update variant.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize for the current call; when it is null, the call's context is searched
        /// instead.
        /// </summary>
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves the service null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService;
            }
            // Same header choice as the Update variant, checked against the Insert permission on
            // the same entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.WEtlLorsanexXmlComprasLp", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        //Called by InsertWEtlLorsanexXmlComprasLp
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            // Stores the given service, or null, then runs the check with no principal and no
            // context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The permission check for deleting WEtlLorsanexXmlComprasLp. It resolves headers the same way
    /// as the Update variant.
    /// </summary>
    public class WEtlLorsanexXmlComprasLpDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize for the current call; when it is null, the call's context is searched
        /// instead.
        /// </summary>
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves the service null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService;
            }
            // Same header choice as the Update variant, checked against the Delete permission on
            // the same entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.WEtlLorsanexXmlComprasLp", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        //Called by DeleteWEtlLorsanexXmlComprasLp
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            // Stores the given service, or null, then runs the check with no principal and no
            // context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
