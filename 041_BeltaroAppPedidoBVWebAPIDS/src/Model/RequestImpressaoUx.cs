/*
 * Pairs an order id and a print document type with the document content to print.
 */
using Beltaro.Entities.Enums;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class RequestImpressaoUx
    {
        public string IdPedido { get; set; }
        public LxTipoDocumentoImpressaoEnum TipoDocumento { get; set; }
        public string ConteudoDocumento { get; set; }
    }
}
