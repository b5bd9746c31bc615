/*
 * Reports whether the fiscal integrator executed the call, with xMotivo as the reason text.
 */
namespace Beltaro.MobService.Model.MFE
{
    public class RetornoConsultaIntegrador
    {
        public bool IsExecutedByIntegradorFiscal { get; set; }
        public string xMotivo { get; set; }
    }
}
