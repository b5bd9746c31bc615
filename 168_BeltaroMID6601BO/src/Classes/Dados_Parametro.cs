/*
 * Pairs a parameter title with its value, both as settable strings.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class Dados_Parametro
    {
        public string TITULO_PARAMETRO { get; set; }
        public string VALOR_PARAMETRO { get; set; }
    }
}
