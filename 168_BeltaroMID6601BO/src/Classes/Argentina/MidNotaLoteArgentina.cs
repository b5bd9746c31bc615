/*
 * Holds one batch record for a note: the batch JSON that was sent and the one returned, a service
 * detail id, an optional batch status and the batch date.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.Argentina {

    public class MidNotaLoteArgentina {
        public Int64 idNotaLote { get; set; }
        public Int64 idNota { get; set; }
        public String jsonLoteEnvio { get; set; }
        public String jsonLoteRetorno { get; set; }
        public Int32 idServicoDetalhe { get; set; }
        public Byte? lxStatusLote { get; set; }
        public DateTime dataLote { get; set; }
    }

}
