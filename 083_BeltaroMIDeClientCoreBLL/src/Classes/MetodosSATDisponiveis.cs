namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    /// <summary>
    /// Member names are the operation identifiers; renaming one changes its ToString and parsed
    /// name, and reordering changes the underlying integer values. ConsultarDenegadaJSON and
    /// RealizarTesteFimAFim, as GerenciadorSAT names its calls, are the ConsultaJson and
    /// TesteFimAFim operations (HostSAT routes them by those).
    /// </summary>
    public enum MetodosSATDisponiveis
    {
        ConsultaJson,
        Consultar,
        ConsultarStatus,
        ConsultarNumeroSessao,
        TesteFimAFim,
        EnviarDadosVenda,
        CancelarUltimaVenda,
        ConsultarDenegadaJSON = ConsultaJson,
        RealizarTesteFimAFim = TesteFimAFim
    }
}
