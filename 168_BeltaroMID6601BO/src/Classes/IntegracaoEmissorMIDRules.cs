using Beltaro.MID6601.BO.Classes.Integracao;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Regras de integração de emissor enviadas pelo próprio MID (api/Integracao SyncEmissorByMID):
    /// as regras de emissor, aceitando qualquer solução (como IntegracaoEmissorMIDValidator).
    /// </summary>
    public class IntegracaoEmissorMIDRules : IntegracaoEmissorRules
    {
        public IntegracaoEmissorMIDRules()
            : base()
        {
        }

        public IntegracaoEmissorMIDRules(ILogger logger)
            : base(logger)
        {
        }

        protected override bool ValidatesSolucao
        {
            get { return false; }
        }
    }
}
