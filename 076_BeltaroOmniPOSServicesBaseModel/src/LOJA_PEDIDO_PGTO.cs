/*
 * Data record for a LOJA_PEDIDO_PGTO entry, tied to a LOJA_PEDIDO through the shared
 * CODIGO_FILIAL_ORIGEM and PEDIDO pair and through the LOJA_PEDIDO reference. The class is
 * declared in two partial parts that the compiler merges into one type. The second part adds the
 * ADMINISTRADORAS_CARTAO and TIPOS_PGTO references.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public partial class LOJA_PEDIDO_PGTO
    {
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public int PEDIDO { get; set; }
        public string PARCELA { get; set; }
        public string TIPO_PGTO { get; set; }
        /// <summary>
        /// VALOR and VENCIMENTO are required value types, so an unset entry reads as 0 and
        /// DateTime.MinValue rather than null, unlike the Nullable fields around them.
        /// </summary>
        public decimal VALOR { get; set; }
        public System.DateTime VENCIMENTO { get; set; }
        public string NUMERO_TITULO { get; set; }
        public string BANCO { get; set; }
        public string AGENCIA { get; set; }
        public string CONTA_CORRENTE { get; set; }
        public string MOEDA { get; set; }
        public Nullable<decimal> VALOR_MOEDA { get; set; }
        public string CODIGO_ADMINISTRADORA { get; set; }
        public string NUMERO_APROVACAO_CARTAO { get; set; }
        public Nullable<int> PARCELAS_CARTAO { get; set; }
        public Nullable<decimal> VALOR_CANCELADO { get; set; }
        public Nullable<decimal> COTACAO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<bool> CAPTURADO { get; set; }
        public Nullable<decimal> TROCO { get; set; }
        public string CHEQUE_DIGITO { get; set; }
        public string CHEQUE_CARTAO { get; set; }
        public Nullable<decimal> VALOR_PARCELA_FINANC { get; set; }
        public Nullable<short> ID_PLANO_FINANCIAMENTO { get; set; }
        public Nullable<decimal> VALOR_TAC { get; set; }
    
        public virtual LOJA_PEDIDO LOJA_PEDIDO { get; set; }
    }

    public partial class LOJA_PEDIDO_PGTO
    {
        /// <summary>
        /// Plain reference with no link in this class to CODIGO_ADMINISTRADORA; setting one leaves
        /// the other unchanged.
        /// </summary>
        public virtual ADMINISTRADORAS_CARTAO ADMINISTRADORAS_CARTAO { get; set; }
        public virtual TIPOS_PGTO TIPOS_PGTO { get; set; }
    }
}
