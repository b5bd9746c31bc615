/*
 * Fixed Argentina codes: the state and country abbreviations share one value, and the default note
 * type is 1.
 */
namespace Beltaro.MID6601.BO.Classes.Argentina
{
    public static class ServicoArgentina
    {
        public const string _SIGLA_UF = "ARG";
        public const string _SIGLA_PAIS = "ARG";

        public const byte _TIPO_NOTA_PADRAO = 1;
    }
}
