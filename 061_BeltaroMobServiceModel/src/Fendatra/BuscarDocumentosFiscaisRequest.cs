/*
 * Holds the filters for a fiscal document search: a date range, client document, seller code,
 * document number and series.
 */
using System;

namespace Beltaro.MobService.Model.Fendatra
{
    public class BuscarDocumentosFiscaisRequest
    {
        /// <summary>
        /// Both dates are non-nullable, so an unset date arrives as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DataDocumentoInicial { get; set; }
        public DateTime DataDocumentoFinal { get; set; }
        public string DocumentoCliente { get; set; }
        public int CodigoVendedor { get; set; }
        public int NumeroDocumento { get; set; }
        public string Serie { get; set; }
    }
}
