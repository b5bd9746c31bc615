namespace Beltaro.MID6601.BO.MidNotaLoteMovDS {
    // The service's change operations on MidNotaLoteMov that MidNotaLoteMovRules calls (an update
    // queued with its original, an insert, then the save) and the tree lacks: written as the event
    // services (MidNotaNfeEventoDS) write theirs.

    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public partial class MidNotaLoteMovDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        /// <summary>
        /// Add custom changes
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Save custom changes after 'AddCustomChanges'
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        [MidNotaLoteMovInsertCustomAuthorizationAuto]
        [Insert]
        [MidNotaLoteMovInsertCustomAuthorization]
        public void InsertMidNotaLoteMov(MidNotaLoteMov entity) {
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaLoteMov") {
                }
                else {
                    this.IsSecure = true;

                    AuthorizationResult authorizationResult;
                    authorizationResult = new MidNotaLoteMovInsertCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
    }
}
