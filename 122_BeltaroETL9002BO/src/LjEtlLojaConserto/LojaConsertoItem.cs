/*
 * Defines the data entity for one LOJA_CONSERTO_ITEM row. The row is keyed by CodigoFilial,
 * Protocolo and ItemConserto, has a parent LojaConserto, and holds a composed list of
 * LojaConsertoItemMotivo children. Each scalar setter passes a changed value through
 * ValidateProperty and the base class's changing/changed notifications before it stores it, while
 * the attributes carry the column metadata and the serialization shape. FillDetails loads the
 * child list from the domain service, AdjustHierarchyForSaving links orphan child entries of a
 * change set to this item before a save, and CreateMetaDataMaps tells the mapping layer which
 * column each property feeds. OnAfterAdd gives new items a provisional ItemConserto from a static
 * counter shared by all instances, and the VisualStateRule properties, including a nested
 * notifying holder for the child list, are kept out of both serializers.
 */
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.ComponentModel.DataAnnotations;
	
	
	#region Entities
	
	/// <summary>
	/// <para>Classe de Entidade: LojaConsertoItem</para>
	/// </summary>
	/// <remarks>
	/// <para>ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CONSERTO_ITEM as #Alias#  where #Alias#.PROTOCOLO == #ParentAlias#.PROTOCOLO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_CONSERTO_ITEM];EdmParentEntityName[LOJA_CONSERTO];IsIQueryable[true]</para>
	///	<para>Chaves Primárias: LOJA_CONSERTO_ITEM.CODIGO_FILIAL;LOJA_CONSERTO_ITEM.ITEM_CONSERTO;LOJA_CONSERTO_ITEM.PROTOCOLO</para>
	///	<para>Entity UPDATABLE 			: False</para>
	/// <para>Campo com a propriedadade KEY: CodigoFilial,ItemConserto,Protocolo.</para>
	/// </remarks>
	[Serializable()]
	[DataContract(IsReference = false, Name = "LojaConsertoItem")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CONSERTO_ITEM as #Alias#  where #Alias#.PROTOCOLO == #ParentAlias#.PROTOCOLO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_CONSERTO_ITEM];EdmParentEntityName[LOJA_CONSERTO];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
			if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_CONSERTO_ITEM.CODIGO_FILIAL,LOJA_CONSERTO_ITEM.ITEM_CONSERTO,LOJA_CONSERTO_ITEM.PROTOCOLO",@IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	public  class LojaConsertoItem : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Backing fields for the scalar properties below. Only the matching property setters write
		/// them, with one exception: the CodigoFilial getter also rewrites _CodigoFilial when it
		/// normalizes an empty value.
		/// </summary>
		private System.Nullable<System.Int32> _ChecksumOrigem;
		
		/// <summary>
		/// May hold null until something assigns it. The CodigoFilial getter turns a null or empty
		/// value into String.Empty on first read, and the InjectClientsideCode attribute on the
		/// class carries the same null-to-empty rule for client-side identity code.
		/// </summary>
		private System.String _CodigoFilial;
		
		private System.String _CorProduto;
		
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		private System.Nullable<System.DateTime> _DataRetornoReal;
		
		private System.String _DescItemConserto;
		
		/// <summary>
		/// One of the three key parts, together with _CodigoFilial and _Protocolo. FillDetails and
		/// AdjustHierarchyForSaving match child rows on all three, so changing it after children
		/// are attached separates this item from them.
		/// </summary>
		private System.Int16 _ItemConserto;
		
		/// <summary>
		/// Shared by every instance in the process and initialised once, when the type is first
		/// used. It reads the first two bytes of a freshly generated Guid as an Int16 and masks off
		/// the sign bit, so it starts somewhere in 0..32767. OnAfterAdd masks each incremented
		/// value the same way, so the results cycle: a counter at 32766 yields 32767, and the next
		/// call yields 32768 &amp; 0x7FFF = 0. The mask also keeps results in range after the Int32
		/// itself wraps from Int32.MaxValue to Int32.MinValue, because those give 32767 and then 0.
		/// </summary>
		private static System.Int32 _nextItemConserto = BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & 0x7FFF;
		
		private System.String _NfNumeroDevolucao;
		
		private System.String _NfNumeroRemessa;
		
		private System.String _Obs;
		
		private System.Nullable<System.Decimal> _PrecoLiquido;
		
		private System.Nullable<System.DateTime> _PrevisaoRetorno;
		
		private System.String _Produto;
		
		/// <summary>
		/// Key part that also links this item to its parent: the LojaConserto association joins on
		/// Protocolo and CodigoFilial.
		/// </summary>
		private System.Int32 _Protocolo;
		
		private System.Nullable<System.Int32> _Qtde;
		
		private System.String _SerieNfDevolucao;
		
		private System.String _SerieNfRemessa;
		
		private System.Int32 _StatusConserto;
		
		private System.Nullable<System.Int16> _Tamanho;
		
		/// <summary>
		/// Parent reference, set only through the LojaConserto property. AdjustHierarchyForSaving
		/// sets the parent reference of the child entries, not this field.
		/// </summary>
		private LojaConserto _LojaConserto;
		
		/// <summary>
		/// After FillDetails this holds an array. After AdjustHierarchyForSaving it holds a List.
		/// Before either it holds the empty List that the getter creates on first read, so callers
		/// should rely on IEnumerable only.
		/// </summary>
		private IEnumerable<LojaConsertoItemMotivo> _LojaConsertoItemMotivoList;
		
		/// <summary>
		/// One VisualStateRule per scalar property, each null until assigned. The public wrappers
		/// are marked XmlIgnore and IgnoreDataMember, so none of these values travels with the
		/// entity when it is serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ChecksumOrigemStateRule;
		
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		
		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		private Beltaro.Tools.VisualStateRule _DataRetornoRealStateRule;
		
		private Beltaro.Tools.VisualStateRule _DescItemConsertoStateRule;
		
		private Beltaro.Tools.VisualStateRule _ItemConsertoStateRule;
		
		private Beltaro.Tools.VisualStateRule _NfNumeroDevolucaoStateRule;
		
		private Beltaro.Tools.VisualStateRule _NfNumeroRemessaStateRule;
		
		private Beltaro.Tools.VisualStateRule _ObsStateRule;
		
		private Beltaro.Tools.VisualStateRule _PrecoLiquidoStateRule;
		
		private Beltaro.Tools.VisualStateRule _PrevisaoRetornoStateRule;
		
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		
		private Beltaro.Tools.VisualStateRule _ProtocoloStateRule;
		
		private Beltaro.Tools.VisualStateRule _QtdeStateRule;
		
		private Beltaro.Tools.VisualStateRule _SerieNfDevolucaoStateRule;
		
		private Beltaro.Tools.VisualStateRule _SerieNfRemessaStateRule;
		
		private Beltaro.Tools.VisualStateRule _StatusConsertoStateRule;
		
		private Beltaro.Tools.VisualStateRule _TamanhoStateRule;
		
		/// <summary>
		/// Created lazily by LojaConsertoItemMotivoListStateRule and never replaced. Handlers
		/// attached to that instance therefore stay attached for the life of the item.
		/// </summary>
		private LojaConsertoItemMotivoVisualStateRule _LojaConsertoItemMotivoListStateRule;
		
		/// <summary>
		/// Carrega as composições da entidade LojaConsertoItem.
		/// </summary>
		/// <param name="context">DomainService que será usado para os acessos aos dados.</param>
		public virtual void FillDetails(LjEtlLojaConsertoDomainService context, string serializedEntitySearch = null)
		{
			
			// Asks the domain service for motivo rows without associations, passing the optional
			// serialized search through, then filters them in memory. A row is kept only when all
			// three key parts equal this item's, so a search that returns rows of other items is
			// harmless. Example: with CodigoFilial "01", Protocolo 7 and ItemConserto 2, a row for
			// item 3 of the same protocol is dropped. The result is materialised with ToArray and
			// stored through the property setter, which raises LojaConsertoItemMotivoList because
			// the new array is never the old reference.
			this.LojaConsertoItemMotivoList = context.GetLojaConsertoItemMotivoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => this.CodigoFilial == r.CodigoFilial && this.Protocolo == r.Protocolo && this.ItemConserto == r.ItemConserto).ToArray();
		}
		
		/// <summary>
		/// Before a save, finds motivo entries in the change set that arrived without any link to a
		/// parent and belong to this item by key, and wires them to it in both directions: object
		/// references and the index-based Associations maps of the entries. Returns true only when
		/// it made that change. A second call on the same change set finds nothing, because the
		/// children now have a parent and non-null Associations, so it returns false.
		/// </summary>
		public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			Boolean adjusted = false;
			// An entry qualifies only if its entity is a LojaConsertoItemMotivo, has no
			// LojaConsertoItem yet, has both Associations and OriginalAssociations null, and
			// matches CodigoFilial, Protocolo and ItemConserto. A child that already carries any
			// association map is left as the client sent it.
			var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaConsertoItemMotivo && ((LojaConsertoItemMotivo)e.Entity).LojaConsertoItem == null && e.Associations == null && e.OriginalAssociations == null
				&& ((LojaConsertoItemMotivo)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaConsertoItemMotivo)e.Entity).Protocolo == this.Protocolo && ((LojaConsertoItemMotivo)e.Entity).ItemConserto == this.ItemConserto).ToList();
			
			// Nothing is wired when this item already has children in its list, even if orphan
			// entries match. The Count() call cannot meet a null list, because the getter replaces
			// null with an empty List.
			if (entries.Count > 0 && this.LojaConsertoItemMotivoList.Count() == 0)
			{
				// The list is replaced by the matching child entities in change-set order, raising
				// LojaConsertoItemMotivoList once before the loop runs.
				this.LojaConsertoItemMotivoList = entries.Select(e => (LojaConsertoItemMotivo)e.Entity).ToList();
				List<Int32> indexList = new List<Int32>();
				// Position of this item's own entry in ChangeSetEntries. Each child's
				// "LojaConsertoItem" association stores it, which is how the change set refers to
				// the parent by index rather than by object.
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Example: entries [item at 0, motivo at 1, motivo at 2] give each motivo
				// Associations {"LojaConsertoItem": [0]} and give the item
				// {"LojaConsertoItemMotivoList": [1, 2]}.
				foreach (var childs in entries)
				{
					indexList.Add(changeSet.ChangeSetEntries.IndexOf(childs));
					((LojaConsertoItemMotivo)childs.Entity).LojaConsertoItem = this;
					// Each child gets a fresh dictionary, which is safe here because the filter
					// admitted only children whose Associations were null.
					childs.Associations = new Dictionary<String, Int32[]>();
					childs.Associations.Add("LojaConsertoItem", new [] {parentIndex});
				}
				adjusted = true;
				// The parent entry may already carry associations, for example to LojaConserto.
				// Those are kept, and only the child-list key is added.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<String, Int32[]>();
				}
				// Dictionary.Add throws ArgumentException if the parent entry already holds a
				// "LojaConsertoItemMotivoList" key. In that case the children have already been
				// changed by the loop above when the exception surfaces.
				entity.Associations.Add("LojaConsertoItemMotivoList", indexList.ToArray());
			}
			return adjusted;
		}
		
		/// <summary>
		/// Campo CHECKSUM_ORIGEM: 
		/// <para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.CHECKSUM_ORIGEM]</para>
		/// </summary>
		[DataMember(Name = "ChecksumOrigem", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.CHECKSUM_ORIGEM")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.CHECKSUM_ORIGEM]")]
		[Display(Name = "Checksum Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.Nullable<System.Int32> ChecksumOrigem
		{
			// Nullable Int32 with no normalization, so null is returned as stored.
			get { return _ChecksumOrigem; }
			set
			{
				// The lifted != treats null and null as equal but null and 0 as different.
				// Replacing null with 0 therefore validates and raises notifications, while
				// assigning the current value again does nothing at all, not even validation.
				if (this._ChecksumOrigem != value)
				{
					// Validation runs before the changing notification and before the field is
					// written. If ValidateProperty throws, the field keeps its old value and no
					// change notification is raised. The same order holds in every scalar setter
					// below.
					ValidateProperty("ChecksumOrigem", value);
					RaiseDataMemberChanging("ChecksumOrigem");
					_ChecksumOrigem = value;
					RaiseDataMemberChanged("ChecksumOrigem");
					
				}
			}
		}
		
		/// <summary>
		/// Campo CODIGO_FILIAL: 
		/// <para>Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.CODIGO_FILIAL]</para>
		/// </summary>
		[DataMember(Name = "CodigoFilial", IsRequired = true, EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.CODIGO_FILIAL")]
		[Key]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.CODIGO_FILIAL]")]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String CodigoFilial
		{
			// The getter writes to the field: a null or empty CodigoFilial is replaced by
			// String.Empty the first time it is read. Key comparisons in FillDetails and
			// AdjustHierarchyForSaving therefore see String.Empty rather than null for this item.
			get
			{
				if (_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = String.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				// The comparison is against the raw field, not the normalized getter value. If the
				// field is still null and "" is assigned, this counts as a change and validation
				// plus notifications run. If the field already holds "" and null is assigned, the
				// field becomes null again until the next read.
				if (this._CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
					
				}
			}
		}
		
		/// <summary>
		/// Campo COR_PRODUTO: 
		/// <para>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.COR_PRODUTO]</para>
		/// </summary>
		[DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.COR_PRODUTO")]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.COR_PRODUTO]")]
		[Display(Name = "Cor Produto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String CorProduto
		{
			// Required and limited to 10 characters by its attributes, but the getter returns the
			// raw field. Unlike CodigoFilial, it can return null on an unset instance.
			get { return _CorProduto; }
			set
			{
				if (this._CorProduto != value)
				{
					// String != compares by value, so assigning an equal but separately built
					// string raises no notifications.
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
					
				}
			}
		}
		
		/// <summary>
		/// Campo DATA_PARA_TRANSFERENCIA: 
		/// <para>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DATA_PARA_TRANSFERENCIA]</para>
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			// DateTime equality compares ticks. Two values on the same day but with different
			// times of day therefore count as a change, even though the d display format shows
			// only the date.
			get { return _DataParaTransferencia; }
			set
			{
				if (this._DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
					
				}
			}
		}
		
		/// <summary>
		/// Campo DATA_RETORNO_REAL: 
		/// <para>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DATA_RETORNO_REAL]</para>
		/// </summary>
		[DataMember(Name = "DataRetornoReal", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.DATA_RETORNO_REAL")]
		[RoundtripOriginal]
		[Display(Name = "Data Retorno Real", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DATA_RETORNO_REAL]")]
		public System.Nullable<System.DateTime> DataRetornoReal
		{
			// Same nullable DateTime handling as DataParaTransferencia. Null is a valid value and
			// is different from any date.
			get { return _DataRetornoReal; }
			set
			{
				if (this._DataRetornoReal != value)
				{
					ValidateProperty("DataRetornoReal", value);
					RaiseDataMemberChanging("DataRetornoReal");
					_DataRetornoReal = value;
					RaiseDataMemberChanged("DataRetornoReal");
					
				}
			}
		}
		
		/// <summary>
		/// Campo DESC_ITEM_CONSERTO: 
		/// <para>Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DESC_ITEM_CONSERTO]</para>
		/// </summary>
		[DataMember(Name = "DescItemConserto", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.DESC_ITEM_CONSERTO")]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DESC_ITEM_CONSERTO]")]
		[Display(Name = "Desc Item Conserto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String DescItemConserto
		{
			// Optional text limited to 40 characters by its attribute. It is returned exactly as
			// stored, with no trimming or null replacement.
			get { return _DescItemConserto; }
			set
			{
				if (this._DescItemConserto != value)
				{
					ValidateProperty("DescItemConserto", value);
					RaiseDataMemberChanging("DescItemConserto");
					_DescItemConserto = value;
					RaiseDataMemberChanged("DescItemConserto");
					
				}
			}
		}
		
		/// <summary>
		/// Campo ITEM_CONSERTO: 
		/// <para>Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.ITEM_CONSERTO]</para>
		/// </summary>
		[DataMember(Name = "ItemConserto", IsRequired = true, EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.ITEM_CONSERTO")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
		[Key]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.ITEM_CONSERTO]")]
		[Display(Name = "Item Conserto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.Int16 ItemConserto
		{
			// Key part that is also marked as an automatic sequence in its metadata. New items get
			// their value from OnAfterAdd, while loaded items carry the stored value.
			get { return _ItemConserto; }
			set
			{
				if (this._ItemConserto != value)
				{
					// OnAfterAdd also assigns through this setter, so a generated value is
					// validated and announced like a user edit.
					ValidateProperty("ItemConserto", value);
					RaiseDataMemberChanging("ItemConserto");
					_ItemConserto = value;
					RaiseDataMemberChanged("ItemConserto");
					
				}
			}
		}
		
		/// <summary>
		/// Campo NF_NUMERO_DEVOLUCAO: 
		/// <para>Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.NF_NUMERO_DEVOLUCAO]</para>
		/// </summary>
		[DataMember(Name = "NfNumeroDevolucao", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.NF_NUMERO_DEVOLUCAO")]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.NF_NUMERO_DEVOLUCAO]")]
		[Display(Name = "Nf Numero Devolucao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String NfNumeroDevolucao
		{
			// Optional, limited to 15 characters by its attribute, and returned as stored.
			get { return _NfNumeroDevolucao; }
			set
			{
				if (this._NfNumeroDevolucao != value)
				{
					ValidateProperty("NfNumeroDevolucao", value);
					RaiseDataMemberChanging("NfNumeroDevolucao");
					_NfNumeroDevolucao = value;
					RaiseDataMemberChanged("NfNumeroDevolucao");
					
				}
			}
		}
		
		/// <summary>
		/// Campo NF_NUMERO_REMESSA: 
		/// <para>Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.NF_NUMERO_REMESSA]</para>
		/// </summary>
		[DataMember(Name = "NfNumeroRemessa", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.NF_NUMERO_REMESSA")]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.NF_NUMERO_REMESSA]")]
		[Display(Name = "Nf Numero Remessa", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String NfNumeroRemessa
		{
			// Same rules as NfNumeroDevolucao: optional, 15 characters, no normalization.
			get { return _NfNumeroRemessa; }
			set
			{
				if (this._NfNumeroRemessa != value)
				{
					ValidateProperty("NfNumeroRemessa", value);
					RaiseDataMemberChanging("NfNumeroRemessa");
					_NfNumeroRemessa = value;
					RaiseDataMemberChanged("NfNumeroRemessa");
					
				}
			}
		}
		
		/// <summary>
		/// Campo OBS: 
		/// <para>Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.OBS]</para>
		/// </summary>
		[DataMember(Name = "Obs", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.OBS")]
		[BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.OBS]")]
		[Display(Name = "Obs", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String Obs
		{
			// Optional text limited to 250 characters, the longest limit among this entity's
			// string fields.
			get { return _Obs; }
			set
			{
				if (this._Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
					
				}
			}
		}
		
		/// <summary>
		/// Campo PRECO_LIQUIDO: 
		/// <para>Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PRECO_LIQUIDO]</para>
		/// </summary>
		[DataMember(Name = "PrecoLiquido", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.PRECO_LIQUIDO")]
		[RoundtripOriginal]
		[Display(Name = "Preco Liquido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PRECO_LIQUIDO]")]
		public System.Nullable<System.Decimal> PrecoLiquido
		{
			// Decimal equality ignores scale: 1.0m and 1.00m are equal. Assigning one over the
			// other therefore leaves the stored value and its scale unchanged and raises nothing.
			get { return _PrecoLiquido; }
			set
			{
				if (this._PrecoLiquido != value)
				{
					ValidateProperty("PrecoLiquido", value);
					RaiseDataMemberChanging("PrecoLiquido");
					_PrecoLiquido = value;
					RaiseDataMemberChanged("PrecoLiquido");
					
				}
			}
		}
		
		/// <summary>
		/// Campo PREVISAO_RETORNO: 
		/// <para>Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PREVISAO_RETORNO]</para>
		/// </summary>
		[DataMember(Name = "PrevisaoRetorno", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.PREVISAO_RETORNO")]
		[RoundtripOriginal]
		[Display(Name = "Previsao Retorno", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PREVISAO_RETORNO]")]
		public System.Nullable<System.DateTime> PrevisaoRetorno
		{
			// Nullable DateTime compared with the lifted operator, so null is treated as different
			// from any date.
			get { return _PrevisaoRetorno; }
			set
			{
				if (this._PrevisaoRetorno != value)
				{
					ValidateProperty("PrevisaoRetorno", value);
					RaiseDataMemberChanging("PrevisaoRetorno");
					_PrevisaoRetorno = value;
					RaiseDataMemberChanged("PrevisaoRetorno");
					
				}
			}
		}
		
		/// <summary>
		/// Campo PRODUTO: 
		/// <para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PRODUTO]</para>
		/// </summary>
		[DataMember(Name = "Produto", IsRequired = true, EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.PRODUTO")]
		[BeltaroStringLength(12)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PRODUTO]")]
		[Display(Name = "Produto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String Produto
		{
			// Required and limited to 12 characters by its attributes. The getter can still return
			// null on an unset instance because it applies no normalization.
			get { return _Produto; }
			set
			{
				if (this._Produto != value)
				{
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
					
				}
			}
		}
		
		/// <summary>
		/// Campo PROTOCOLO: 
		/// <para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PROTOCOLO]</para>
		/// </summary>
		[DataMember(Name = "Protocolo", IsRequired = true, EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.PROTOCOLO")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
		[Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PROTOCOLO]")]
		[Display(Name = "Protocolo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.Int32 Protocolo
		{
			// Key part shared with the parent association. A fresh instance holds 0, and assigning
			// 0 raises nothing because the value does not change.
			get { return _Protocolo; }
			set
			{
				if (this._Protocolo != value)
				{
					ValidateProperty("Protocolo", value);
					RaiseDataMemberChanging("Protocolo");
					_Protocolo = value;
					RaiseDataMemberChanged("Protocolo");
					
				}
			}
		}
		
		/// <summary>
		/// Campo QTDE: 
		/// <para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.QTDE]</para>
		/// </summary>
		[DataMember(Name = "Qtde", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.QTDE")]
		[RoundtripOriginal]
		[Display(Name = "Qtde", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.QTDE]")]
		public System.Nullable<System.Int32> Qtde
		{
			// Nullable quantity. Null and 0 are distinct values here.
			get { return _Qtde; }
			set
			{
				if (this._Qtde != value)
				{
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
					
				}
			}
		}
		
		/// <summary>
		/// Campo SERIE_NF_DEVOLUCAO: 
		/// <para>Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.SERIE_NF_DEVOLUCAO]</para>
		/// </summary>
		[DataMember(Name = "SerieNfDevolucao", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.SERIE_NF_DEVOLUCAO")]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.SERIE_NF_DEVOLUCAO]")]
		[Display(Name = "Serie Nf Devolucao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String SerieNfDevolucao
		{
			// Optional, limited to 3 characters, and returned as stored.
			get { return _SerieNfDevolucao; }
			set
			{
				if (this._SerieNfDevolucao != value)
				{
					ValidateProperty("SerieNfDevolucao", value);
					RaiseDataMemberChanging("SerieNfDevolucao");
					_SerieNfDevolucao = value;
					RaiseDataMemberChanged("SerieNfDevolucao");
					
				}
			}
		}
		
		/// <summary>
		/// Campo SERIE_NF_REMESSA: 
		/// <para>Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.SERIE_NF_REMESSA]</para>
		/// </summary>
		[DataMember(Name = "SerieNfRemessa", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.SERIE_NF_REMESSA")]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.SERIE_NF_REMESSA]")]
		[Display(Name = "Serie Nf Remessa", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.String SerieNfRemessa
		{
			// Same rules as SerieNfDevolucao: optional, 3 characters.
			get { return _SerieNfRemessa; }
			set
			{
				if (this._SerieNfRemessa != value)
				{
					ValidateProperty("SerieNfRemessa", value);
					RaiseDataMemberChanging("SerieNfRemessa");
					_SerieNfRemessa = value;
					RaiseDataMemberChanged("SerieNfRemessa");
					
				}
			}
		}
		
		/// <summary>
		/// Campo STATUS_CONSERTO: 
		/// <para>Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.STATUS_CONSERTO]</para>
		/// </summary>
		[DataMember(Name = "StatusConserto", IsRequired = true, EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.STATUS_CONSERTO")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.STATUS_CONSERTO]")]
		[Display(Name = "Status Conserto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Editable(true)]
		public System.Int32 StatusConserto
		{
			// Required but a non-nullable Int32. An unset instance already holds 0, and assigning
			// 0 to a fresh instance skips validation and notifications.
			get { return _StatusConserto; }
			set
			{
				if (this._StatusConserto != value)
				{
					ValidateProperty("StatusConserto", value);
					RaiseDataMemberChanging("StatusConserto");
					_StatusConserto = value;
					RaiseDataMemberChanged("StatusConserto");
					
				}
			}
		}
		
		/// <summary>
		/// Campo TAMANHO: 
		/// <para>Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.TAMANHO]</para>
		/// </summary>
		[DataMember(Name = "Tamanho", EmitDefaultValue= true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LOJA_CONSERTO_ITEM.TAMANHO")]
		[RoundtripOriginal]
		[Display(Name = "Tamanho", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.TAMANHO]")]
		public System.Nullable<System.Int16> Tamanho
		{
			// Nullable Int16, so any assigned value must fit in -32768..32767.
			get { return _Tamanho; }
			set
			{
				if (this._Tamanho != value)
				{
					ValidateProperty("Tamanho", value);
					RaiseDataMemberChanging("Tamanho");
					_Tamanho = value;
					RaiseDataMemberChanged("Tamanho");
					
				}
			}
		}
		
		/// <summary>
		/// <para>Relação de pertencimento: LOJA_CONSERTO_ITEM FK_LojaConserto_LojaConsertoItem LOJA_CONSERTO</para>
		/// <para>Associação Tipada: LojaConserto</para>
		/// <para>Classe relacionada: Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConserto</para>
		/// <para>Propriedade relacionada: LojaConsertoItemList</para>
		/// </summary>
		[Association("FK_LojaConserto_LojaConsertoItem", "Protocolo,CodigoFilial", "Protocolo,CodigoFilial", IsForeignKey=true)]
		[Include]
		[DataMember(Name = "LojaConserto", EmitDefaultValue= true)]
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		[Display(AutoGenerateField = false)]
		public LojaConserto LojaConserto
		{
			// Unlike the scalar setters, this setter skips ValidateProperty and the
			// DataMemberChanging/Changed pair and raises only a property-change notification. It
			// is excluded from XML and SOAP serialization, but it is still a data member.
			get { return this._LojaConserto; }
			set
			{
				if (this._LojaConserto != value)
				{
					this._LojaConserto = value;
					this.RaisePropertyChanged("LojaConserto");
				}
			}
		}
		
		/// <summary>
		/// <para>Relação de dependência: LOJA_CONSERTO_ITEM FK_LojaConsertoItem_LojaConsertoItemMotivo LOJA_CONSERTO_ITEM_MOTIVO</para>
		/// <para>Coleção Tipada: LojaConsertoItemMotivoList</para>
		/// <para>Classe relacionada: Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConsertoItemMotivo</para>
		/// <para>Propriedade relacionada: LojaConsertoItem</para>
		///	<para>Recebe uma inicialização padrão</para>
		/// </summary>
		[Association("FK_LojaConsertoItem_LojaConsertoItemMotivo", "CodigoFilial,Protocolo,ItemConserto", "CodigoFilial,Protocolo,ItemConserto", IsForeignKey=false)]
		[Include]
		[DataMember(Name = "LojaConsertoItemMotivoList", EmitDefaultValue= true)]
		[Composition]
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LojaConsertoItemMotivo> LojaConsertoItemMotivoList
		{
			get
			{
				// The getter never returns null. A null field, whether unset or explicitly
				// assigned null, is replaced by a new empty List on the next read.
				if (this._LojaConsertoItemMotivoList == null)
				{
					this._LojaConsertoItemMotivoList = new List<LojaConsertoItemMotivo>();
				}
				return this._LojaConsertoItemMotivoList;
			}
			set
			{
				// Replacing the collection raises LojaConsertoItemMotivoList only when the
				// reference differs. Adding to the existing List in place raises nothing from
				// here.
				if (this._LojaConsertoItemMotivoList != value)
				{
					this._LojaConsertoItemMotivoList = value;
					this.RaisePropertyChanged("LojaConsertoItemMotivoList");
				}
			}
		}
		
		/// <summary>
		/// Extends the metadata built by the base class with the entry that maps this type to the
		/// LOJA_CONSERTO_ITEM entity set, creating that entry if it does not exist yet.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entityMetaData = null;
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			// The lookup uses the qualified entity-set name string. If the base list already has
			// an entry under that name, the property maps are appended to it instead of to a new
			// entry.
			entityMetaData = result.Where( e => e.QualifiedEntitySetName == "POS9522.LOJA_CONSERTO_ITEM").FirstOrDefault();
			if(entityMetaData == null)
			{
			    // A new entry is created with CheckExistence set to true and with the entity-model
			    // type for this table.
			    entityMetaData = new EdmEntityMetaData {CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM), QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM"};
			    result.Add(entityMetaData);
			}
			#region Map Propeties
			// Nineteen maps follow, one per scalar property, each pairing a property name (Source)
			// with its column name (Target). A property without a map here has no column in this
			// table.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			// Only Protocolo, CodigoFilial and ItemConserto are flagged IsKey, matching the three
			// [Key] properties. None of the maps is flagged as a foreign key.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Protocolo", Target = "PROTOCOLO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ItemConserto", Target = "ITEM_CONSERTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ChecksumOrigem", Target = "CHECKSUM_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "StatusConserto", Target = "STATUS_CONSERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "PrevisaoRetorno", Target = "PREVISAO_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "SerieNfRemessa", Target = "SERIE_NF_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataRetornoReal", Target = "DATA_RETORNO_REAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "NfNumeroRemessa", Target = "NF_NUMERO_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DescItemConserto", Target = "DESC_ITEM_CONSERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "SerieNfDevolucao", Target = "SERIE_NF_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "NfNumeroDevolucao", Target = "NF_NUMERO_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM"});
			#endregion
			// Returns the base list, now holding the updated or added entry for this entity set.
			return result;
		}
		
		/// <summary>
		/// Writes through the ItemConserto property, so the new value is validated and raises the
		/// same change notifications as any other edit. Two items added in the same process get
		/// different values until the counter cycles after 32768 additions.
		/// </summary>
		public void OnAfterAdd()
		{
			// Gives a new item a provisional, non-negative ItemConserto from a shared counter that
			// starts at a random point and advances for every new item. The value does not depend
			// on the other items of the order, so it is not a running item count.
			this.ItemConserto = (System.Int16)(System.Threading.Interlocked.Increment(ref _nextItemConserto) & 0x7FFF);
		}
		
		public void OnBeforeDelete()
		{
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Each of the StateRule properties follows the same pattern: it returns the stored rule,
		/// and on assignment it stores the new rule and raises a notification under its own name
		/// when the reference differs. None of them is serialized.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ChecksumOrigemStateRule
		{
			get
			{
				return this._ChecksumOrigemStateRule;
			}
			set
			{
				// The != comparison is on VisualStateRule references unless that type overloads
				// the operator. Reassigning the same instance raises nothing.
				if (_ChecksumOrigemStateRule != value)
				{
					_ChecksumOrigemStateRule = value;
					RaisePropertyChanged("ChecksumOrigemStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				// Separate from the CodigoFilial data property. Assigning a rule here does not
				// touch the key value or its validation.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
			get
			{
				return this._CorProdutoStateRule;
			}
			set
			{
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataRetornoRealStateRule
		{
			get
			{
				return this._DataRetornoRealStateRule;
			}
			set
			{
				if (_DataRetornoRealStateRule != value)
				{
					_DataRetornoRealStateRule = value;
					RaisePropertyChanged("DataRetornoRealStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescItemConsertoStateRule
		{
			get
			{
				return this._DescItemConsertoStateRule;
			}
			set
			{
				if (_DescItemConsertoStateRule != value)
				{
					_DescItemConsertoStateRule = value;
					RaisePropertyChanged("DescItemConsertoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ItemConsertoStateRule
		{
			get
			{
				return this._ItemConsertoStateRule;
			}
			set
			{
				if (_ItemConsertoStateRule != value)
				{
					// Changing this rule does not affect the counter-based value that OnAfterAdd
					// assigns to ItemConserto.
					_ItemConsertoStateRule = value;
					RaisePropertyChanged("ItemConsertoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NfNumeroDevolucaoStateRule
		{
			get
			{
				return this._NfNumeroDevolucaoStateRule;
			}
			set
			{
				if (_NfNumeroDevolucaoStateRule != value)
				{
					_NfNumeroDevolucaoStateRule = value;
					RaisePropertyChanged("NfNumeroDevolucaoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NfNumeroRemessaStateRule
		{
			get
			{
				return this._NfNumeroRemessaStateRule;
			}
			set
			{
				if (_NfNumeroRemessaStateRule != value)
				{
					_NfNumeroRemessaStateRule = value;
					RaisePropertyChanged("NfNumeroRemessaStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ObsStateRule
		{
			get
			{
				return this._ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule PrecoLiquidoStateRule
		{
			get
			{
				return this._PrecoLiquidoStateRule;
			}
			set
			{
				if (_PrecoLiquidoStateRule != value)
				{
					_PrecoLiquidoStateRule = value;
					RaisePropertyChanged("PrecoLiquidoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule PrevisaoRetornoStateRule
		{
			get
			{
				return this._PrevisaoRetornoStateRule;
			}
			set
			{
				if (_PrevisaoRetornoStateRule != value)
				{
					_PrevisaoRetornoStateRule = value;
					RaisePropertyChanged("PrevisaoRetornoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
		{
			get
			{
				return this._ProdutoStateRule;
			}
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ProtocoloStateRule
		{
			get
			{
				return this._ProtocoloStateRule;
			}
			set
			{
				if (_ProtocoloStateRule != value)
				{
					// A notification holder like the other rule properties. The Protocolo key
					// value itself is unaffected.
					_ProtocoloStateRule = value;
					RaisePropertyChanged("ProtocoloStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule QtdeStateRule
		{
			get
			{
				return this._QtdeStateRule;
			}
			set
			{
				if (_QtdeStateRule != value)
				{
					_QtdeStateRule = value;
					RaisePropertyChanged("QtdeStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule SerieNfDevolucaoStateRule
		{
			get
			{
				return this._SerieNfDevolucaoStateRule;
			}
			set
			{
				if (_SerieNfDevolucaoStateRule != value)
				{
					_SerieNfDevolucaoStateRule = value;
					RaisePropertyChanged("SerieNfDevolucaoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule SerieNfRemessaStateRule
		{
			get
			{
				return this._SerieNfRemessaStateRule;
			}
			set
			{
				if (_SerieNfRemessaStateRule != value)
				{
					_SerieNfRemessaStateRule = value;
					RaisePropertyChanged("SerieNfRemessaStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule StatusConsertoStateRule
		{
			get
			{
				return this._StatusConsertoStateRule;
			}
			set
			{
				if (_StatusConsertoStateRule != value)
				{
					_StatusConsertoStateRule = value;
					RaisePropertyChanged("StatusConsertoStateRule");
				}
			}
		}
		
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TamanhoStateRule
		{
			get
			{
				return this._TamanhoStateRule;
			}
			set
			{
				if (_TamanhoStateRule != value)
				{
					// The last of the per-field rule properties. The child list's rules are kept
					// in the nested holder below instead.
					_TamanhoStateRule = value;
					RaisePropertyChanged("TamanhoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Get-only: the holder is created on first read and then reused, so code that attaches
		/// handlers to it keeps seeing later changes.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public LojaConsertoItemMotivoVisualStateRule LojaConsertoItemMotivoListStateRule
		{
			get
			{
				if(this._LojaConsertoItemMotivoListStateRule == null)
				{
					this._LojaConsertoItemMotivoListStateRule = new LojaConsertoItemMotivoVisualStateRule();
				}
				return this._LojaConsertoItemMotivoListStateRule;
			}
		}
		
		/// <summary>
		/// A separate INotifyPropertyChanged object grouping VisualStateRule values for the child
		/// motivo list. It has an All slot plus slots named after fields. Its notifications go to
		/// its own subscribers, not through the owning item.
		/// </summary>
		public class LojaConsertoItemMotivoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// The delegate list behind PropertyChanged. It is changed only by the compare-and-swap
			/// loops in the add and remove accessors.
			/// </summary>
			private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
			{
				add
				{
				    // Lock-free subscribe. The accessor takes the current delegate, builds a
				    // combined delegate, and swaps it in only if the field still holds what was
				    // read. If another thread changed the field in the meantime, CompareExchange
				    // returns that newer value and the loop retries with it. Example: with A
				    // attached, adding B stores A+B unless a concurrent add of C won first, in
				    // which case the retry stores A+C+B.
				    System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
				    System.ComponentModel.PropertyChangedEventHandler newHandler;
				    do
				    {
				    	newHandler = handler;
					    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value), newHandler);
				    } while (object.ReferenceEquals(handler, newHandler) == false);
				}
				remove
				{
				    // Same retry loop for unsubscribe, using Delegate.Remove. Removing a handler
				    // that is not attached leaves the delegate unchanged, and the swap still
				    // succeeds.
				    System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
				    System.ComponentModel.PropertyChangedEventHandler newHandler;
				    do
				    {
				    	newHandler = handler;
					    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value), newHandler);
				    } while (object.ReferenceEquals(handler, newHandler) == false);
				}
			}
			
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Raises only when the IsNull check reports that a handler is attached. With no
				// subscribers, setting a rule just stores it.
				if (_propertyChanged.IsNull() == false)
				{
					_propertyChanged(this, e);
				}
			}
			
			/// <summary>
			/// All setters in the holder report through this method, each using its own property
			/// name.
			/// </summary>
			protected void RaisePropertyChanged(String propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// The All slot, notified under the name "All".
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// Per-field slot for the ChecksumOrigem rule of the child list. It notifies under the
			/// name "ChecksumOrigem".
			/// </summary>
			private Beltaro.Tools.VisualStateRule _ChecksumOrigem;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ChecksumOrigem
			{
				get
				{
					return this._ChecksumOrigem;
				}
				set
				{
					if (_ChecksumOrigem != value)
					{
						_ChecksumOrigem = value;
						RaisePropertyChanged("ChecksumOrigem");
					}
				}
			}
			
			/// <summary>
			/// Per-field slot for CodigoFilial. Assigning it raises "CodigoFilial" on the holder
			/// only, never on the LojaConsertoItem itself.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CodigoFilial;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}
				set
				{
					if (_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			
			/// <summary>
			/// Unlike the other slots, it has no counterpart among LojaConsertoItem's own
			/// properties. It is still an independent slot that raises "CodMotivoConserto".
			/// </summary>
			private Beltaro.Tools.VisualStateRule _CodMotivoConserto;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CodMotivoConserto
			{
				get
				{
					return this._CodMotivoConserto;
				}
				set
				{
					if (_CodMotivoConserto != value)
					{
						_CodMotivoConserto = value;
						RaisePropertyChanged("CodMotivoConserto");
					}
				}
			}
			
			/// <summary>
			/// Per-field slot for DataParaTransferencia. It is compared by reference and raises
			/// only when the reference differs.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				set
				{
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			
			/// <summary>
			/// Per-field slot for ItemConserto, independent of the ItemConsertoStateRule property
			/// of the owning item.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _ItemConserto;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule ItemConserto
			{
				get
				{
					return this._ItemConserto;
				}
				set
				{
					if (_ItemConserto != value)
					{
						_ItemConserto = value;
						RaisePropertyChanged("ItemConserto");
					}
				}
			}
			
			/// <summary>
			/// Per-field slot for Protocolo. Like every slot here it is marked XmlIgnore and
			/// IgnoreDataMember, so it is never serialized.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _Protocolo;
			
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Protocolo
			{
				get
				{
					return this._Protocolo;
				}
				set
				{
					if (_Protocolo != value)
					{
						_Protocolo = value;
						RaisePropertyChanged("Protocolo");
					}
				}
			}
		}
	}
	#endregion
	#region Extended Entities
	
	#endregion
}
