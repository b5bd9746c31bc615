/*
 * Holds one PARAMETRO entry with its default value, current value, descriptive strings and a group
 * of bool flags, all as plain settable properties with no logic.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PARAMETROS
    {
        public string PARAMETRO { get; set; }
        public System.DateTime PENULT_ATUALIZACAO { get; set; }
        public string VALOR_DEFAULT { get; set; }
        public System.DateTime ULT_ATUALIZACAO { get; set; }
        /// <summary>
        /// Values are strings whatever TIPO_DADO says, so readers must parse them: int.Parse("10")
        /// gives 10, and non-numeric text throws. Nothing here checks VALOR_ATUAL against TIPO_DADO
        /// or RANGE_VALOR_ATUAL.
        /// </summary>
        public string VALOR_ATUAL { get; set; }
        public string DESC_PARAMETRO { get; set; }
        public string TIPO_DADO { get; set; }
        public string RANGE_VALOR_ATUAL { get; set; }
        public bool GLOBAL { get; set; }
        public string NOTA_PROGRAMADOR { get; set; }
        public Nullable<int> ESCOPO { get; set; }
        public bool POR_USUARIO_OK { get; set; }
        public bool PERMITE_POR_EMPRESA { get; set; }
        public bool ENVIA_PARA_LOJA { get; set; }
        public bool PERMITE_POR_LOJA { get; set; }
        public bool PERMITE_POR_TERMINAL { get; set; }
        public bool PERMITE_ALTERAR_NA_LOJA { get; set; }
        public bool PERMITE_ALTERAR_NO_TERMINAL { get; set; }
        public bool ENVIA_PARA_REPRESENTANTE { get; set; }
        public bool PERMITE_POR_REPRESENTANTE { get; set; }
        public bool PERMITE_ALTERAR_NO_REPRESENTANTE { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    }
}
