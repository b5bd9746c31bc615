using System;
using System.Linq;
using Beltaro.MID6601.BO.Classes;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    // The NFC-e note as the note of a product (INotaEspecifica), which 048's NFCe and CFe hand to
    // the standard reply and the incomplete-process check, as MidNotaNfe is (MidNotaNfeDS.cs).
    public partial class MidNotaNfc : INotaEspecifica, IRegrasEventosNotaEspecifica
    {
        /// <summary>
        /// Returns the distribution XML of the event on note id whose event protocol equals
        /// protocoloCancelamento, or null when no event matches.
        /// </summary>
        public String GetXmlDistribuicaoDoEventoDeCancelamento(int id, String protocoloCancelamento)
        {
            using (MidNotaNfcEventoRules notaNfcEventoRules = new MidNotaNfcEventoRules())
            {
                return (from f in notaNfcEventoRules.GetNotasNfcEvento(true)
                        where f.IdNota == id && f.ProtocoloEvento == protocoloCancelamento
                        select f.XmlEventoDistribuicao).FirstOrDefault();
            }
        }

        /// <summary>
        /// Hands the status update for note id to MidNotaNfcRules.
        /// </summary>
        public void ProcessoIncompleto(int id, int LxStatusNota, string CodStatus)
        {
            using (MidNotaNfcRules notaNfcRules = new MidNotaNfcRules(true))
            {
                notaNfcRules.Atualiza_Status_nota(id, LxStatusNota, CodStatus);
            }
        }
    }
}
