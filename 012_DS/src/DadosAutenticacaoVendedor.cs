/// <summary>
/// Plain holder of three string fields, CodVendedor, Pin and PinAntigo, with no validation.
/// </summary>
public class DadosAutenticacaoVendedor
{
    public string CodVendedor { get; set; }

    public string Pin { get; set; }

    public string PinAntigo { get; set; }
}
