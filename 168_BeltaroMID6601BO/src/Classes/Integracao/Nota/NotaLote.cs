using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// A lote a note was sent in (MID_NOTA_LOTE): its XML, receipt, state and dates, the service it
    /// went to, and its movements.
    /// </summary>
    public sealed class NotaLote : EntityIdentity
    {
        public NotaLote()
        {
            NotaLoteMov = new List<NotaLoteMov>();
        }

        public string XmlLote { get; set; }
        public string NrRecibo { get; set; }
        public Nullable<byte> Status { get; set; }
        public DateTime DataLote { get; set; }
        public Nullable<DateTime> Emissao { get; set; }
        public int GrupoServico { get; set; }
        public int IdTpServico { get; set; }
        public string UF { get; set; }
        public string VersaoSchema { get; set; }
        public int ServicoDetalheId { get; set; }
        public ICollection<NotaLoteMov> NotaLoteMov { get; set; }
    }
}
