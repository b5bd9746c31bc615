#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;



    /// <summary>
    /// Entity class for 'LojaPedido'  
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaPedidoDomainService:LxStatusPedido];CompositionHierarchy[LojaPedido,LojaPedido.LojaPedidoVendedor,LojaPedido.LojaPedidoProduto,LojaPedido.LojaPedidoVenda,LojaPedido.LojaPedidoPgto,LojaPedido.LojaPedidoDevolucao,LojaPedido.LojaPedidoEntrega];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_PEDIDO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    public partial class LojaPedido : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// Raw field values for each column. Nullable types mark columns that may hold no value,
        /// while plain value types such as _Cancelado, _Pedido and _TipoPedido start at their
        /// defaults (false or 0) until set.
        /// </summary>
        private string _CanalOms;
        private bool _Cancelado;
        private System.Nullable<int> _CcfVenda;
        private string _ChannelId;
        private string _CnpjEstabelecimento;
        private string _CodFormaPgto;
        private string _CodigoCliente;
        /// <summary>
        /// Half of the key FillDetails uses to match child rows. Matching uses string ==, so a null
        /// here does not match children holding an empty string, and the reverse also fails; the
        /// injected GetIdentity code sets null to empty only on the client side.
        /// </summary>
        private string _CodigoFilialOrigem;
        private string _CodigoFilialRetiradaFk;
        private string _CodigoTabPreco;
        private System.Nullable<int> _CooDav;
        private System.Nullable<int> _CooVenda;
        private string _CpfCgcEcf;
        private System.Nullable<int> _Cre;
        private System.Nullable<System.DateTime> _Data;
        private System.Nullable<System.DateTime> _DataEntrega;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private System.Nullable<bool> _DavImpresso;
        private System.Nullable<decimal> _Desconto;
        private bool _DigitacaoEncerrada;
        private bool _Entregue;
        private System.Nullable<decimal> _Frete;
        private System.Nullable<int> _IdAcaoCampanha;
        private string _IdentificacaoCliente;
        private string _IdEntregaOrigem;
        private string _IdEquipamentoDav;
        private System.Nullable<int> _IdIntermediador;
        private string _IdPedidoOrigem;
        /// <summary>
        /// Holds an array reference, so two entities can share one array unless a copy is assigned.
        /// </summary>
        private byte[] _LxHash;
        private byte _LxPedidoOrigem;
        /// <summary>
        /// Named as the replication key in the class attribute, so it is the value replication keys
        /// on for this entity.
        /// </summary>
        private System.Nullable<byte> _LxStatusPedido;
        private System.Nullable<byte> _LxTipoPreVenda;
        private string _Marca;
        private string _MfAdicional;
        private string _Modelo;
        private System.Nullable<bool> _NaoGravaCpfEcf;
        private string _NfNumeroVenda;
        private string _Obs;
        private string _Observacoes;
        private string _OperacaoVenda;
        private System.Nullable<decimal> _OutrasDespesas;
        private System.Nullable<decimal> _OutrasDespesasItens;
        /// <summary>
        /// Other half of the child-matching key. It is a non-nullable int, so an order that has not
        /// been set yet has Pedido 0 and would match children that also carry 0 with the same
        /// filial.
        /// </summary>
        private int _Pedido;
        private System.Nullable<bool> _PfPjEcf;
        private System.Nullable<bool> _PgtoIntermediador;
        private System.Nullable<System.DateTime> _PrevisaoRetorno;
        private System.Nullable<int> _QtdeTotal;
        private System.Nullable<short> _SeqEcfCfDav;
        private string _SequencialPreVenda;
        private string _SerieNfVenda;
        private System.Nullable<byte> _SituacaoOms;
        private System.Nullable<byte> _SituacaoPedido;
        private System.Nullable<byte> _StatusPedido;
        private string _TipoEcf;
        private System.Nullable<byte> _TipoEntrega;
        private short _TipoPedido;
        private string _TituloDav;
        private string _Transportadora;
        private System.Nullable<System.Guid> _UidAtendimento;
        private System.Nullable<decimal> _ValorTotal;
        private string _VendedorFk;
        private string _FiltroRep;
        /// <summary>
        /// Child collections stay null until FillDetails assigns them. After that each holds an
        /// array that is empty when no child row matches, so callers can tell "not loaded" (null)
        /// from "no children" (empty).
        /// </summary>
        private IEnumerable<LojaPedidoDevolucao> _LojaPedidoDevolucaoList;
        private IEnumerable<LojaPedidoEntrega> _LojaPedidoEntregaList;
        private IEnumerable<LojaPedidoPgto> _LojaPedidoPgtoList;
        private IEnumerable<LojaPedidoProduto> _LojaPedidoProdutoList;
        private IEnumerable<LojaPedidoVenda> _LojaPedidoVendaList;
        private IEnumerable<LojaPedidoVendedor> _LojaPedidoVendedorList;
        /// <summary>
        /// One display rule per data field, in the same order as the fields above, holding
        /// per-field visual state separately from the values.
        /// </summary>
        private VisualStateRule _CanalOmsStateRule;
        private VisualStateRule _CanceladoStateRule;
        private VisualStateRule _CcfVendaStateRule;
        private VisualStateRule _ChannelIdStateRule;
        private VisualStateRule _CnpjEstabelecimentoStateRule;
        private VisualStateRule _CodFormaPgtoStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoFilialOrigemStateRule;
        private VisualStateRule _CodigoFilialRetiradaFkStateRule;
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _CooDavStateRule;
        private VisualStateRule _CooVendaStateRule;
        private VisualStateRule _CpfCgcEcfStateRule;
        private VisualStateRule _CreStateRule;
        private VisualStateRule _DataStateRule;
        private VisualStateRule _DataEntregaStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DavImpressoStateRule;
        private VisualStateRule _DescontoStateRule;
        private VisualStateRule _DigitacaoEncerradaStateRule;
        private VisualStateRule _EntregueStateRule;
        private VisualStateRule _FreteStateRule;
        private VisualStateRule _IdAcaoCampanhaStateRule;
        private VisualStateRule _IdentificacaoClienteStateRule;
        private VisualStateRule _IdEntregaOrigemStateRule;
        private VisualStateRule _IdEquipamentoDavStateRule;
        private VisualStateRule _IdIntermediadorStateRule;
        private VisualStateRule _IdPedidoOrigemStateRule;
        private VisualStateRule _LxHashStateRule;
        private VisualStateRule _LxPedidoOrigemStateRule;
        private VisualStateRule _LxStatusPedidoStateRule;
        private VisualStateRule _LxTipoPreVendaStateRule;
        private VisualStateRule _MarcaStateRule;
        private VisualStateRule _MfAdicionalStateRule;
        private VisualStateRule _ModeloStateRule;
        private VisualStateRule _NaoGravaCpfEcfStateRule;
        private VisualStateRule _NfNumeroVendaStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _ObservacoesStateRule;
        private VisualStateRule _OperacaoVendaStateRule;
        private VisualStateRule _OutrasDespesasStateRule;
        private VisualStateRule _OutrasDespesasItensStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _PfPjEcfStateRule;
        private VisualStateRule _PgtoIntermediadorStateRule;
        private VisualStateRule _PrevisaoRetornoStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _SeqEcfCfDavStateRule;
        private VisualStateRule _SequencialPreVendaStateRule;
        private VisualStateRule _SerieNfVendaStateRule;
        private VisualStateRule _SituacaoOmsStateRule;
        private VisualStateRule _SituacaoPedidoStateRule;
        private VisualStateRule _StatusPedidoStateRule;
        private VisualStateRule _TipoEcfStateRule;
        private VisualStateRule _TipoEntregaStateRule;
        private VisualStateRule _TipoPedidoStateRule;
        private VisualStateRule _TituloDavStateRule;
        private VisualStateRule _TransportadoraStateRule;
        private VisualStateRule _UidAtendimentoStateRule;
        private VisualStateRule _ValorTotalStateRule;
        private VisualStateRule _VendedorFkStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Rule objects typed per child entity, one for each of the six collections, so each child
        /// list carries its own visual state rules.
        /// </summary>
        private LojaPedidoVendedorVisualStateRule _LojaPedidoVendedorListStateRule;
        private LojaPedidoProdutoVisualStateRule _LojaPedidoProdutoListStateRule;
        private LojaPedidoVendaVisualStateRule _LojaPedidoVendaListStateRule;
        private LojaPedidoPgtoVisualStateRule _LojaPedidoPgtoListStateRule;
        private LojaPedidoDevolucaoVisualStateRule _LojaPedidoDevolucaoListStateRule;
        private LojaPedidoEntregaVisualStateRule _LojaPedidoEntregaListStateRule;
        
        #endregion
        
        #region Details Members
    

        #endregion
		
        #region Domain Service Filling Methods

        /// <summary>
        /// Loads all six child lists, in the order given in the attribute's composition hierarchy.
        /// The same serializedEntitySearch, which is null by default, goes to every child query,
        /// and each result is then narrowed to this order's key. For example, with Pedido 15 and
        /// filial "01", a vendedor row with Pedido 15 and filial "02" is dropped. If context is
        /// null, the first call throws NullReferenceException and no list is assigned.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaPedidoDomainService context, string serializedEntitySearch = null)
        {
            // The lambda reads this.Pedido and this.CodigoFilialOrigem when ToArray enumerates,
            // not when Where is built. ToArray materialises the rows here, so the list keeps a
            // fixed snapshot and the search does not run again each time the list is enumerated.
            LojaPedidoVendedorList = context.GetLojaPedidoVendedorByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.Pedido == this.Pedido && r.CodigoFilialOrigem == this.CodigoFilialOrigem).ToArray();

            // Same key filter as the vendedor list. An earlier throw leaves the vendedor list
            // assigned and this list and all later lists unchanged.
            LojaPedidoProdutoList = context.GetLojaPedidoProdutoByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.Pedido == this.Pedido && r.CodigoFilialOrigem == this.CodigoFilialOrigem).ToArray();

            // Same key filter, so only venda rows for this order and filial are kept.
            LojaPedidoVendaList = context.GetLojaPedidoVendaByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.Pedido == this.Pedido && r.CodigoFilialOrigem == this.CodigoFilialOrigem).ToArray();

            // Same key filter for payment rows. The number of rows kept depends only on how many
            // rows the shared search returns that carry this key.
            LojaPedidoPgtoList = context.GetLojaPedidoPgtoByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.Pedido == this.Pedido && r.CodigoFilialOrigem == this.CodigoFilialOrigem).ToArray();

            // Same key filter for devolucao rows. If the search returns nothing, the result is an
            // empty array rather than null.
            LojaPedidoDevolucaoList = context.GetLojaPedidoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.Pedido == this.Pedido && r.CodigoFilialOrigem == this.CodigoFilialOrigem).ToArray();

            // Last of the six loads. Once it returns, every child list holds an array for the
            // current key, and a later call replaces all six with new snapshots.
            LojaPedidoEntregaList = context.GetLojaPedidoEntregaByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.Pedido == this.Pedido && r.CodigoFilialOrigem == this.CodigoFilialOrigem).ToArray();
        }

        #endregion
    }
}
#pragma warning restore 1591
