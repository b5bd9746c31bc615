/*
 * Holds one tariff line, a LEGENDA_TARIFA and an ID_IMPOSTO with their rates and amounts, for a
 * LOJA_CONTROLE_FISCAL row. It repeats that parent's identifying fields and links back to it.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public class LOJA_CONTROLE_FISCAL_TARIFAS
    {
        public string CODIGO_FILIAL { get; set; }
        public string TERMINAL { get; set; }
        public short ECF { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        public System.DateTime DATA_FISCAL { get; set; }
        public string LEGENDA_TARIFA { get; set; }
        /// <summary>
        /// The rate and the value fields are nullable, so arithmetic on them yields null whenever
        /// one operand is unset. For example, 1000m * (decimal?)null is null.
        /// </summary>
        public Nullable<decimal> PER_TARIFA { get; set; }
        public Nullable<decimal> TOTAL_TARIFA { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public int CF_INICIAL { get; set; }
        public string SERIE_NF { get; set; }
        /// <summary>
        /// ID_IMPOSTO is a byte, so it ranges from 0 to 255 and is 0 when unset.
        /// </summary>
        public byte ID_IMPOSTO { get; set; }
        public Nullable<decimal> TOTAL_TARIFA_ECF { get; set; }
        public Nullable<decimal> VALOR_ISENTO { get; set; }
        public Nullable<decimal> VALOR_OUTROS { get; set; }
        public Nullable<decimal> VALOR_IMPOSTO { get; set; }
        public byte[] LX_HASH { get; set; }
        public string CODIGO_FISCAL_OPERACAO { get; set; }
    
        public virtual LOJA_CONTROLE_FISCAL LOJA_CONTROLE_FISCAL { get; set; }
    }
}
