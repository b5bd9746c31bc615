/*
 * Provides insert, query and update operations for MidNotaLoteDelete records, each creating its
 * own MidNotaLoteDeleteDSDomainService with IsSecure set from the caller's flag. Insert and update
 * persist at once inside a using block, while the query hands back a deferred IQueryable.
 */
namespace Beltaro.MID6601.BO.Classes
{
    using Beltaro.MID6601.BO.MidNotaLoteDeleteDS;
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    public class MidNotaLoteDeleteRules : IDisposable
    {
        private MidNotaLoteDeleteDSDomainService service;

        public MidNotaLoteDeleteRules()
        {

        }

        /// <summary>
        /// The returned object is the same instance passed in, with RefreshKeys called after the
        /// save.
        /// </summary>
        public MidNotaLoteDelete InsertNotaLoteDelete(MidNotaLoteDelete midNotaLoteDel, bool secure = true)
        {
            using (var domainService = new MidNotaLoteDeleteDSDomainService() { IsSecure = secure })
            {
                domainService.InsertMidNotaLoteDelete(midNotaLoteDel);

                domainService.SaveCustomChanges();

                midNotaLoteDel.RefreshKeys();

                return midNotaLoteDel;
            }
        }

        public IQueryable<MidNotaLoteDelete> GetMidNotasLotesDelete(bool secure = true)
        {
            // This service is not wrapped in using because the returned IQueryable runs later,
            // when enumerated.
            MidNotaLoteDeleteDSDomainService domainService = new MidNotaLoteDeleteDSDomainService() { IsSecure = secure };

            return domainService.GetMidNotaLoteDelete();
        }

        public void UpdateNotaLoteDelete(MidNotaLoteDelete midNotaLoteDelete, bool secure = true)
        {
            // The original copy carries only IdNotaLoteDelete, so the update is matched by key
            // alone and its other fields stay at defaults.
            MidNotaLoteDelete oldMidNotaLoteDelete = new MidNotaLoteDelete()
            {
                IdNotaLoteDelete = midNotaLoteDelete.IdNotaLoteDelete
            };

            using (MidNotaLoteDeleteDSDomainService domainService = new MidNotaLoteDeleteDSDomainService())
            {
                domainService.IsSecure = secure;

                // This only stages the update; nothing is written until SaveCustomChanges.
                domainService.AddCustomChanges(midNotaLoteDelete, oldMidNotaLoteDelete, ChangeOperation.Update);

                domainService.SaveCustomChanges();
            }
        }

        public void Dispose()
        {
            if(service != null)
                service.Dispose();
        }
    }
}
