/*
 * Describes one program with its scoring and redemption date windows, formula strings and
 * redemption limits. It owns two collections, the LJ_FIDELIDADE_OPERACAO_VENDA links and the
 * LOJA_VENDA rows, and the constructor starts both empty so a new program can gather children
 * before it is saved.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LJ_FIDELIDADE_PROGRAMA
    {
        public LJ_FIDELIDADE_PROGRAMA()
        {
            this.LJ_FIDELIDADE_OPERACAO_VENDA = new HashSet<LJ_FIDELIDADE_OPERACAO_VENDA>();
            this.LOJA_VENDA = new HashSet<LOJA_VENDA>();
        }
    
        public int COD_FIDELIDADE_PROGRAMA { get; set; }
        public string DESC_PROGRAMA { get; set; }
        public System.DateTime DATA_INICIO_PONTUACAO { get; set; }
        /// <summary>
        /// The end date is nullable, and a lifted comparison with null returns false. For example,
        /// DateTime.Now &gt; DATA_FIM_PONTUACAO is false when the field is null, so a check that
        /// only compares treats a null end as not yet passed.
        /// </summary>
        public Nullable<System.DateTime> DATA_FIM_PONTUACAO { get; set; }
        public System.DateTime DATA_INICIO_RESGATE { get; set; }
        public Nullable<System.DateTime> DATA_FIM_RESGATE { get; set; }
        /// <summary>
        /// Both formulas are plain strings, and nothing in this class parses or validates them.
        /// </summary>
        public string FORMULA_PONTUACAO { get; set; }
        public string FORMULA_RESGATE { get; set; }
        /// <summary>
        /// QTDE_DIAS_EXPIRA_IXRANO is a short, so it holds at most 32767 and is 0 when unset.
        /// </summary>
        public short QTDE_DIAS_EXPIRA_IXRANO { get; set; }
        public System.DateTime DATA_PARA_TRANSFERENCIA { get; set; }
        public string RECIBO_CONCESSAO { get; set; }
        public string RECIBO_RESGATE { get; set; }
        public Nullable<byte> LX_TIPO_RESGATE { get; set; }
        public Nullable<int> QTDE_MULTIPLO_RESGATE { get; set; }
        public Nullable<int> SALDO_MINIMO_RESGATE { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    
        public virtual ICollection<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA { get; set; }
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA { get; set; }
    }
}
