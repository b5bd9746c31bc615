/*
 * Holds one summary row identified by fields such as CODIGO_FILIAL, TERMINAL, ECF and DATA_FISCAL,
 * with opening and closing GT and CF values and nullable totals. It owns the
 * LOJA_CONTROLE_FISCAL_PGTO and LOJA_CONTROLE_FISCAL_TARIFAS rows in two collections that the
 * constructor starts empty. Each child repeats CODIGO_FILIAL, TERMINAL, ECF, ID_EQUIPAMENTO,
 * DATA_FISCAL, CF_INICIAL and SERIE_NF beside its back reference, so a child's fields and its
 * parent's are best kept equal.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LOJA_CONTROLE_FISCAL
    {
        public LOJA_CONTROLE_FISCAL()
        {
            this.LOJA_CONTROLE_FISCAL_PGTO = new HashSet<LOJA_CONTROLE_FISCAL_PGTO>();
            this.LOJA_CONTROLE_FISCAL_TARIFAS = new HashSet<LOJA_CONTROLE_FISCAL_TARIFAS>();
        }
    
        public string CODIGO_FILIAL { get; set; }
        public string TERMINAL { get; set; }
        public System.DateTime DATA_FISCAL { get; set; }
        public string FILIAL { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        /// <summary>
        /// ECF is a short, so it holds at most 32767 and is 0 when unset.
        /// </summary>
        public short ECF { get; set; }
        public Nullable<decimal> GT_INICIAL { get; set; }
        public Nullable<System.DateTime> DATA_SISTEMA { get; set; }
        public Nullable<decimal> GT_FINAL { get; set; }
        /// <summary>
        /// CF_INICIAL is required, but CF_FINAL is nullable. CF_FINAL - CF_INICIAL is null while
        /// the end is unset; with 100 and 140 it gives 40.
        /// </summary>
        public int CF_INICIAL { get; set; }
        public Nullable<int> CF_FINAL { get; set; }
        public Nullable<short> QTDE_REDUCOES_Z { get; set; }
        /// <summary>
        /// Every total is nullable, so arithmetic with + or - yields null if any operand is null.
        /// For example, a TOTAL_BRUTO of 500 minus a null TOTAL_DESCONTO is null.
        /// </summary>
        public Nullable<decimal> TOTAL_BRUTO { get; set; }
        public Nullable<decimal> TOTAL_CANCELADO { get; set; }
        public Nullable<decimal> TOTAL_DESCONTO { get; set; }
        public Nullable<decimal> TOTAL_ISENTO { get; set; }
        public Nullable<decimal> TOTAL_NAO_TRIBUTAVEL { get; set; }
        public Nullable<decimal> TOTAL_SUBSTITUICAO { get; set; }
        public Nullable<decimal> TOTAL_ACRESCIMO { get; set; }
        public Nullable<byte> ORIGEM_MOVIMENTO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<short> CONTADOR_REINICIO_OPERACAO { get; set; }
        public string SERIE_NF { get; set; }
        public Nullable<System.DateTime> DATA_HORA_REDUCAO_Z { get; set; }
        public Nullable<decimal> TOTAL_OPNF { get; set; }
        public byte[] LX_HASH { get; set; }
        public Nullable<byte> LX_STATUS_CFISCAL { get; set; }
        public string MODELO { get; set; }
        public string OBS { get; set; }
        public Nullable<int> ESPECIE_SERIE { get; set; }
        public string NR_MAPA_RESUMO { get; set; }
        public string CODIGO_FISCAL_OPERACAO { get; set; }
        /// <summary>
        /// NOTA_CANCELADA is not nullable, so it is false when unset.
        /// </summary>
        public bool NOTA_CANCELADA { get; set; }
        public string CODIGO_CLIENTE { get; set; }
    
        public virtual ICollection<LOJA_CONTROLE_FISCAL_PGTO> LOJA_CONTROLE_FISCAL_PGTO { get; set; }
        public virtual ICollection<LOJA_CONTROLE_FISCAL_TARIFAS> LOJA_CONTROLE_FISCAL_TARIFAS { get; set; }
    }
}
