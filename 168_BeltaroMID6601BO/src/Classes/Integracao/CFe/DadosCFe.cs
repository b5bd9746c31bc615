namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// A CF-e record of the integration: its id where it came from, the PDE and the note.
    /// </summary>
    public sealed class DadosCFe : IntegracaoBase
    {
        public int IdOrigem { get; set; }
        public string IdPDE { get; set; }
        public CFe Nota { get; set; }
    }
}
