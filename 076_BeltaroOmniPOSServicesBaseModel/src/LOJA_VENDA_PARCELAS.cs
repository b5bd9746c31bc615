/*
 * Data record for a PARCELA entry, tied to a LOJA_VENDA_PGTO through a back reference and through
 * the TERMINAL, LANCAMENTO_CAIXA and CODIGO_FILIAL values it shares with that class. It can
 * optionally point to an LJ_DOCUMENTO_ECF. Many of its fields repeat names from LOJA_PEDIDO_PGTO.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_VENDA_PARCELAS
    {
        public string TERMINAL { get; set; }
        public string LANCAMENTO_CAIXA { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string PARCELA { get; set; }
        public string CODIGO_ADMINISTRADORA { get; set; }
        public string TIPO_PGTO { get; set; }
        /// <summary>
        /// Here VALOR and VENCIMENTO are nullable, whereas LOJA_PEDIDO_PGTO declares both as
        /// required, so copying from this class into that one needs a default for null.
        /// </summary>
        public Nullable<decimal> VALOR { get; set; }
        public Nullable<System.DateTime> VENCIMENTO { get; set; }
        public string NUMERO_TITULO { get; set; }
        public string MOEDA { get; set; }
        public string AGENCIA { get; set; }
        public string BANCO { get; set; }
        public string CONTA_CORRENTE { get; set; }
        public string NUMERO_APROVACAO_CARTAO { get; set; }
        /// <summary>
        /// Required int, so an unset value reads as 0. LOJA_PEDIDO_PGTO.PARCELAS_CARTAO is
        /// Nullable&lt;int&gt;, so assigning from it needs GetValueOrDefault() or an explicit cast.
        /// </summary>
        public int PARCELAS_CARTAO { get; set; }
        public Nullable<decimal> VALOR_CANCELADO { get; set; }
        public string CHEQUE_CARTAO { get; set; }
        public string NUMERO_LOTE { get; set; }
        public string FINALIZACAO { get; set; }
        public Nullable<short> BAIXA { get; set; }
        public string REDE_CONTROLADORA { get; set; }
        public Nullable<decimal> COTACAO { get; set; }
        public Nullable<decimal> VALOR_MOEDA { get; set; }
        public Nullable<decimal> TROCO { get; set; }
        public Nullable<System.DateTime> DATA_HORA_TEF { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public string CHEQUE_DIGITO { get; set; }
        public Nullable<int> ID_DOCUMENTO_ECF { get; set; }
        public Nullable<short> ID_PLANO_FINANCIAMENTO { get; set; }
        public Nullable<decimal> VALOR_PARCELA_FINANC { get; set; }
        public Nullable<decimal> VALOR_TAC { get; set; }
    
        public virtual LOJA_VENDA_PGTO LOJA_VENDA_PGTO { get; set; }
        /// <summary>
        /// Plain reference, not kept in step with ID_DOCUMENTO_ECF in this class; each must be set
        /// on its own.
        /// </summary>
        public virtual LJ_DOCUMENTO_ECF LJ_DOCUMENTO_ECF { get; set; }
    }
}
