// Tag auto generated. DO NOT EDIT!
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;




    public partial class LorveRexLojaComprasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {

        #region Cutom Changeset

        [Insert]
        [ComprasStatusInsertCustomAuthorization()]
        [ComprasStatusInsertCustomAuthorizationAuto()]
        public void InsertComprasStatus(ComprasStatus entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertComprasStatus")
                {
                }
                else
                {

                    ComprasStatusInsertCustomAuthorizationAutoAttribute wComprasSsendo = new ComprasStatusInsertCustomAuthorizationAutoAttribute();
                    var result = wComprasSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }




        [Delete]
        [ComprasStatusDeleteCustomAuthorization()]
        [ComprasStatusDeleteCustomAuthorizationAuto()]
        public void DeleteComprasStatus(ComprasStatus entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteComprasStatus")
                {
                }
                else
                {

                    ComprasStatusDeleteCustomAuthorizationAutoAttribute wComprasSsendo = new ComprasStatusDeleteCustomAuthorizationAutoAttribute();
                    var result = wComprasSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }






        #endregion
        #region Standard Changeset
        [Update]
        [LojaCompraUpdateCustomAuthorizationAuto()]
        [LojaCompraUpdateCustomAuthorization()]
        public void UpdateLojaCompra(LojaCompra entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLojaCompra")
                {
                }
                else
                {

                    LojaCompraUpdateCustomAuthorizationAutoAttribute LojaCompraCustomAuthorizationAutoAttribute = new LojaCompraUpdateCustomAuthorizationAutoAttribute();
                    var result = LojaCompraCustomAuthorizationAutoAttribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [LojaCompraInsertCustomAuthorization()]
        [LojaCompraInsertCustomAuthorizationAuto()]
        public void InsertLojaCompra(LojaCompra entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLojaCompra")
                {
                }
                else
                {

                    LojaCompraInsertCustomAuthorizationAutoAttribute LojaCompraCustomAuthorizationAutoAttribute = new LojaCompraInsertCustomAuthorizationAutoAttribute();
                    var result = LojaCompraCustomAuthorizationAutoAttribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Delete]
        [LojaCompraDeleteCustomAuthorization()]
        [LojaCompraDeleteCustomAuthorizationAuto()]
        public void DeleteLojaCompra(LojaCompra entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojaCompra")
                {
                }
                else
                {

                    LojaCompraDeleteCustomAuthorizationAutoAttribute LojaCompraCustomAuthorizationAutoAttribute = new LojaCompraDeleteCustomAuthorizationAutoAttribute();
                    var result = LojaCompraCustomAuthorizationAutoAttribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region Custom Changeset

        [Update]
        [LojaCompraProdutoUpdateCustomAuthorizationAuto()]
        [LojaCompraProdutoUpdateCustomAuthorization()]
        public void UpdateLojaCompraProduto(LojaCompraProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLojaCompraProduto")
                {
                }
                else
                {

                    LojaCompraProdutoUpdateCustomAuthorizationAutoAttribute wLojaCompraSsendo = new LojaCompraProdutoUpdateCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            if (!entity.LojaCompra.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LojaCompra) == ChangeOperation.Delete)
                return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojaCompra);
        }

        [Insert]
        [LojaCompraProdutoInsertCustomAuthorization()]
        [LojaCompraProdutoInsertCustomAuthorizationAuto()]
        public void InsertLojaCompraProduto(LojaCompraProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLojaCompraProduto")
                {
                }
                else
                {

                    LojaCompraProdutoInsertCustomAuthorizationAutoAttribute wLojaCompraSsendo = new LojaCompraProdutoInsertCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            if (!entity.LojaCompra.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LojaCompra) == ChangeOperation.Delete)
                return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojaCompra);
        }

        [Delete]
        [LojaCompraProdutoDeleteCustomAuthorization()]
        [LojaCompraProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteLojaCompraProduto(LojaCompraProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojaCompraProduto")
                {
                }
                else
                {

                    LojaCompraProdutoDeleteCustomAuthorizationAutoAttribute wLojaCompraSsendo = new LojaCompraProdutoDeleteCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            if (!entity.LojaCompra.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LojaCompra) == ChangeOperation.Delete)
                return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojaCompra);
        }






        #endregion
        #region Standard Changeset
        [Update]
        [wLojaCompraUpdateCustomAuthorization()]
        [wLojaCompraUpdateCustomAuthorizationAuto()]
        public void UpdatewLojaCompra(wLojaCompra entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatewLojaCompra")
                {
                }
                else
                {

                    wLojaCompraUpdateCustomAuthorizationAutoAttribute wLojaCompraCustomAuthorizationAutoAttribute = new wLojaCompraUpdateCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraCustomAuthorizationAutoAttribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [wLojaCompraInsertCustomAuthorizationAuto()]
        [wLojaCompraInsertCustomAuthorization()]
        public void InsertwLojaCompra(wLojaCompra entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertwLojaCompra")
                {
                }
                else
                {

                    wLojaCompraInsertCustomAuthorizationAutoAttribute wLojaCompraCustomAuthorizationAutoAttribute = new wLojaCompraInsertCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraCustomAuthorizationAutoAttribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Delete]
        [wLojaCompraDeleteCustomAuthorizationAuto()]
        [wLojaCompraDeleteCustomAuthorization()]
        public void DeletewLojaCompra(wLojaCompra entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletewLojaCompra")
                {
                }
                else
                {

                    wLojaCompraDeleteCustomAuthorizationAutoAttribute wLojaCompraCustomAuthorizationAutoAttribute = new wLojaCompraDeleteCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraCustomAuthorizationAutoAttribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #region Custom Changeset

        [Update]
        [wLojaCompraProdutoUpdateCustomAuthorization()]
        [wLojaCompraProdutoUpdateCustomAuthorizationAuto()]
        public void UpdatewLojaCompraProduto(wLojaCompraProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatewLojaCompraProduto")
                {
                }
                else
                {

                    wLojaCompraProdutoUpdateCustomAuthorizationAutoAttribute wLojaCompraSsendo = new wLojaCompraProdutoUpdateCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            if (!entity.wLojaCompra.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.wLojaCompra) == ChangeOperation.Delete)
                return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.wLojaCompra);
        }

        [Insert]
        [wLojaCompraProdutoInsertCustomAuthorizationAuto()]
        [wLojaCompraProdutoInsertCustomAuthorization()]
        public void InsertwLojaCompraProduto(wLojaCompraProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertwLojaCompraProduto")
                {
                }
                else
                {

                    wLojaCompraProdutoInsertCustomAuthorizationAutoAttribute wLojaCompraSsendo = new wLojaCompraProdutoInsertCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            if (!entity.wLojaCompra.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.wLojaCompra) == ChangeOperation.Delete)
                return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.wLojaCompra);
        }

        [Delete]
        [wLojaCompraProdutoDeleteCustomAuthorization()]
        [wLojaCompraProdutoDeleteCustomAuthorizationAuto()]
        public void DeletewLojaCompraProduto(wLojaCompraProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletewLojaCompraProduto")
                {
                }
                else
                {

                    wLojaCompraProdutoDeleteCustomAuthorizationAutoAttribute wLojaCompraSsendo = new wLojaCompraProdutoDeleteCustomAuthorizationAutoAttribute();
                    var result = wLojaCompraSsendo.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            if (!entity.wLojaCompra.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.wLojaCompra) == ChangeOperation.Delete)
                return;

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.wLojaCompra);
        }






        #endregion

        #region Codigo natural

        private static bool IsComprasSearch(Beltaro.Tools.EntitySearch e)
        {
            return e.EntityName == "Compras";
        }

        private static bool IsComprasFiltroRepExpression(Beltaro.Tools.EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PEDIDO=' + COMPRAS.PEDIDO");
        }

        private static bool IsComprasTabelaRepExpression(Beltaro.Tools.EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'COMPRAS'");
        }
        private static bool IsWLojaCompraSearch(Beltaro.Tools.EntitySearch e)
        {
            return e.EntityName == "wLojaCompra";
        }

        private static bool IsWLojaCompraTabelaRepExpression(Beltaro.Tools.EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'COMPRAS'");
        }

        private static bool IsWLojaCompraFiltroRepExpression(Beltaro.Tools.EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "COMPRAS.PEDIDO");
        }
        #endregion

    }
}

//Authorizations Sessions

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;

    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;



    public class FiliaisComprasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisComprasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class FiliaisComprasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class FiliaisComprasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCompraUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCompraInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaCompraDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaCompraQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #region

    public class FiliaisComprasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull() && !authorizationContext.IsNull())
            {
                domainService = authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.FiliaisCompras",
            domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    public class FiliaisComprasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull() && !authorizationContext.IsNull())
            {
                domainService = authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.FiliaisCompras",
            domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    public class FiliaisComprasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull() && !authorizationContext.IsNull())
            {
                domainService = authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.FiliaisCompras",
            domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    public class FiliaisComprasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull() && !authorizationContext.IsNull())
            {
                domainService = authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.FiliaisCompras",
            domainService.IsNull() ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
