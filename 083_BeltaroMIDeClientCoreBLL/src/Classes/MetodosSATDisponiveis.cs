namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    /// <summary>
    /// Member names are the operation identifiers; renaming one changes its ToString and parsed
    /// name, and reordering changes the underlying integer values.
    /// </summary>
    public enum MetodosSATDisponiveis
    {
        SAT_ConsultarJSON,
        SAT_Consultar,
        SAT_ConsultarStatus,
        SAT_ConsultarNumeroSessao,
        SAT_TesteFimAFim,
        SAT_EnviarDadosVenda,
        SAT_CancelarUltimaVenda
    }
}
