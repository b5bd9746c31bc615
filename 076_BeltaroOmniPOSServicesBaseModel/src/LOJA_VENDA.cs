/*
 * Data record for a LOJA_VENDA with its amounts, quantities and fiscal values, and references to
 * the objects it relates to. LOJA_PEDIDO_VENDA repeats its CODIGO_FILIAL, TICKET and DATA_VENDA
 * values alongside an object reference. LOJA_VENDA_PGTO holds a collection of LOJA_VENDA objects,
 * while this class points back with a single LOJA_VENDA_PGTO reference. The class is split into
 * two partial parts that merge into one type.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LOJA_VENDA
    {
        public LOJA_VENDA()
        {
            // Starts all four child collections empty, including LOJA_PEDIDO_VENDA from the second
            // partial part, so a new object can receive children without a null check.
            this.LOJA_VENDA_PRODUTO = new HashSet<LOJA_VENDA_PRODUTO>();
            this.LOJA_VENDA_TROCA = new HashSet<LOJA_VENDA_TROCA>();
            this.LOJA_VENDA_VENDEDORES = new HashSet<LOJA_VENDA_VENDEDORES>();
            this.LOJA_PEDIDO_VENDA = new HashSet<LOJA_PEDIDO_VENDA>();
        }
    
        public string CODIGO_FILIAL { get; set; }
        public string TICKET { get; set; }
        /// <summary>
        /// Required DateTime, so an unset value reads as DateTime.MinValue. Equality on DateTime
        /// compares the full value including time, so matching it against
        /// LOJA_PEDIDO_VENDA.DATA_VENDA needs identical times, not just the same day.
        /// </summary>
        public System.DateTime DATA_VENDA { get; set; }
        public string CODIGO_DESCONTO { get; set; }
        public string CODIGO_CLIENTE { get; set; }
        public string PERIODO { get; set; }
        public Nullable<System.DateTime> DATA_DIGITACAO { get; set; }
        public string VENDEDOR { get; set; }
        public string OPERACAO_VENDA { get; set; }
        public string CODIGO_TAB_PRECO { get; set; }
        public Nullable<decimal> COMISSAO { get; set; }
        public Nullable<decimal> DESCONTO { get; set; }
        public Nullable<int> QTDE_TOTAL { get; set; }
        /// <summary>
        /// VALOR_TIKET, VALOR_VENDA_BRUTA and VALOR_TROCA are nullable: with lifted operators, 150
        /// minus a null VALOR_TROCA gives null. Use GetValueOrDefault() where zero is wanted for an
        /// unset value.
        /// </summary>
        public Nullable<decimal> VALOR_TIKET { get; set; }
        public Nullable<decimal> VALOR_VENDA_BRUTA { get; set; }
        public Nullable<decimal> VALOR_TROCA { get; set; }
        public Nullable<int> QTDE_TROCA_TOTAL { get; set; }
        public bool TICKET_IMPRESSO { get; set; }
        public string TERMINAL { get; set; }
        public string GERENTE_LOJA { get; set; }
        public string GERENTE_PERIODO { get; set; }
        public string CODIGO_FILIAL_PGTO { get; set; }
        public string TERMINAL_PGTO { get; set; }
        /// <summary>
        /// With TERMINAL_PGTO and CODIGO_FILIAL_PGTO, this carries the three values that
        /// LOJA_VENDA_PGTO and LOJA_VENDA_PARCELAS hold as LANCAMENTO_CAIXA, TERMINAL and
        /// CODIGO_FILIAL.
        /// </summary>
        public string LANCAMENTO_CAIXA { get; set; }
        public Nullable<decimal> VALOR_CANCELADO { get; set; }
        public Nullable<int> TOTAL_QTDE_CANCELADA { get; set; }
        public Nullable<System.DateTime> DATA_HORA_CANCELAMENTO { get; set; }
        public string PERIODO_FECHAMENTO { get; set; }
        public Nullable<decimal> VALOR_PAGO { get; set; }
        public Nullable<decimal> FATOR { get; set; }
        public string SUGESTAO_COD_FORMA_PGTO { get; set; }
        public Nullable<decimal> VALOR_IPI { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<short> MOTIVO_CANCELAMENTO { get; set; }
        public Nullable<int> COD_FIDELIDADE_PROGRAMA { get; set; }
        public Nullable<decimal> QTDE_IXRANO_ACUMULADOS { get; set; }
        public Nullable<decimal> QTDE_IXRANO_RESGATADOS { get; set; }
        public Nullable<int> COD_FIDELIDADE_RESGATE { get; set; }
        public string CPF_CGC_ECF { get; set; }
        /// <summary>
        /// Shared array reference; changing its bytes in place changes this object without calling
        /// the setter.
        /// </summary>
        public byte[] LX_HASH { get; set; }
        public string NSU_ACUMULO_FIDELIDADE { get; set; }
        public string NSU_RESGATE_FIDELIDADE { get; set; }
        public string HORA_ACUMULO_FIDELIDADE { get; set; }
        public string HORA_RESGATE_FIDELIDADE { get; set; }
        public Nullable<int> ID_ACAO_CAMPANHA { get; set; }
        public Nullable<decimal> VALOR_FRETE { get; set; }
        /// <summary>
        /// Nullable here, while LOJA_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO is a required short.
        /// Assigning the LOJA_MOTIVO_DEVOLUCAO reference below does not set this value in this
        /// class.
        /// </summary>
        public Nullable<short> ID_MOTIVO_DEVOLUCAO { get; set; }
        public string TERMINAL_VENDA_SUSPENSA { get; set; }
        public Nullable<int> COD_PRODUTO_BARRA_LEITURA { get; set; }
        public string ANM_CODIGO_DESC_VALE { get; set; }
    
        public virtual LOJA_MOTIVO_DEVOLUCAO LOJA_MOTIVO_DEVOLUCAO { get; set; }
        public virtual LOJA_VENDA_PGTO LOJA_VENDA_PGTO { get; set; }
        public virtual ICollection<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO { get; set; }
        public virtual ICollection<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA { get; set; }
        public virtual ICollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES { get; set; }
    }

    public partial class LOJA_VENDA
    {
        public virtual CLIENTES_VAREJO CLIENTES_VAREJO { get; set; }
        public virtual LOJA_OPERACOES_VENDA LOJA_OPERACOES_VENDA { get; set; }
        public virtual LOJAS_VAREJO LOJAS_VAREJO { get; set; }
        public virtual ICollection<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA { get; set; }
        public virtual LOJA_MOTIVOS_CANCELAMENTOS LOJA_MOTIVOS_CANCELAMENTOS { get; set; }

        public virtual LJ_FIDELIDADE_PROGRAMA LJ_FIDELIDADE_PROGRAMA { get; set; }
    }
}
