/*
 * Defines a purchase order entity keyed by its order number, carrying supplier codes, dates,
 * amounts and quantities, a collection of product detail rows, and one visual state rule per
 * field. FillDetails fills the detail collection from the domain service, keeping only rows whose
 * order number matches this order. Before a save, AdjustHierarchyForSaving finds detail entries in
 * the change set that arrived without any link to a parent and ties them to this order, both on
 * the objects and in the change set's association indices. The shown property setters do nothing
 * when the value is unchanged; otherwise they validate, raise changing, write the field and raise
 * changed, in that order.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    #region LojaCompra
    [DataContract(IsReference=false, Name="LojaCompra")]
    [Serializable()]
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="LOJA_COMPRA.PEDIDO", EdmName="Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaComprasDomainSe" +
        "rvice:LxStatusRegistro];CompositionHierarchy[LojaCompra,LojaCompra.LojaCompraPr" +
        "oduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasL" +
        "ocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];Rea" +
        "dOnly[false];SubQueryInfo[];EdmEntityName[LOJA_COMPRA];EdmParentEntityName[];IsI" +
        "Queryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_pedido == null) _pedido =  String.Empty;")]
    public partial class LojaCompra : Entity
    {
        /// <summary>
        /// Backing fields for the entity's data members; nullable types mark columns that may be
        /// empty, while the issue date field is not nullable.
        /// </summary>
        private string _CodClifor;
        private string _CodigoClienteFornecedor;
        private string _CodigoFilialEntrega;
        private string _CodigoFilialFranqueador;
        private DateTime? _ConfirmacaoFornecedor;
        private DateTime? _DataParaTransferencia;
        private string _DescCondPgto;
        private decimal? _Desconto;
        private string _DescPagamento;
        private System.DateTime _Emissao;
        private decimal? _Encargo;
        private byte? _LxTipoCompra;
        private string _Pedido;
        private string _PedidoFornecedor;
        private decimal? _QtdeEntregar;
        private decimal? _QtdeEntregue;
        private decimal? _QtdeOriginal;
        private byte? _QtdeParcelas;
        private string _StatusCompra;
        private decimal? _ValorEntregar;
        private decimal? _ValorEntregue;
        private decimal? _ValorOriginal;
        /// <summary>
        /// Holds the detail rows; it is replaced as a whole by FillDetails or
        /// AdjustHierarchyForSaving rather than appended to.
        /// </summary>
        private IEnumerable<LojaCompraProduto> _LojaCompraProdutoList;
        /// <summary>
        /// One rule object per field plus one for the detail collection, kept beside the data they
        /// describe.
        /// </summary>
        private VisualStateRule _CodCliforStateRule;
        private VisualStateRule _CodigoClienteFornecedorStateRule;
        private VisualStateRule _CodigoFilialEntregaStateRule;
        private VisualStateRule _CodigoFilialFranqueadorStateRule;
        private VisualStateRule _ConfirmacaoFornecedorStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescCondPgtoStateRule;
        private VisualStateRule _DescontoStateRule;
        private VisualStateRule _DescPagamentoStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _EncargoStateRule;
        private VisualStateRule _LxTipoCompraStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _PedidoFornecedorStateRule;
        private VisualStateRule _QtdeEntregarStateRule;
        private VisualStateRule _QtdeEntregueStateRule;
        private VisualStateRule _QtdeOriginalStateRule;
        private VisualStateRule _QtdeParcelasStateRule;
        private VisualStateRule _StatusCompraStateRule;
        private VisualStateRule _ValorEntregarStateRule;
        private VisualStateRule _ValorEntregueStateRule;
        private VisualStateRule _ValorOriginalStateRule;
        private LojaCompra.LojaCompraProdutoVisualStateRule _LojaCompraProdutoListStateRule;

        /// <summary>
        /// The service's search applies first and the order-number filter second, so the result
        /// holds only detail rows that both match the search and belong to this order.
        /// </summary>
        public virtual void FillDetails(LorveRexLojaComprasDomainService context, string serializedEntitySearch = null)
        {
            IQueryable<LojaCompraProduto> queryableLojaCompraProduto = context.GetLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);;
            // ToArray runs the query once, so the list is a fixed snapshot; for example, if the
            // search returns rows for orders A and B and this order is A, only the A rows are
            // kept.
            LojaCompraProdutoList = queryableLojaCompraProduto.Where(r => r.Pedido == this.Pedido).ToArray();
        }

        /// <summary>
        /// Returns true only when it has attached unlinked child entries to this order; otherwise
        /// it changes nothing and returns false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool result = false;
            // An entry counts as unhandled only if it is a product row with no parent object, no
            // current or original associations, and this order's number, so rows that are already
            // linked are left alone.
            var detailsInChangeSetUnhandled = changeSet.ChangeSetEntries.Where(e => (e.Entity is LojaCompraProduto) && (((LojaCompraProduto)e.Entity).LojaCompra == null) && (e.Associations == null) && (e.OriginalAssociations == null) && ((e.Entity as LojaCompraProduto).Pedido == this.Pedido)).ToList();
            
            // Need to attach the to-many relationship information so the WCF RIA services code can handle the save correctly
            if ((detailsInChangeSetUnhandled.Count > 0) && (LojaCompraProdutoList.Count() == 0))
            {
                // The list is replaced only when it was empty, so rows already loaded by
                // FillDetails are never overwritten here.
                LojaCompraProdutoList = detailsInChangeSetUnhandled.Select(e => (LojaCompraProduto)e.Entity).ToList();
                List<int> expandCollectionInfo = new List<int>();
                // Associations store positions in ChangeSetEntries, not object references; for
                // example, a parent at position 0 with children at 2 and 3 gives each child
                // "LojaCompra" → [0] and gives the parent "LojaCompraProdutoList" → [2, 3].
                int parentChangeSetEntryPos = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childChangeSetEntry in detailsInChangeSetUnhandled)
                {
                    expandCollectionInfo.Add(changeSet.ChangeSetEntries.IndexOf(childChangeSetEntry));
                    ((LojaCompraProduto)childChangeSetEntry.Entity).LojaCompra = this;
                    // A new dictionary is safe here because the filter admitted only entries whose
                    // Associations was null.
                    childChangeSetEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childChangeSetEntry.Associations).Add("LojaCompra", new int[] { parentChangeSetEntryPos });
                }

                // Each child's LojaCompra is now set, so a second call on the same change set
                // finds no unhandled entries, skips this block and returns false.
                result = true;
                // The parent may already have associations for other members, so its dictionary is
                // created only when missing and the child list is added to it.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaCompraProdutoList",
                            expandCollectionInfo.ToArray());
            }
            // False also covers the case where unlinked children exist but the detail list already
            // has rows.
            return result;
        }

        /// <summary>
        /// Maps to LOJA_COMPRA.COD_CLIFOR with a maximum length of 6; RoundtripOriginal sends the
        /// original value back with updates.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
            "[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDat" +
            "aKey[LOJA_COMPRA.COD_CLIFOR]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.COD_CLIFOR")]
        [DataMember(Name="CodClifor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Clifor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        public string CodClifor
        {
            get
            {
                return this._CodClifor;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no events and
                // skips validation.
                if ((this._CodClifor != value))
                {
                    // Validation runs before the changing event and the field write, so a value
                    // rejected by the BeltaroStringLength(6) limit is never stored.
                    this.ValidateProperty("CodClifor", value);
                    // Changing is raised while the field still holds the old value, and changed
                    // only after the new value is stored.
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }

        /// <summary>
        /// Maps to LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR with a maximum length of 14 and shows
        /// second in generated forms.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Order" +
            "ByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
            "[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDat" +
            "aKey[LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR")]
        [BeltaroStringLength(14)]
        [DataMember(Name="CodigoClienteFornecedor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="Codigo Cliente Fornecedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string CodigoClienteFornecedor
        {
            get
            {
                return this._CodigoClienteFornecedor;
            }
            set
            {
                if ((this._CodigoClienteFornecedor != value))
                {
                    // Same order as in CodClifor: a value that fails the 14-character limit is
                    // rejected before any event is raised or the field changes.
                    this.ValidateProperty("CodigoClienteFornecedor", value);
                    this.RaiseDataMemberChanging("CodigoClienteFornecedor");
                    this._CodigoClienteFornecedor = value;
                    this.RaiseDataMemberChanged("CodigoClienteFornecedor");
                }
            }
        }
    }
    #endregion
}
#pragma warning restore 1591
