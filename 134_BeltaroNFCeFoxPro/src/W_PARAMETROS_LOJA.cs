namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// A row of the view W_PARAMETROS_LOJA: a store parameter (PARAMETRO) of a branch (CODIGO_FILIAL)
    /// and its current value.
    /// </summary>
    public class W_PARAMETROS_LOJA
    {
        public string CODIGO_FILIAL { get; set; }
        public string PARAMETRO { get; set; }
        public string VALOR_ATUAL { get; set; }
    }
}
