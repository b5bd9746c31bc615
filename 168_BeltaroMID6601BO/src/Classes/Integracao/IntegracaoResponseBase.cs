namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Answer of an integration call: the economic group the call worked on and a message. Through
    /// IAutomacaoUsuarioResponse it also carries the issuer the automatic user setup works with.
    /// </summary>
    public class IntegracaoResponse : IAutomacaoUsuarioResponse
    {
        public int IdGrpEcon { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Why the request failed, as api/Integracao's exception handler answers it; null on success.
        /// </summary>
        public string ErrorMessage { get; set; }

        EmissorAutomacao IAutomacaoUsuarioResponse.EmissorData { get; set; }

        string IAutomacaoUsuarioResponse.CNPJMatriz { get; set; }
    }
}
