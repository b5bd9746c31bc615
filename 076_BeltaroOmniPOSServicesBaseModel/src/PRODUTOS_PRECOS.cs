/*
 * Holds four numbered PRECO and PRECO_LIQUIDO values, plus discount and promotion fields, for a
 * CODIGO_TAB_PRECO and PRODUTO pair, with no link objects and no logic.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS_PRECOS
    {
        public string CODIGO_TAB_PRECO { get; set; }
        public string PRODUTO { get; set; }
        public Nullable<decimal> PRECO1 { get; set; }
        public Nullable<decimal> PRECO2 { get; set; }
        public Nullable<decimal> PRECO3 { get; set; }
        public Nullable<decimal> PRECO4 { get; set; }
        public Nullable<decimal> LIMITE_DESCONTO { get; set; }
        public Nullable<decimal> PROMOCAO_DESCONTO { get; set; }
        public Nullable<System.DateTime> ULT_ATUALIZACAO { get; set; }
        /// <summary>
        /// The promotion bounds are separate nullable dates. A check such as now &gt;=
        /// INICIO_PROMOCAO &amp;&amp; now &lt;= FIM_PROMOCAO is false whenever either bound is
        /// null, and nothing here keeps the start before the end.
        /// </summary>
        public Nullable<System.DateTime> INICIO_PROMOCAO { get; set; }
        public Nullable<System.DateTime> FIM_PROMOCAO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public byte[] LX_HASH { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO1 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO2 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO3 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO4 { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    }
}
