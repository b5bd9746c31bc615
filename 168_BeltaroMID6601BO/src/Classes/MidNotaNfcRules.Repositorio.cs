using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidNotaNfcDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The NFC-e rules' service field, constructor, note query and updates, which MidNotaNfcRules' other parts
    /// (GetNotasNFC, GetNotasNfcEvento, AtualizaStatus, Dispose), MidNotaRules and MidNotaNfcDS's operations name and no
    /// file held, written in the shape of MidNotaNfeRules' (the same members over MidNotaNfeDS).
    /// </summary>
    public partial class MidNotaNfcRules
    {
        private MidNotaNfcDSDomainService serviceNota;

        public MidNotaNfcRules(bool secure = true)
        {
        }

        public IQueryable<MidNotaNfc> GetNotas()
        {
            // The service is kept in the field, not disposed, because the returned IQueryable runs only when
            // enumerated; Dispose releases the last one.
            serviceNota = new MidNotaNfcDSDomainService();
            serviceNota.IsSecure = true;
            return serviceNota.GetMidNotaNfc();
        }

        public void Update(MidNotaNfc midNotaNFC)
        {
            // The original stands in with the key only, LxStatusHubfiscal 0 and an empty series, as MidNotaNfeRules
            // updates its notes.
            MidNotaNfc midNotaNfcOld = new MidNotaNfc
            {
                IdNota = midNotaNFC.IdNota,
                LxStatusHubfiscal = 0,
                NfSerie = ""
            };
            if (midNotaNFC.NfSerie == null)
                midNotaNFC.NfSerie = midNotaNfcOld.NfSerie;
            serviceNota = new MidNotaNfcDSDomainService();
            serviceNota.IsSecure = true;
            serviceNota.AddCustomChanges(midNotaNFC, midNotaNfcOld, ChangeOperation.Update);
            serviceNota.SaveCustomChanges();
        }

        public static void UpdateNotaNFC(MidNotaNfc midNotaNFC, bool secure = true)
        {
            MidNotaNfc midNotaNfcOld = new MidNotaNfc
            {
                IdNota = midNotaNFC.IdNota,
                LxStatusHubfiscal = 0,
                NfSerie = ""
            };
            if (midNotaNFC.NfSerie == null)
                midNotaNFC.NfSerie = midNotaNfcOld.NfSerie;
            using (MidNotaNfcDSDomainService service = new MidNotaNfcDSDomainService())
            {
                service.IsSecure = secure;
                // DescrStatus is cut to its first 250 characters before saving, as MidNotaNfeRules does.
                if (!string.IsNullOrEmpty(midNotaNFC.DescrStatus) && midNotaNFC.DescrStatus.Length > 250)
                    midNotaNFC.DescrStatus = midNotaNFC.DescrStatus.Substring(0, 250);
                service.AddCustomChanges(midNotaNFC, midNotaNfcOld, ChangeOperation.Update);
                service.SaveCustomChanges();
            }
        }
    }
}
