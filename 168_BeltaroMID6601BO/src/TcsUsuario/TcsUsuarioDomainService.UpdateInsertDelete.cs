/*
 * Handles update, insert and delete for TcsUsuarioPerfil, TcsPerfil and TcsPerfilRegraModulo, and
 * delete only for TcsUsuarioGpecon, on a LinqToEntitiesDomainService over the TCS0101 object
 * context. Every method follows the same two steps: an authorization guard, then a cast of the
 * entity to Beltaro.Data.Entity and a call to ApplyChanges with the matching ChangeOperation. The
 * guard is skipped when IsSecure is already true, or when the host is dispatching this very
 * operation, whose own attributes then apply. Otherwise the method builds the paired Auto
 * attribute, passes itself in, and throws on denial. A passed check sets IsSecure, which stays set
 * for the rest of the instance's life.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.TcsUsuario;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Web;
using System.Web.Configuration;
using Ionic.Zip;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Marks one TcsUsuarioGpecon for deletion in the object context through ApplyChanges with
        /// ChangeOperation.Delete. The entity must be a Beltaro.Data.Entity, or the cast throws
        /// before anything is staged.
        /// </summary>
        [Delete]
        [TcsUsuarioGpeconDeleteCustomAuthorization, TcsUsuarioGpeconDeleteCustomAuthorizationAuto]
        public void DeleteTcsUsuarioGpecon(TcsUsuarioGpecon entity)
        {
            // IsSecure works across the whole instance: once any guard in this class has passed,
            // every later call on the same instance, for any entity or operation, goes straight to
            // ApplyChanges.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization or service context, no
                // current operation, or a current operation with a different name. Example: if the
                // host is running InsertTcsUsuarioPerfil and that code calls this method,
                // Operation.Name is "InsertTcsUsuarioPerfil", not "DeleteTcsUsuarioGpecon", so the
                // check runs here. When the host runs DeleteTcsUsuarioGpecon itself, the check is
                // skipped.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTcsUsuarioGpecon")
                {
                    // A fresh attribute is built on each call, and passing this hands the service
                    // to the check.
                    AuthorizationResult result = new TcsUsuarioGpeconDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Denial stops the method before ApplyChanges, so nothing is staged in the
                        // object context; the result's ErrorMessage becomes the exception text.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // Set only on success. The path where the host dispatches this operation
                        // by name never sets it.
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Stages changes to an existing TcsUsuarioPerfil through ApplyChanges with
        /// ChangeOperation.Update, after the same guard, keyed to the name
        /// "UpdateTcsUsuarioPerfil".
        /// </summary>
        [Update]
        [TcsUsuarioPerfilUpdateCustomAuthorization, TcsUsuarioPerfilUpdateCustomAuthorizationAuto]
        public void UpdateTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        {
            if (!this.IsSecure)
            {
                // The string must equal this method's operation name exactly; if the two drift
                // apart, every host-dispatched call also runs the manual check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTcsUsuarioPerfil")
                {
                    AuthorizationResult result = new TcsUsuarioPerfilUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Stages a new TcsUsuarioPerfil for insertion. The guard uses the Insert Auto attribute,
        /// so a caller allowed to update is still checked separately for insert, unless IsSecure is
        /// already set.
        /// </summary>
        [Insert]
        [TcsUsuarioPerfilInsertCustomAuthorization, TcsUsuarioPerfilInsertCustomAuthorizationAuto]
        public void InsertTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTcsUsuarioPerfil")
                {
                    AuthorizationResult result = new TcsUsuarioPerfilInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Marks a TcsUsuarioPerfil for deletion after the Delete Auto check for that type.
        /// </summary>
        [Delete]
        [TcsUsuarioPerfilDeleteCustomAuthorization, TcsUsuarioPerfilDeleteCustomAuthorizationAuto]
        public void DeleteTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTcsUsuarioPerfil")
                {
                    AuthorizationResult result = new TcsUsuarioPerfilDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Stages changes to a TcsPerfil with ChangeOperation.Update.
        /// </summary>
        [Update]
        [TcsPerfilUpdateCustomAuthorization, TcsPerfilUpdateCustomAuthorizationAuto]
        public void UpdateTcsPerfil(TcsPerfil entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTcsPerfil")
                {
                    // Authorize(this) stores this service on the new attribute and calls
                    // IsAuthorized with a null principal and context. With a service stored,
                    // IsAuthorized asks BeltaroAutorization.ValidateAuthorization for Update on
                    // "Beltaro.MID6601.BO.TcsUsuario.TcsPerfil", using this service's Headers
                    // rather than the current HTTP headers.
                    AuthorizationResult result = new TcsPerfilUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Stages a new TcsPerfil for insertion.
        /// </summary>
        [Insert]
        [TcsPerfilInsertCustomAuthorization, TcsPerfilInsertCustomAuthorizationAuto]
        public void InsertTcsPerfil(TcsPerfil entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTcsPerfil")
                {
                    // Same flow as in UpdateTcsPerfil, except that the attribute validates
                    // AuthorizationType.Insert for the TcsPerfil entity name.
                    AuthorizationResult result = new TcsPerfilInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Marks a TcsPerfil for deletion.
        /// </summary>
        [Delete]
        [TcsPerfilDeleteCustomAuthorization, TcsPerfilDeleteCustomAuthorizationAuto]
        public void DeleteTcsPerfil(TcsPerfil entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTcsPerfil")
                {
                    // Validates AuthorizationType.Delete for TcsPerfil, again reading this
                    // service's Headers because this is passed in.
                    AuthorizationResult result = new TcsPerfilDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Stages changes to a TcsPerfilRegraModulo with ChangeOperation.Update.
        /// </summary>
        [Update]
        [TcsPerfilRegraModuloUpdateCustomAuthorization, TcsPerfilRegraModuloUpdateCustomAuthorizationAuto]
        public void UpdateTcsPerfilRegraModulo(TcsPerfilRegraModulo entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTcsPerfilRegraModulo")
                {
                    // The check validates Update against the entity name
                    // "Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo", which is a separate
                    // permission from TcsPerfil even though both are handled by this service.
                    AuthorizationResult result = new TcsPerfilRegraModuloUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Stages a new TcsPerfilRegraModulo for insertion.
        /// </summary>
        [Insert]
        [TcsPerfilRegraModuloInsertCustomAuthorization, TcsPerfilRegraModuloInsertCustomAuthorizationAuto]
        public void InsertTcsPerfilRegraModulo(TcsPerfilRegraModulo entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTcsPerfilRegraModulo")
                {
                    // Validates AuthorizationType.Insert for the TcsPerfilRegraModulo entity name,
                    // reading this service's Headers.
                    AuthorizationResult result = new TcsPerfilRegraModuloInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, (Beltaro.Data.Entity)null);
        }

        /// <summary>
        /// Marks a TcsPerfilRegraModulo for deletion, guarded like the other methods but keyed to
        /// "DeleteTcsPerfilRegraModulo".
        /// </summary>
        [Delete]
        [TcsPerfilRegraModuloDeleteCustomAuthorization, TcsPerfilRegraModuloDeleteCustomAuthorizationAuto]
        public void DeleteTcsPerfilRegraModulo(TcsPerfilRegraModulo entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTcsPerfilRegraModulo")
                {
                    // Runs the TcsPerfilRegraModulo Delete Auto check with this service; a denial
                    // throws before anything is staged.
                    AuthorizationResult result = new TcsPerfilRegraModuloDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

			((Beltaro.Data.Entity)entity).ApplyChanges((ObjectContext)this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, (Beltaro.Data.Entity)null);
        }

    }
}
