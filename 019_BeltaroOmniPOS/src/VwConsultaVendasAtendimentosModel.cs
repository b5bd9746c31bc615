/*
 * Maps rows of VW_CONSULTA_VENDAS_ATENDIMENTOS for sqlite-net as one flat record per
 * IdAtendimento: status and type enums, date and times, customer fields, a long run of nullable
 * decimal amounts and quantities, fiscal and terminal numbers, staff names and the sale operation.
 * The class computes nothing, so each amount holds exactly what was read or assigned, and every
 * setter just calls SetProperty in ModelBase. No property carries [PrimaryKey], so sqlite-net
 * calls that find a row by key, such as Get, Update or Delete of an object, cannot be used with
 * this type.
 */
namespace Beltaro.OmniPOS
{
    using SQLite;
    using System;

    [Table("VW_CONSULTA_VENDAS_ATENDIMENTOS")]
    public class VwConsultaVendasAtendimentosModel : ModelBase<VwConsultaVendasAtendimentosModel>
    {
        #region Propriedades

        private Guid _IdAtendimento;
        /// <summary>
        /// This is not marked as a key, so nothing stops two rows from sharing an IdAtendimento.
        /// </summary>
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get => _IdAtendimento;
            set => SetProperty(ref _IdAtendimento, value);
        }

        private string _NumeroAtendimento;
        [Column("NUMERO_ATENDIMENTO")]
        public string NumeroAtendimento
        {
            get => _NumeroAtendimento;
            set => SetProperty(ref _NumeroAtendimento, value);
        }

        private LxStatusAtendimentoEnum _LxStatusAtendimento;
        /// <summary>
        /// sqlite-net stores both enums as their integer values, so renumbering
        /// LxStatusAtendimentoEnum or LxTipoAtendimentoEnum changes how saved rows read back.
        /// </summary>
        [Column("LX_STATUS_ATENDIMENTO")]
        public LxStatusAtendimentoEnum LxStatusAtendimento
        {
            get => _LxStatusAtendimento;
            set => SetProperty(ref _LxStatusAtendimento, value);
        }

        private LxTipoAtendimentoEnum _LxTipoAtendimento;
        [Column("LX_TIPO_ATENDIMENTO")]
        public LxTipoAtendimentoEnum LxTipoAtendimento
        {
            get => _LxTipoAtendimento;
            set => SetProperty(ref _LxTipoAtendimento, value);
        }

        private DateTime _DataAtendimento;
        /// <summary>
        /// DataAtendimento is non-nullable while HoraInicio and HoraFim are nullable. A row with no
        /// start or end time gives null for those, and a duration taken as HoraFim - HoraInicio is
        /// then null too.
        /// </summary>
        [Column("DATA_ATENDIMENTO")]
        public DateTime DataAtendimento
        {
            get => _DataAtendimento;
            set => SetProperty(ref _DataAtendimento, value);
        }

        private DateTime? _HoraInicio;
        [Column("HORA_INICIO")]
        public DateTime? HoraInicio
        {
            get => _HoraInicio;
            set => SetProperty(ref _HoraInicio, value);
        }

        private DateTime? _HoraFim;
        [Column("HORA_FIM")]
        public DateTime? HoraFim
        {
            get => _HoraFim;
            set => SetProperty(ref _HoraFim, value);
        }

        private int? _IdCrmPfj;
        /// <summary>
        /// IdCrmPfj is nullable and separate from CpfCnpj and NomeClienteVarejo, so a row may carry
        /// a name or document with no customer id, and nothing here keeps them consistent.
        /// </summary>
        [Column("ID_CRM_PFJ")]
        public int? IdCrmPfj
        {
            get => _IdCrmPfj;
            set => SetProperty(ref _IdCrmPfj, value);
        }

        private string _CpfCnpj;
        [Column("CPF_CNPJ")]
        public string CpfCnpj
        {
            get => _CpfCnpj;
            set => SetProperty(ref _CpfCnpj, value);
        }

        private string _NomeClienteVarejo;
        [Column("NOME_CLIENTE_VAREJO")]
        public string NomeClienteVarejo
        {
            get => _NomeClienteVarejo;
            set => SetProperty(ref _NomeClienteVarejo, value);
        }

        private decimal? _QtdeMercadoriaServico;
        /// <summary>
        /// From here on the amounts are decimal?, so null and 0 differ. Lifted arithmetic gives
        /// null when any operand is null: 100m + ValorDescontoItens, with ValorDescontoItens null,
        /// is null, not 100. Callers summing these values need ?? 0.
        /// </summary>
        [Column("QTDE_MERCADORIA_SERVICO")]
        public decimal? QtdeMercadoriaServico
        {
            get => _QtdeMercadoriaServico;
            set => SetProperty(ref _QtdeMercadoriaServico, value);
        }

        private decimal? _ValorMercadoriaServico;
        [Column("VALOR_MERCADORIA_SERVICO")]
        public decimal? ValorMercadoriaServico
        {
            get => _ValorMercadoriaServico;
            set => SetProperty(ref _ValorMercadoriaServico, value);
        }

        private decimal? _ValorDescontoItens;
        [Column("VALOR_DESCONTO_ITENS")]
        public decimal? ValorDescontoItens
        {
            get => _ValorDescontoItens;
            set => SetProperty(ref _ValorDescontoItens, value);
        }

        private decimal? _TotalDescontoItens;
        /// <summary>
        /// ValorDescontoItens and TotalDescontoItens are two separate columns, and the class does
        /// not derive one from the other.
        /// </summary>
        [Column("TOTAL_DESCONTO_ITENS")]
        public decimal? TotalDescontoItens
        {
            get => _TotalDescontoItens;
            set => SetProperty(ref _TotalDescontoItens, value);
        }

        private decimal? _TotalAcrescimoItens;
        [Column("TOTAL_ACRESCIMO_ITENS")]
        public decimal? TotalAcrescimoItens
        {
            get => _TotalAcrescimoItens;
            set => SetProperty(ref _TotalAcrescimoItens, value);
        }

        private decimal? _TotalFreteItens;
        [Column("TOTAL_FRETE_ITENS")]
        public decimal? TotalFreteItens
        {
            get => _TotalFreteItens;
            set => SetProperty(ref _TotalFreteItens, value);
        }

        private decimal? _ValorDescontoSubtotal;
        [Column("VALOR_DESCONTO_SUBTOTAL")]
        public decimal? ValorDescontoSubtotal
        {
            get => _ValorDescontoSubtotal;
            set => SetProperty(ref _ValorDescontoSubtotal, value);
        }

        private decimal? _ValorAcrescimoSubtotal;
        [Column("VALOR_ACRESCIMO_SUBTOTAL")]
        public decimal? ValorAcrescimoSubtotal
        {
            get => _ValorAcrescimoSubtotal;
            set => SetProperty(ref _ValorAcrescimoSubtotal, value);
        }

        private decimal? _ValorCupomFiscal;
        [Column("VALOR_CUPOM_FISCAL")]
        public decimal? ValorCupomFiscal
        {
            get => _ValorCupomFiscal;
            set => SetProperty(ref _ValorCupomFiscal, value);
        }

        private decimal? _ValorItensValePresente;
        [Column("VALOR_ITENS_VALE_PRESENTE")]
        public decimal? ValorItensValePresente
        {
            get => _ValorItensValePresente;
            set => SetProperty(ref _ValorItensValePresente, value);
        }

        private decimal? _ValorItensRecebimento;
        [Column("VALOR_ITENS_RECEBIMENTO")]
        public decimal? ValorItensRecebimento
        {
            get => _ValorItensRecebimento;
            set => SetProperty(ref _ValorItensRecebimento, value);
        }

        private decimal? _ValorItensPedido;
        [Column("VALOR_ITENS_PEDIDO")]
        public decimal? ValorItensPedido
        {
            get => _ValorItensPedido;
            set => SetProperty(ref _ValorItensPedido, value);
        }

        private decimal? _ValorImpostoAgregado;
        [Column("VALOR_IMPOSTO_AGREGADO")]
        public decimal? ValorImpostoAgregado
        {
            get => _ValorImpostoAgregado;
            set => SetProperty(ref _ValorImpostoAgregado, value);
        }

        private decimal? _ValorTotal;
        /// <summary>
        /// ValorTotal is stored as read, not computed. With ValorMercadoriaServico 100 and
        /// ValorDescontoSubtotal 10, it still holds whatever the column gave, whether 90 or
        /// anything else.
        /// </summary>
        [Column("VALOR_TOTAL")]
        public decimal? ValorTotal
        {
            get => _ValorTotal;
            set => SetProperty(ref _ValorTotal, value);
        }

        private int? _Coo;
        /// <summary>
        /// Coo is nullable while NumeroDocumento is a non-nullable int, so an unset NumeroDocumento
        /// is 0 and cannot be told apart from a stored 0.
        /// </summary>
        [Column("COO")]
        public int? Coo
        {
            get => _Coo;
            set => SetProperty(ref _Coo, value);
        }

        private int _IdTerminal;
        /// <summary>
        /// IdTerminal and CodTerminal are independent columns, and nothing in the class checks that
        /// they agree.
        /// </summary>
        [Column("ID_TERMINAL")]
        public int IdTerminal
        {
            get => _IdTerminal;
            set => SetProperty(ref _IdTerminal, value);
        }

        private string _NomeVendedor;
        /// <summary>
        /// NomeVendedor and NomeGerente are plain strings that are null when the column is NULL,
        /// and the row carries no id for either person.
        /// </summary>
        [Column("NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get => _NomeVendedor;
            set => SetProperty(ref _NomeVendedor, value);
        }

        private string _NomeGerente;
        [Column("NOME_GERENTE")]
        public string NomeGerente
        {
            get => _NomeGerente;
            set => SetProperty(ref _NomeGerente, value);
        }

        private string _CodTerminal;
        [Column("COD_TERMINAL")]
        public string CodTerminal
        {
            get => _CodTerminal;
            set => SetProperty(ref _CodTerminal, value);
        }

        private int _NumeroDocumento;
        [Column("NUMERO_DOCUMENTO")]
        public int NumeroDocumento
        {
            get => _NumeroDocumento;
            set => SetProperty(ref _NumeroDocumento, value);
        }

        private int? _QtdValePresente;
        /// <summary>
        /// QtdValePresente is an int? count, while QtdeMercadoriaServico and QtdeItensShowrooming
        /// are decimal?. Those quantities may be fractional, so they need a conversion before being
        /// compared with this one.
        /// </summary>
        [Column("QTD_VALE_PRESENTE")]
        public int? QtdValePresente
        {
            get => _QtdValePresente;
            set => SetProperty(ref _QtdValePresente, value);
        }

        private decimal? _ValorItensReshop;
        [Column("VALOR_ITENS_RESHOP")]
        public decimal? ValorItensReshop
        {
            get => _ValorItensReshop;
            set => SetProperty(ref _ValorItensReshop, value);
        }

        private string _OperacaoVenda;
        /// <summary>
        /// OperacaoVenda is free text, not an enum, so any string the row holds is accepted.
        /// </summary>
        [Column("OPERACAO_VENDA")]
        public string OperacaoVenda
        {
            get => _OperacaoVenda;
            set => SetProperty(ref _OperacaoVenda, value);
        }

        private decimal? _ValorItensShowrooming;
        [Column("VALOR_ITENS_SHOWROOMING")]
        public decimal? ValorItensShowrooming
        {
            get => _ValorItensShowrooming;
            set => SetProperty(ref _ValorItensShowrooming, value);
        }

        private decimal? _QtdeItensShowrooming;
        [Column("QTDE_ITENS_SHOWROOMING")]
        public decimal? QtdeItensShowrooming
        {
            get => _QtdeItensShowrooming;
            set => SetProperty(ref _QtdeItensShowrooming, value);
        }

        private decimal? _EntregaDeliveryFrete;
        /// <summary>
        /// Like the other amounts this is nullable, and null means the row has no value, which is
        /// distinct from a freight of 0.
        /// </summary>
        [Column("ENTREGA_DELIVERY_FRETE")]
        public decimal? EntregaDeliveryFrete
        {
            get => _EntregaDeliveryFrete;
            set => SetProperty(ref _EntregaDeliveryFrete, value);
        }

        #endregion
    }
}
