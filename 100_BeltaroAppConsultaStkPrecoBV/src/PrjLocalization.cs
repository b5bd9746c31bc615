namespace Beltaro.AppConsultaStkPreco.BV
{
    /// <summary>
    /// The project's localized texts that its services name (ArtigoStkPrecoDomainService.CountingAndChangeOperations.cs).
    /// </summary>
    internal static class PrjLocalization
    {
        public const string ManLocMvc_sep_MetodoNaoImplementado = "Método não implementado.";
    }
}
