/*
 * Holds a VALOR_ATUAL alongside PARAMETRO and CODIGO_FILIAL strings. It has no reference to
 * PARAMETROS, so any match against a PARAMETROS row has to compare the PARAMETRO text.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PARAMETROS_LOJA
    {
        public string PARAMETRO { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string VALOR_ATUAL { get; set; }
        public bool PERMITE_ALTERAR_NA_LOJA { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<byte> LX_STATUS_PARAMETRO { get; set; }
    }
}
