using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// A movement of a lote (MID_NOTA_LOTE_MOV): one sending and its answer, and the e-mails sent for it.
    /// </summary>
    public sealed class NotaLoteMov : EntityIdentity
    {
        public NotaLoteMov()
        {
            NotaLoteMovEmail = new List<NotaLoteMovEmail>();
        }

        public DateTime Envio { get; set; }
        public Nullable<DateTime> Retorno { get; set; }
        public string CodStatus { get; set; }
        public string DescrStatus { get; set; }
        public string CodStatusNota { get; set; }
        public string DescrStatusNota { get; set; }
        public byte StatusLoteMov { get; set; }
        public int QtdEnvio { get; set; }
        public string XmlRetorno { get; set; }
        public ICollection<NotaLoteMovEmail> NotaLoteMovEmail { get; set; }
    }
}
