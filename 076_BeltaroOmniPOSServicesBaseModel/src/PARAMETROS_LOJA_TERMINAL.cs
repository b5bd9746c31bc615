/*
 * Same shape as PARAMETROS_LOJA with a TERMINAL string added. It holds a VALOR_ATUAL alongside
 * PARAMETRO, CODIGO_FILIAL and TERMINAL, with no references to other types.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PARAMETROS_LOJA_TERMINAL
    {
        public string PARAMETRO { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string TERMINAL { get; set; }
        public string VALOR_ATUAL { get; set; }
        public bool PERMITE_ALTERAR_NO_TERMINAL { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    }
}
