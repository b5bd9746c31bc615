/*
 * Uses the same price and promotion layout as PRODUTOS_PRECOS with a COR_PRODUTO string added, but
 * lacks LIMITE_DESCONTO, ULT_ATUALIZACAO and LX_HASH. It holds no reference to PRODUTOS_PRECOS.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS_PRECO_COR
    {
        public string CODIGO_TAB_PRECO { get; set; }
        public string PRODUTO { get; set; }
        /// <summary>
        /// Any match against PRODUTOS_PRECOS has to compare these strings. With == that comparison
        /// is ordinal and case-sensitive, so "AB", "ab" and "AB " all differ.
        /// </summary>
        public string COR_PRODUTO { get; set; }
        public Nullable<decimal> PRECO1 { get; set; }
        public Nullable<decimal> PRECO2 { get; set; }
        public Nullable<decimal> PRECO3 { get; set; }
        public Nullable<decimal> PRECO4 { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<decimal> PROMOCAO_DESCONTO { get; set; }
        public Nullable<System.DateTime> INICIO_PROMOCAO { get; set; }
        public Nullable<System.DateTime> FIM_PROMOCAO { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO1 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO2 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO3 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO4 { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    }
}
