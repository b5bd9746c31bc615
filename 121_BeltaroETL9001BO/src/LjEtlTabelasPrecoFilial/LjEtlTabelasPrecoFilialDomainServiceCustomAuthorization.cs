/*
 * Supplies the insert, update and delete handlers that the RIA submit pipeline dispatches to for
 * TabelasPrecoFilial and wTabelasPrecoFilial. Each handler carries authorization attributes for
 * normal dispatch. When it is reached outside its own operation, it repeats the automatic
 * authorization by hand, and a pass sets IsSecure, which exempts every later guarded call on the
 * same instance. The TabelasPrecoFilial handlers then stage the change in the shared ObjectContext
 * through ApplyChanges, leaving the database write to PersistChangeSet.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjEtlTabelasPrecoFilialDomainService
    {
        #region TabelasPrecoFilial_Insert method
        [Insert]
        [TabelasPrecoFilialInsertCustomAuthorizationAuto]
        [TabelasPrecoFilialInsertCustomAuthorization]
        public void InsertTabelasPrecoFilial(TabelasPrecoFilial entity)
        {
            // IsSecure is checked first, so once any guarded method of this instance has passed,
            // this check is skipped.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, no
                // current operation, or a current operation other than this method; when this
                // method is the dispatched operation, the declared attributes do the checking.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ServiceContext.Operation.Name != "InsertTabelasPrecoFilial")
                {
                    // Only the Auto attribute is evaluated by hand; any result other than Allowed
                    // throws a DomainException with its message before anything is staged.
                    AuthorizationResult authResult = new TabelasPrecoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // From here on the whole instance counts as authorized, including later calls
                    // for other entities and operations.
                    this.IsSecure = true;
                }
            }

            // No original entity is passed; the insert is staged in the context and written when
            // the change set is persisted.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion
        #region TabelasPrecoFilial_Update method

        [Update]
        [TabelasPrecoFilialUpdateCustomAuthorizationAuto]
        [TabelasPrecoFilialUpdateCustomAuthorization]
        public void UpdateTabelasPrecoFilial(TabelasPrecoFilial entity)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ServiceContext.Operation.Name != "UpdateTabelasPrecoFilial")
                {
                    AuthorizationResult authResult = new TabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same flow as the insert, with Update as the operation and again no original values
            // supplied.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion
        #region TabelasPrecoFilial_Delete method

        [Delete]
        [TabelasPrecoFilialDeleteCustomAuthorizationAuto]
        [TabelasPrecoFilialDeleteCustomAuthorization]
        public void DeleteTabelasPrecoFilial(TabelasPrecoFilial entity)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ServiceContext.Operation.Name != "DeleteTabelasPrecoFilial")
                {
                    AuthorizationResult authResult = new TabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            
            // The delete is staged the same way; the row is removed only when PersistChangeSet
            // saves the context.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
    
    public partial class LjEtlTabelasPrecoFilialDomainService
    {
        #region wTabelasPrecoFilial_Update method
        /// <summary>
        /// Uses the wTabelasPrecoFilial attributes and its own operation name, so passing the
        /// TabelasPrecoFilial checks does not count here unless IsSecure is already true.
        /// </summary>
        [Update]
        [wTabelasPrecoFilialUpdateCustomAuthorizationAuto]
        [wTabelasPrecoFilialUpdateCustomAuthorization]
        public void UpdatewTabelasPrecoFilial(wTabelasPrecoFilial entity)
        {
            if (!IsSecure)
            {
                // Same guard shape as the TabelasPrecoFilial handlers; a context or operation that
                // is missing, or a different operation name, sends the call through the Auto
                // attribute.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ServiceContext.Operation.Name != "UpdatewTabelasPrecoFilial")
                {
                    AuthorizationResult authResult = new wTabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region wTabelasPrecoFilial_Insert method
        /// <summary>
        /// Insert handler that runs the same IsSecure-based guard with the wTabelasPrecoFilial
        /// insert attributes.
        /// </summary>
        [Insert]
        [wTabelasPrecoFilialInsertCustomAuthorizationAuto]
        [wTabelasPrecoFilialInsertCustomAuthorization]
        public void InsertwTabelasPrecoFilial(wTabelasPrecoFilial entity)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ServiceContext.Operation.Name != "InsertwTabelasPrecoFilial")
                {
                    AuthorizationResult authResult = new wTabelasPrecoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region wTabelasPrecoFilial_Delete method
        /// <summary>
        /// Delete handler that runs the same IsSecure-based guard with the wTabelasPrecoFilial
        /// delete attributes.
        /// </summary>
        [Delete]
        [wTabelasPrecoFilialDeleteCustomAuthorizationAuto]
        [wTabelasPrecoFilialDeleteCustomAuthorization]
        public void DeletewTabelasPrecoFilial(wTabelasPrecoFilial entity)
        { 
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ServiceContext.Operation.Name != "DeletewTabelasPrecoFilial")
                {
                    AuthorizationResult authResult = new wTabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
    }
}
