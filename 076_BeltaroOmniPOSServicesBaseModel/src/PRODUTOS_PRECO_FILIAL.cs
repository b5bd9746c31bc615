/*
 * Extends the PRODUTOS_PRECO_COR layout with a FILIAL string plus MARK_UP_PREVISTO and
 * FATOR_PRECO_BASE. It holds the prices and promotion fields with no references and no logic.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS_PRECO_FILIAL
    {
        public string CODIGO_TAB_PRECO { get; set; }
        public string FILIAL { get; set; }
        public string PRODUTO { get; set; }
        public string COR_PRODUTO { get; set; }
        public Nullable<decimal> PRECO1 { get; set; }
        public Nullable<decimal> PRECO2 { get; set; }
        public Nullable<decimal> PRECO3 { get; set; }
        public Nullable<decimal> PRECO4 { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<decimal> MARK_UP_PREVISTO { get; set; }
        public Nullable<decimal> PROMOCAO_DESCONTO { get; set; }
        public Nullable<System.DateTime> INICIO_PROMOCAO { get; set; }
        public Nullable<System.DateTime> FIM_PROMOCAO { get; set; }
        /// <summary>
        /// Nothing here applies FATOR_PRECO_BASE to the PRECO values. If a caller multiplies them,
        /// lifted arithmetic gives null when either side is null: 1.1 times a PRECO1 of 100 is
        /// 110.0, but 1.1 times a null PRECO1 is null.
        /// </summary>
        public Nullable<decimal> FATOR_PRECO_BASE { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO1 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO2 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO3 { get; set; }
        public Nullable<decimal> PRECO_LIQUIDO4 { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    }
}
