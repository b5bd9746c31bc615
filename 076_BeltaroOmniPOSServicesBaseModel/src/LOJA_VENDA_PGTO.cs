/*
 * Data record that many LOJA_VENDA objects can share: it holds a collection of them, while each
 * LOJA_VENDA holds a single LOJA_VENDA_PGTO reference. It carries CODIGO_FILIAL, TERMINAL and
 * LANCAMENTO_CAIXA, the values its LOJA_VENDA_PARCELAS children repeat, along with totals, fiscal
 * numbers and series. A second partial part adds the LOJA_FORMAS_PGTO reference.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LOJA_VENDA_PGTO
    {
        public LOJA_VENDA_PGTO()
        {
            // Both collections start empty, so children and linked LOJA_VENDA objects can be added
            // right after construction.
            this.LOJA_VENDA_PARCELAS = new HashSet<LOJA_VENDA_PARCELAS>();
            this.LOJA_VENDA = new HashSet<LOJA_VENDA>();
        }
    
        public string CODIGO_FILIAL { get; set; }
        public string TERMINAL { get; set; }
        public string LANCAMENTO_CAIXA { get; set; }
        public string CAIXA_VENDEDOR { get; set; }
        public Nullable<System.DateTime> DIGITACAO { get; set; }
        public string COD_FORMA_PGTO { get; set; }
        public Nullable<System.DateTime> DATA { get; set; }
        public string NUMERO_CUPOM_FISCAL { get; set; }
        public Nullable<decimal> DESCONTO_PGTO { get; set; }
        public Nullable<decimal> TOTAL_VENDA { get; set; }
        public Nullable<decimal> VALOR_CANCELADO { get; set; }
        public string PERIODO_FECHAMENTO { get; set; }
        public Nullable<decimal> FATOR { get; set; }
        public string NUMERO_FISCAL_TROCA { get; set; }
        public string SERIE_NF_ENTRADA { get; set; }
        public string SERIE_NF_SAIDA { get; set; }
        public Nullable<short> CANCELADO_FISCAL { get; set; }
        /// <summary>
        /// Required bool that reads false on a new object, unlike the nullable CANCELADO_FISCAL
        /// short above it.
        /// </summary>
        public bool VENDA_FINALIZADA { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        public string NUMERO_FISCAL_CANCELAMENTO { get; set; }
        public string SERIE_NF_CANCELAMENTO { get; set; }
        public string NUMERO_FISCAL_VENDA { get; set; }
        public Nullable<int> NUMERO_CCF { get; set; }
        public Nullable<int> ID_DOCUMENTO_ECF_TROCA { get; set; }
        public Nullable<int> ID_DOCUMENTO_ECF_VALE { get; set; }
        public byte[] LX_HASH { get; set; }
        public Nullable<byte> LX_STATUS_VENDA { get; set; }
        public string NUMERO_FISCAL_IPI { get; set; }
        public string SERIE_NF_IPI { get; set; }
        public Nullable<decimal> DESCONTO_PGTO_CANC { get; set; }
        public string NUMERO_FATURA_MANUAL { get; set; }
    
        public virtual ICollection<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS { get; set; }
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA { get; set; }
    }

    public partial class LOJA_VENDA_PGTO
    {
        /// <summary>
        /// Not kept in step with COD_FORMA_PGTO in this class; setting either one leaves the other
        /// as it was.
        /// </summary>
        public virtual LOJA_FORMAS_PGTO LOJA_FORMAS_PGTO { get; set; }
    }
}
