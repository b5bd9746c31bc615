/*
 * Names the fiscal document number and series to cancel, with the justification text.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class CancelarDocumentosFiscaisRequest
    {
        public int Documento { get; set; }
        public string Serie { get; set; }
        public string Justificativa { get; set; }
    }
}
