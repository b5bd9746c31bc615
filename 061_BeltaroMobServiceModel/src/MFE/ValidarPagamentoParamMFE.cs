/*
 * Wraps the single client reference id passed when validating an MFE payment.
 */
namespace Beltaro.MobService.Model.MFE
{
    public class ValidarPagamentoParamMFE
    {
        public int IdReferenciaClient{ get; set; } 
    }
}
