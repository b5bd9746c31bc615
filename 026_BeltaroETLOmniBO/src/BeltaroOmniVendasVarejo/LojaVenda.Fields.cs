namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The backing fields of LojaVenda's properties and display-state rules, which its slices read and write and no slice declares.
    /// </summary>
    public partial class LojaVenda
    {
        private Nullable<int> _CodFidelidadePrograma;
        private Beltaro.Tools.VisualStateRule _CodFidelidadeProgramaStateRule;
        private Nullable<int> _CodFidelidadeResgate;
        private Beltaro.Tools.VisualStateRule _CodFidelidadeResgateStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;
        private string _CodigoDesconto;
        private Beltaro.Tools.VisualStateRule _CodigoDescontoStateRule;
        private string _CodigoFilialPgto;
        private Beltaro.Tools.VisualStateRule _CodigoFilialPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        private string _CodigoTabPreco;
        private Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
        private Beltaro.Tools.VisualStateRule _ComissaoStateRule;
        private string _CpfCgcEcf;
        private Beltaro.Tools.VisualStateRule _CpfCgcEcfStateRule;
        private global::System.Nullable<System.DateTime> _DataDigitacao;
        private Beltaro.Tools.VisualStateRule _DataDigitacaoStateRule;
        private global::System.Nullable<System.DateTime> _DataHoraCancelamento;
        private Beltaro.Tools.VisualStateRule _DataHoraCancelamentoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DataVendaStateRule;
        private global::System.Nullable<decimal> _Desconto;
        private Beltaro.Tools.VisualStateRule _DescontoStateRule;
        private global::System.Nullable<decimal> _Fator;
        private Beltaro.Tools.VisualStateRule _FatorStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private string _GerenteLoja;
        private Beltaro.Tools.VisualStateRule _GerenteLojaStateRule;
        private string _GerentePeriodo;
        private Beltaro.Tools.VisualStateRule _GerentePeriodoStateRule;
        private string _HoraAcumuloFidelidade;
        private Beltaro.Tools.VisualStateRule _HoraAcumuloFidelidadeStateRule;
        private string _HoraResgateFidelidade;
        private Beltaro.Tools.VisualStateRule _HoraResgateFidelidadeStateRule;
        private global::System.Nullable<int> _IdAcaoCampanha;
        private Beltaro.Tools.VisualStateRule _IdAcaoCampanhaStateRule;
        private global::System.Nullable<short> _IdMotivoDevolucao;
        private Beltaro.Tools.VisualStateRule _IdMotivoDevolucaoStateRule;
        private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
        private LojaVendaParcelasVisualStateRule _LojaVendaParcelasListStateRule;
        private LojaVendaProdutoVisualStateRule _LojaVendaProdutoListStateRule;
        private LojaVendaTrocaVisualStateRule _LojaVendaTrocaListStateRule;
        private LojaVendaVendedoresVisualStateRule _LojaVendaVendedoresListStateRule;
        private global::System.Nullable<short> _MotivoCancelamento;
        private Beltaro.Tools.VisualStateRule _MotivoCancelamentoStateRule;
        private string _NsuAcumuloFidelidade;
        private Beltaro.Tools.VisualStateRule _NsuAcumuloFidelidadeStateRule;
        private string _NsuResgateFidelidade;
        private Beltaro.Tools.VisualStateRule _NsuResgateFidelidadeStateRule;
        private string _OperacaoVenda;
        private Beltaro.Tools.VisualStateRule _OperacaoVendaStateRule;
        private string _Periodo;
        private string _PeriodoFechamento;
        private Beltaro.Tools.VisualStateRule _PeriodoFechamentoStateRule;
        private Beltaro.Tools.VisualStateRule _PeriodoStateRule;
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        private Nullable<System.Int16> _QtdeItem;
        private Beltaro.Tools.VisualStateRule _QtdeItemStateRule;
        private Nullable<System.Decimal> _QtdeIxranoAcumulados;
        private Beltaro.Tools.VisualStateRule _QtdeIxranoAcumuladosStateRule;
        private Nullable<System.Decimal> _QtdeIxranoResgatados;
        private Beltaro.Tools.VisualStateRule _QtdeIxranoResgatadosStateRule;
        private Nullable<int> _QtdeTotal;
        private Beltaro.Tools.VisualStateRule _QtdeTotalStateRule;
        private Nullable<int> _QtdeTrocaTotal;
        private Beltaro.Tools.VisualStateRule _QtdeTrocaTotalStateRule;
        private string _SugestaoCodFormaPgto;
        private Beltaro.Tools.VisualStateRule _SugestaoCodFormaPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        private string _TerminalPgto;
        private Beltaro.Tools.VisualStateRule _TerminalPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _TerminalStateRule;
        private string _TerminalVendaSuspensa;
        private Beltaro.Tools.VisualStateRule _TerminalVendaSuspensaStateRule;
        private string _TerminalVerndaSuspensa;
        private Beltaro.Tools.VisualStateRule _TerminalVerndaSuspensaStateRule;
        private bool _TicketImpresso;
        private Beltaro.Tools.VisualStateRule _TicketImpressoStateRule;
        private Beltaro.Tools.VisualStateRule _TicketStateRule;
        private Nullable<int> _TotalQtdeCancelada;
        private Beltaro.Tools.VisualStateRule _TotalQtdeCanceladaStateRule;
        private Beltaro.Tools.VisualStateRule _ValorCanceladoStateRule;
        private Beltaro.Tools.VisualStateRule _ValorIpiStateRule;
        private Beltaro.Tools.VisualStateRule _ValorPagoStateRule;
        private Beltaro.Tools.VisualStateRule _ValorTiketStateRule;
        private Beltaro.Tools.VisualStateRule _ValorTrocaStateRule;
        private Beltaro.Tools.VisualStateRule _ValorVendaBrutaStateRule;
        private Beltaro.Tools.VisualStateRule _VendedorStateRule;
    }
}
