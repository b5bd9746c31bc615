namespace Beltaro.MID6601.BO.MidNotaLoteMovDS {
    // The service's saves, which MidNotaLoteMovRules calls and the tree lacks: the custom changes
    // applied to its object context and saved, and the insert and delete of a batch movement, as the other
    // MID6601 services (MidNotaNfeEventoDS, MidNotaNfcEventoDS) write theirs.

    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;

    public partial class MidNotaLoteMovDSDomainService {

        /// <summary>
        /// Applies one entity's change to the object context (saved by SaveCustomChanges).
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Adds a batch movement, after the automatic insert check when the call is not already
        /// secure.
        /// </summary>
        [MidNotaLoteMovInsertCustomAuthorization]
        [MidNotaLoteMovInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertMidNotaLoteMov(MidNotaLoteMov entity) {
            if (!this.IsSecure) {
                AuthorizationResult result = new MidNotaLoteMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Removes a batch movement (saved by SaveCustomChanges), after the automatic delete check
        /// when the call is not already secure.
        /// </summary>
        [MidNotaLoteMovDeleteCustomAuthorization]
        [MidNotaLoteMovDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidNotaLoteMov(MidNotaLoteMov entity) {
            if (!this.IsSecure) {
                AuthorizationResult result = new MidNotaLoteMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
