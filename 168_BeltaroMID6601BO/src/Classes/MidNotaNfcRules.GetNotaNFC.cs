using System.Linq;
using Beltaro.MID6601.BO.MidNotaNfcDS;

namespace Beltaro.MID6601.BO.Classes
{
    // The NFC-e note reads 048 calls (NFCe, CFe, NFC, Consulta_CFe): by an example note, as
    // MidNotaRules.GetNota reads MID_NOTA, and by the note id.
    public partial class MidNotaNfcRules
    {
        /// <summary>
        /// Busca uma nota NFC-e pelo exemplo passado por parametro. Retorna null se nenhuma for encontrada.
        /// </summary>
        public static MidNotaNfc GetNotaNFC(MidNotaNfc midNotaNfc, bool secure = true)
        {
            using (MidNotaNfcDSDomainService service = new MidNotaNfcDSDomainService())
            {
                service.IsSecure = secure;
                string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(midNotaNfc));
                return service.GetMidNotaNfcByEntitySearch(serializedEntitySearch).ToList().FirstOrDefault();
            }
        }

        /// <summary>
        /// Busca a nota NFC-e de id idNota. Retorna null se ela não existir.
        /// </summary>
        public MidNotaNfc GetNotaNFC(int idNota)
        {
            return GetNotas().Where(n => n.IdNota == idNota).ToList().FirstOrDefault();
        }
    }
}
