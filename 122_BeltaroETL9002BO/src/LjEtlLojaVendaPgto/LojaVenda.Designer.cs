namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_VENDA.CODIGO_FILIAL,LOJA_VENDA.DATA_VENDA,LOJA_VENDA.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaVenda")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL_FK == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA_FK == #ParentAlias#.LANCAMENTO_CAIXA];EdmEntityName[LOJA_VENDA];EdmParentEntityName[LOJA_VENDA_PGTO];IsIQueryable[true]")]
    [Serializable()]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_ticket == null) _ticket =  String.Empty;")]
    public partial class LojaVenda : Entity
    {
        #region Members
        
        private System.Nullable<int> _CodFidelidadePrograma;
        
        private System.Nullable<int> _CodFidelidadeResgate;
        
        private string _CodigoClienteFk;
        
        private string _CodigoDesconto;
        
        private string _CodigoFilial;
        
        private string _CodigoFilialPgtoFk;
        
        private string _CodigoTabPreco;
        
        private System.Nullable<decimal> _Comissao;
        
        private string _CpfCgcEcf;
        
        private System.Nullable<System.DateTime> _DataDigitacao;
        
        private System.Nullable<System.DateTime> _DataHoraCancelamento;
        
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        private System.DateTime _DataVenda;
        
        private System.Nullable<decimal> _Desconto;
        
        private System.Nullable<decimal> _Fator;
        
        private string _GerenteLojaFk;
        
        private string _GerentePeriodoFk;
        
        private System.Nullable<int> _IdIntermediador;
        
        private System.Nullable<short> _IdMotivoDevolucao;
        
        private string _LancamentoCaixaFk;
        
        private byte _LxVendaOrigem;
        
        private System.Nullable<short> _MotivoCancelamento;
        
        private string _NsuAcumuloFidelidade;
        
        private string _OperacaoVenda;
        
        private string _Periodo;
        
        private string _PeriodoFechamento;
        
        private System.Nullable<bool> _PgtoIntermediador;
        
        private System.Nullable<decimal> _QtdeIxranoAcumulados;
        
        private System.Nullable<decimal> _QtdeIxranoResgatados;
        
        private System.Nullable<int> _QtdeTotal;
        
        private System.Nullable<int> _QtdeTrocaTotal;
        
        private string _SugestaoCodFormaPgto;
        
        private string _TerminalFk;
        
        private string _TerminalPgtoFk;
        
        private string _Ticket;
        
        private bool _TicketImpresso;
        
        private System.Nullable<int> _TotalQtdeCancelada;
        
        private System.Nullable<decimal> _ValorCancelado;
        
        private System.Nullable<decimal> _ValorFrete;
        
        private System.Nullable<decimal> _ValorIpi;
        
        private System.Nullable<decimal> _ValorPago;
        
        private System.Nullable<decimal> _ValorTiket;
        
        private System.Nullable<decimal> _ValorTroca;
        
        private System.Nullable<decimal> _ValorVendaBruta;
        
        private string _VendedorFk;
        
        
        
        
        
        
        private VisualStateRule _CodFidelidadeProgramaStateRule;
        
        private VisualStateRule _CodFidelidadeResgateStateRule;
        
        private VisualStateRule _CodigoClienteFkStateRule;
        
        private VisualStateRule _CodigoDescontoStateRule;
        
        private VisualStateRule _CodigoFilialStateRule;
        
        private VisualStateRule _CodigoFilialPgtoFkStateRule;
        
        private VisualStateRule _CodigoTabPrecoStateRule;
        
        private VisualStateRule _ComissaoStateRule;
        
        private VisualStateRule _CpfCgcEcfStateRule;
        
        private VisualStateRule _DataDigitacaoStateRule;
        
        private VisualStateRule _DataHoraCancelamentoStateRule;
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        private VisualStateRule _DataVendaStateRule;
        
        private VisualStateRule _DescontoStateRule;
        
        private VisualStateRule _FatorStateRule;
        
        private VisualStateRule _GerenteLojaFkStateRule;
        
        private VisualStateRule _GerentePeriodoFkStateRule;
        
        private VisualStateRule _IdIntermediadorStateRule;
        
        private VisualStateRule _IdMotivoDevolucaoStateRule;
        
        private VisualStateRule _LancamentoCaixaFkStateRule;
        
        private VisualStateRule _LxVendaOrigemStateRule;
        
        private VisualStateRule _MotivoCancelamentoStateRule;
        
        private VisualStateRule _NsuAcumuloFidelidadeStateRule;
        
        private VisualStateRule _OperacaoVendaStateRule;
        
        private VisualStateRule _PeriodoStateRule;
        
        private VisualStateRule _PeriodoFechamentoStateRule;
        
        private VisualStateRule _PgtoIntermediadorStateRule;
        
        private VisualStateRule _QtdeIxranoAcumuladosStateRule;
        
        private VisualStateRule _QtdeIxranoResgatadosStateRule;
        
        private VisualStateRule _QtdeTotalStateRule;
        
        private VisualStateRule _QtdeTrocaTotalStateRule;
        
        private VisualStateRule _SugestaoCodFormaPgtoStateRule;
        
        private VisualStateRule _TerminalFkStateRule;
        
        private VisualStateRule _TerminalPgtoFkStateRule;
        
        private VisualStateRule _TicketStateRule;
        
        private VisualStateRule _TicketImpressoStateRule;
        
        private VisualStateRule _TotalQtdeCanceladaStateRule;
        
        private VisualStateRule _ValorCanceladoStateRule;
        
        private VisualStateRule _ValorFreteStateRule;
        
        private VisualStateRule _ValorIpiStateRule;
        
        private VisualStateRule _ValorPagoStateRule;
        
        private VisualStateRule _ValorTiketStateRule;
        
        private VisualStateRule _ValorTrocaStateRule;
        
        private VisualStateRule _ValorVendaBrutaStateRule;
        
        private VisualStateRule _VendedorFkStateRule;
        
        private LojaVendaVendedoresVisualStateRule _LojaVendaVendedoresListStateRule;
        
        private LojaVendaTrocaVisualStateRule _LojaVendaTrocaListStateRule;
        
        private LojaVendaProdutoVisualStateRule _LojaVendaProdutoListStateRule;
        
        private LojaVendaPromocaoVisualStateRule _LojaVendaPromocaoListStateRule;
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// This method enables the subclass to handle entity initialization
        /// </summary>
        partial void OnCreated();
        #endregion
        #region Associations
        public virtual void FillDetails(LjEtlLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {

            this.LojaVendaVendedoresList = context.GetLojaVendaVendedoresByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.DataVenda == this.DataVenda && r.CodigoFilial == this.CodigoFilial && r.Ticket == this.Ticket).ToArray();



            this.LojaVendaTrocaList = context.GetLojaVendaTrocaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.DataVenda == this.DataVenda && r.CodigoFilial == this.CodigoFilial && r.Ticket == this.Ticket).ToArray();

            foreach (var loop in this.LojaVendaTrocaList)
            {
                loop.FillDetails(context, serializedEntitySearch);
            }

            this.LojaVendaProdutoList = context.GetLojaVendaProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.DataVenda == this.DataVenda && r.CodigoFilial == this.CodigoFilial && r.Ticket == this.Ticket).ToArray();



            this.LojaVendaPromocaoList = context.GetLojaVendaPromocaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.DataVenda == this.DataVenda && r.CodigoFilial == this.CodigoFilial && r.Ticket == this.Ticket).ToArray();

            foreach (var loop in this.LojaVendaPromocaoList)
            {
                loop.FillDetails(context, serializedEntitySearch);
            }

        }
        #endregion
    }
}
