/*
 * Maps the LOJA_COMPRA table as an entity keyed by Pedido, holding a list of LojaCompraProduto
 * detail rows that share the same Pedido. Each property setter validates the new value and raises
 * change notifications around the write. FillDetails loads the detail list through the domain
 * service. AdjustHierarchyForSaving scans an incoming change set for detail entries that have no
 * parent yet, attaches them to this entity, and records association indexes in both directions so
 * the change set carries the link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    #region
    // <summary>
    // Partial class to support components
    // </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaCompra")]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_COMPRA.PEDIDO", IsUpdatable=false, EdmName="Beltaro.POS9503.EDM.POS9503")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaComprasDomainService:LxStatusRegistro];CompositionHierarchy[LojaCompra,LojaCompra.LojaCompraProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_COMPRA];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_pedido == null) _pedido =  String.Empty;")]
    public partial class LojaCompra : Beltaro.Data.Entity 
    {
		/// <summary>
		/// Backing fields mirror the table's columns; value types are nullable where the column
		/// allows nulls, while _Emissao is a plain DateTime and so always holds a value.
		/// </summary>
		private string _CodClifor;
		private string _CodigoClienteFornecedor;
		private string _CodigoFilial;
		private string _CodigoFilialFranqueador;
		private DateTime? _ConfirmacaoFornecedor;
		private DateTime? _DataParaTransferencia;
		private string _DescCondPgto;
		private decimal? _Desconto;
		private string _DescPagamento;
		private DateTime _Emissao;
		private decimal? _Encargo;
		private int? _LxStatusRegistro;
		private byte? _LxTipoCompra;
		private string _Pedido;
		private string _PedidoFornecedor;
		private int? _QtdeEntregar;
		private int? _QtdeEntregue;
		private int? _QtdeOriginal;
		private byte? _QtdeParcelas;
		private string _StatusCompra;
		private decimal? _ValorEntregar;
		private decimal? _ValorEntregue;
		private decimal? _ValorOriginal;
		/// <summary>
		/// Detail rows, set either by FillDetails (as an array) or by AdjustHierarchyForSaving (as
		/// a list built from the change set).
		/// </summary>
		private IEnumerable<LojaCompraProduto> _LojaCompraProdutoList;
		/// <summary>
		/// One visual state rule per property, plus a detail-specific rule type for the product
		/// list.
		/// </summary>
		private VisualStateRule _CodCliforStateRule;
		private VisualStateRule _CodigoClienteFornecedorStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _CodigoFilialFranqueadorStateRule;
		private VisualStateRule _ConfirmacaoFornecedorStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DescCondPgtoStateRule;
		private VisualStateRule _DescontoStateRule;
		private VisualStateRule _DescPagamentoStateRule;
		private VisualStateRule _EmissaoStateRule;
		private VisualStateRule _EncargoStateRule;
		private VisualStateRule _LxStatusRegistroStateRule;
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

        #region Primitive Properties

		/// <summary>
		/// The key LOJA_COMPRA.COD_CLIFOR and the length of 6 agree between BeltaroStringLength and
		/// the Precision entry, so a change to the column width must update both attributes.
		/// RoundtripOriginal keeps the original value with the entity when it is sent back for an
		/// update.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodClifor", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.COD_CLIFOR")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Cod Clifor", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroStringLength(6)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.COD_CLIFOR]")]
		public string CodClifor
		{
			get
			{
				return this._CodClifor;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string skips
				// validation and raises no change events.
				if ((this._CodClifor != value))
				{
					// Validation runs before the changing event, so a rejected value leaves both
					// the field and any listeners untouched.
					this.ValidateProperty("CodClifor", value);
					this.RaiseDataMemberChanging("CodClifor");
					this._CodClifor = value;
					this.RaiseDataMemberChanged("CodClifor");
				}
			}
		}

		/// <summary>
		/// The same attribute pattern as CodClifor, with a width of 14 in both the string length
		/// and the precision.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="CodigoClienteFornecedor", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR")]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Codigo Cliente Fornecedor", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroStringLength(14)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.CODIGO_CLIENTE_FORNECEDOR]")]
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
					this.ValidateProperty("CodigoClienteFornecedor", value);
					this.RaiseDataMemberChanging("CodigoClienteFornecedor");
					this._CodigoClienteFornecedor = value;
					this.RaiseDataMemberChanged("CodigoClienteFornecedor");
				}
			}
		}
        #endregion
        
		/// <summary>
		/// Includes Details into the graph
		/// </summary>
		public virtual void FillDetails(LjEtlLojaComprasDomainService context, string serializedEntitySearch = null)
		{
			// The service query can return rows for many orders, so they are filtered here to
			// those whose Pedido equals this entity's key. ToArray materialises the result once,
			// so later reads of the list do not run the query again.
			LojaCompraProdutoList = context.GetLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Pedido == Pedido).ToArray();
		}
		
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool newDetailsAdded = false;
			
			// A candidate detail is a LojaCompraProduto with the same Pedido that has no parent
			// reference and no current or original associations, meaning nothing has linked it
			// yet.
			var newDetails = changeSet.ChangeSetEntries.Where(e =>
			     e.Entity is LojaCompraProduto && ((LojaCompraProduto)e.Entity).LojaCompra == null && e.Associations == null &&
			     e.OriginalAssociations == null && ((LojaCompraProduto)e.Entity).Pedido == this.Pedido).ToList();

			// Details are attached only when this parent has none yet; otherwise the change set is
			// left unchanged and false is returned.
			if (newDetails.Count > 0 && this.LojaCompraProdutoList.Count() == 0)
            {
			    this.LojaCompraProdutoList = newDetails.Select(e => (LojaCompraProduto)e.Entity).ToList();
			    // Holds each detail's position in ChangeSetEntries. Because newDetails keeps
			    // change-set order, the indexes come out ascending.
			    var sortedList = new List<int>();
                // Association values refer to entries by their position in the change set, so the
                // parent's own index is what each child must point to.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry newDetail in newDetails)
                {
                    sortedList.Add(changeSet.ChangeSetEntries.IndexOf(newDetail));
                   	((LojaCompraProduto)newDetail.Entity).LojaCompra = this;
                    // Any existing associations are replaced with a new dictionary that holds only
                    // the parent link. Example: with entries [0 parent, 1 detail A, 2 other order,
                    // 3 detail A], details 1 and 3 each receive LojaCompra → [0].
                    newDetail.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>)(newDetail.Associations)).Add("LojaCompra", new[] { parentIndex });
                }

                newDetailsAdded = true;

			    // The parent may arrive with no associations. It gets a dictionary here so the Add
			    // below can proceed. Dictionary.Add throws if the key already exists.
			    if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

				((Dictionary<string, int[]>)(entity.Associations)).Add("LojaCompraProdutoList", sortedList.ToArray());
            }			
			// True only when details were attached in this call, as in the example, where the
			// parent receives LojaCompraProdutoList → [1, 3].
			return newDetailsAdded;
		}			
	}
    #endregion    
}
