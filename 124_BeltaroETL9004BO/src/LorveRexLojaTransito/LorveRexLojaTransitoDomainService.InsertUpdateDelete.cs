using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public class LojaTransitoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoDomainService _domainService;

        /// <summary>
        /// When overridden in a derived class, provides a way for derived classes to implement a custom authorization check.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="T:System.ComponentModel.DataAnnotations.AuthorizationResult" /> class that specifies whether authorization was successful.
        ///     Returns <see cref="F:System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed" /> if authorization succeeds.
        /// </returns>
        /// <param name="principal">The principal object.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Default Queries and Methods

        [Invoke(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        
        public int GetLojaTransitoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> propertySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityCommand = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter> { };

            var propertySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(propertySearchList, typeof(LojaTransito));

            ObjectContextExtensions.GetEntityQueryExpression(propertySearchListFiltered, ref entityCommand, parameters);
            if (entityCommand.IsNullOrEmpty())
                entityCommand = "true";

            var query = (from it in ObjectContext.LOJA_TRANSITO.Where(entityCommand, parameters.ToArray())
                select new
                {
                    entity = it, 
                    entityAl1 = it.FILIAIS, 
                }).Where(f2 => !(f2.entity.LANCADO_LOJA)).Select(f2 => 1).Count();
            return query;
        }
        [Invoke(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorization()]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto()]
        public int GetLojaTransitoProdutoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> propertySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityCommand = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter> { };

            var propertySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(propertySearchList, typeof(LojaTransitoProduto));

            ObjectContextExtensions.GetEntityQueryExpression(propertySearchListFiltered, ref entityCommand, parameters);
            if (entityCommand.IsNullOrEmpty())
                entityCommand = "true";

            var query = (from it in ObjectContext.LOJA_TRANSITO_PRODUTO.Where(entityCommand, parameters.ToArray())
select 1).Count();
            return query;
        }
        [Update]
        [LojaTransitoUpdateCustomAuthorization]
        [LojaTransitoUpdateCustomAuthorizationAuto]
        public void UpdateLojaTransito(LojaTransito entity)
        {
            if (!IsSecure)
            {                
                // Faz a autorização automática a não ser que este método esteja sendo chamado pela autorização customizada.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaTransito")
                {
                    var result = new LojaTransitoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [LojaTransitoInsertCustomAuthorizationAuto]
        [LojaTransitoInsertCustomAuthorization]
        public void InsertLojaTransito(LojaTransito entity)
        {
            if (!IsSecure)
            {                
                // Faz a autorização automática a não ser que este método esteja sendo chamado pela autorização customizada.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaTransito")
                {
                    var result = new LojaTransitoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [LojaTransitoDeleteCustomAuthorization]
        [LojaTransitoDeleteCustomAuthorizationAuto]
        public void DeleteLojaTransito(LojaTransito entity)
        {
            if (!IsSecure)
            {                
                // Faz a autorização automática a não ser que este método esteja sendo chamado pela autorização customizada.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaTransito")
                {
                    var result = new LojaTransitoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        [Update]
        [LojaTransitoProdutoUpdateCustomAuthorization]
        [LojaTransitoProdutoUpdateCustomAuthorizationAuto]
        public void UpdateLojaTransitoProduto(LojaTransitoProduto entity)
        {
            if (!IsSecure)
            {                
                // Faz a autorização automática a não ser que este método esteja sendo chamado pela autorização customizada.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaTransitoProduto")
                {
                    var result = new LojaTransitoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            if (entity.LojaTransito.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaTransito) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaTransito);
            }
        }

        [Insert]
        [LojaTransitoProdutoInsertCustomAuthorizationAuto]
        [LojaTransitoProdutoInsertCustomAuthorization]
        public void InsertLojaTransitoProduto(LojaTransitoProduto entity)
        {
            if (!IsSecure)
            {                
                // Faz a autorização automática a não ser que este método esteja sendo chamado pela autorização customizada.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaTransitoProduto")
                {
                    var result = new LojaTransitoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            if (entity.LojaTransito.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaTransito) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaTransito);
            }
        }

        [Delete]
        [LojaTransitoProdutoDeleteCustomAuthorization]
        [LojaTransitoProdutoDeleteCustomAuthorizationAuto]
        public void DeleteLojaTransitoProduto(LojaTransitoProduto entity)
        {
            if (!IsSecure)
            {                
                // Faz a autorização automática a não ser que este método esteja sendo chamado pela autorização customizada.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaTransitoProduto")
                {
                    var result = new LojaTransitoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            if (entity.LojaTransito.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaTransito) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaTransito);
            }
        }
        #endregion
    }
}
