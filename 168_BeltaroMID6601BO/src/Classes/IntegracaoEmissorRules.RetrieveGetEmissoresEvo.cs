namespace Beltaro.MID6601.BO.Classes
{
    using Beltaro.MID6601.BO.Classes.Integracao;
    using Beltaro.MID6601.BO.Classes.Integracao.Emissor;

    public partial class IntegracaoEmissorRules
    {
        /// <summary>
        /// The emitters MIDe Evo synchronizes (api/Integracao GetEmissoresEvo): the emitter data
        /// changed since ResultSetVersion, of the CNPJs asked, as RetrieveEmissoresData reads them.
        /// </summary>
        public IntegracaoResponse<DadosEmissor> RetrieveGetEmissoresEvo(EmissorQuery query)
        {
            return RetrieveEmissoresData(query);
        }
    }
}
