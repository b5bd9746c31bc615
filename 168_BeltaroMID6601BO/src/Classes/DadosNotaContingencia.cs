using System;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// A note of an emitter that went into contingency (MID_NOTA_NFC / MID_NOTA_NFE with DATA_HORA_CONTINGENCIA):
    /// its id, series, number, issue date and how it was authorized, "Offline" when its authorization type is
    /// CONTINGENCIA (dmvLxTipoAutorizacao) and "Online" otherwise. Read by 048's synthetic note count (MID.ConsultaNfSintetico), which
    /// counts the offline ones per series; returned by MidNotaNfcRules.GetNotaNFCCont and MidNotaNfeRules.GetNotaNFeCont.
    /// </summary>
    public class DadosNotaContingencia
    {
        public int IdNota { get; set; }
        public string NfSerie { get; set; }
        public long NfNumero { get; set; }
        public DateTime NfEmissao { get; set; }
        public byte LxTipoAutorizacao { get; set; }
        public string ModalidadeOperacao { get; set; }
    }
}
