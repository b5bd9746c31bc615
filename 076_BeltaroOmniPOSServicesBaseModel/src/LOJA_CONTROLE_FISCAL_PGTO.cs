/*
 * Holds one payment total for a LOJA_CONTROLE_FISCAL row, repeating that parent's identifying
 * fields and pointing back to it.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public class LOJA_CONTROLE_FISCAL_PGTO
    {
        public string CODIGO_FILIAL { get; set; }
        public string TERMINAL { get; set; }
        public short ECF { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        public System.DateTime DATA_FISCAL { get; set; }
        public int CF_INICIAL { get; set; }
        public string SERIE_NF { get; set; }
        /// <summary>
        /// ID_PAGAMENTO is a byte, so it allows at most 256 distinct values, from 0 to 255.
        /// </summary>
        public byte ID_PAGAMENTO { get; set; }
        public string DESC_PAGAMENTO { get; set; }
        /// <summary>
        /// TOTAL_PAGAMENTO is not nullable, so it is 0 when unset.
        /// </summary>
        public decimal TOTAL_PAGAMENTO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
    
        public virtual LOJA_CONTROLE_FISCAL LOJA_CONTROLE_FISCAL { get; set; }
    }
}
