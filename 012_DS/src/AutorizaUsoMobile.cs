/// <summary>
/// Plain data holder with an integer count, two boolean flags and three string fields, and no
/// behavior.
/// </summary>
public class AutorizaUsoMobile
{
    public int qtdDiasOffile { get; set; }
    public string mensagemUsuario { get; set; }
    public bool permiteUso { get; set; }
    public string mensagemErro { get; set; }
    public bool licencaEmCache { get; set; }
    public string NrTerminalTEF { get; set; }
}
