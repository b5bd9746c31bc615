/*
 * Defines a read-side entity for the LJV_CAIXA_LANCAMENTO table, together with the tree of
 * LjvCaixaRecebimento children under it and the routines that walk that tree. FillDetails loads
 * children through the domain service by adding a filter on IdCaixaLancamento, then recurses into
 * each child. ResetDetails clears the loaded children so that a later FillDetails queries again,
 * and GetFlatEntities turns whatever is loaded into one list with the parent first.
 * AdjustHierarchyForSaving runs against a change set and rebuilds parent references and
 * association index tables for children that arrived unlinked. Every mapped scalar setter follows
 * the same validate, notify-changing, assign, notify-changed sequence, and CreateMetaDataMaps maps
 * those properties onto table columns.
 */
namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions;
	using System.ComponentModel.DataAnnotations;
	using SolsaDex.BM;
	using System.Xml.Serialization;
	using System.Linq;
	using System.ComponentModel;
	
	
	/// <summary>
	/// The view is published as not updatable, with LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO as its
	/// key. The FunctionalPoint string names LxStatusRegistro as the replication key and
	/// IdCaixaLancamento as the temporary key. It also names the composition chain from this entity
	/// down to the receipt list and that list's two child collections, which the recursive methods
	/// below follow one level at a time.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlCaixaLancamentoDomainService:LxStatusRegistro];CompositionHierarchy[LjvCaixaLancamento,LjvCaixaLancamento.LjvCaixaRecebimento,LjvCaixaRecebimento.LjvCaixaRecebimentoDoc,LjvCaixaRecebimento.LjvCaixaRecebimentoPgto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaLancamento];ReadOnly[false];Entities[LJV_CAIXA_LANCAMENTO:IdCaixaLancamento|LJV_CAIXA_CTRL:IdCaixaCtrl];SubQueryInfo[];EdmEntityName[LJV_CAIXA_LANCAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvCaixaLancamento")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento")]
	public class LjvCaixaLancamento: Beltaro.Data.Entity
	{
		/// <summary>
		/// A method that returns a flat list of all the objects on the structure, ready to replicate.
		/// </summary>
		/// <returns>Returns a flat list of entities</returns>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			
			
			//atribui a si mesmo dentro da lista flat
			System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>{this};
			
			
			//atriui as listas ao objeto FlatEntities de cada item da lista para o elemento atual colocar as contidas na lista dentro dele
			if (LjvCaixaRecebimentoList != null && LjvCaixaRecebimentoList.Count() > 0)
			{
				// Children are appended after the parent, each contributing whatever its own
				// GetFlatEntities returns, in child order. Example: two receipts whose calls
				// return 3 and 1 objects give a list of 5, with this entity at index 0.
				foreach (var item in LjvCaixaRecebimentoList)
				{
				list.AddRange(item.GetFlatEntities());
				}
			}
			// Only children already loaded are included, and nothing is queried here, so
			// FillDetails has to run first when the full tree is wanted.
			return list;
		}


		/// <summary>
		/// Method that will recursively go down on the collections of objects through each below level and invoke the reset method.
		/// </summary>
		public virtual void ResetDetails()
		{
			
			
			//chama o método de ResetDetails de todos os elementos da lista para percorrer todos os componentes dentro do mesmo
			if(LjvCaixaRecebimentoList != null) 
			{
				// Each child is reset before this level's list is dropped, so the whole loaded
				// subtree is cleared rather than only the first level.
				foreach (var item in LjvCaixaRecebimentoList)
				{
					// Once the backing field is null, the next read of LjvCaixaRecebimentoList
					// returns a new empty list. An empty list is the state that makes FillDetails
					// query the service again instead of reusing the old children.
					item.ResetDetails();
				}
				//reseta a lista para nulo para não recarregar os elementos já trazidos no processo anterior
				LjvCaixaRecebimentoList = null;
			}
		}


		/// <summary>
		/// Load all children of the hierarchy through the DomainService methods, looping all nodes and Collections.
		/// </summary>
		/// <param name="context">DomainService written specifically for that alias</param>
		/// <param name="serializedEntitySearch">Json String of serialized filters.</param>
		/// <param name="jEntitySearch">Json String of serialized filters.</param>
		/// <param name="viewNames">Name of the views that is intended to execute it</param>
		/// <param name="take">Only used if the client has paging</param>
		public virtual void FillDetails(LjvEtlCaixaLancamentoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			
			// A null viewNames loads every level. Otherwise this level and everything below it are
			// loaded only when the array contains the exact name LjvCaixaRecebimento. Passing {
			// "Other" }, for example, leaves the children untouched and ends the recursion here.
			if (viewNames == null || viewNames.Contains("LjvCaixaRecebimento"))
			{
				// Caller filters are deserialized from the JSON string, or start as an empty list
				// when the string is null or empty. The original caller string, not the extended
				// one built below, is what each child receives, so the parent-key filters do not
				// pile up from level to level.
				System.Collections.Generic.List<EntitySearch> list = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The added search restricts children to those whose IdCaixaLancamento equals this
				// entity's key, expressed as a field, an operator and a value. For parent key K
				// and no caller filters, the serialized list holds exactly one search:
				// IdCaixaLancamento == K.
				var entitySearch = new EntitySearch("LjvCaixaRecebimento");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaLancamento"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCaixaLancamento));
				list.Add(entitySearch);
				var childEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(list);
				// Children already present are kept, so a second FillDetails on the same entity
				// issues no query at this level but still recurses into the existing children.
				// ResetDetails clears them when a reload is needed.
				if(LjvCaixaRecebimentoList == null || LjvCaixaRecebimentoList.Count() == 0)
				{
					// A positive take uses the paged query from offset 0, so take = 20 returns at
					// most the first 20 matching receipts. Zero or a negative take fetches all
					// matches without associations. Both results are materialized with ToArray, so
					// later enumerations of the list do not run the query again.
					if (take > 0) LjvCaixaRecebimentoList = context.GetPagedLjvCaixaRecebimento(childEntitySearch, 0, take, jEntitySearch).ToArray();
					else LjvCaixaRecebimentoList = context.GetLjvCaixaRecebimentoByEntitySearchNoAssociations(childEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
				foreach (var item in LjvCaixaRecebimentoList)
				{
					// Every child receives the same context, caller filters, view names and take,
					// so the view selection and paging size are passed unchanged to the next
					// level.
					item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
		}


		/// <summary>
		/// Method that will recursively check the children collections and its relationship integrity to fill it correctly.
		/// </summary>
		/// <param name="entity">The current entity that will be analysed</param>
		/// <param name="changeSet">Collection with all of the changes</param>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless unlinked children are found and attached below.
			var _hasAdjustments = false;
			
			
			// Candidates are change set entries holding an LjvCaixaRecebimento that meets four
			// conditions: it has no parent object, has neither current nor original association
			// tables, and has an IdCaixaLancamento equal to this entity's key. Children the client
			// already wired are therefore left alone.
			var _selectedLjvCaixaRecebimento = changeSet.ChangeSetEntries.Where(
				e =>
					e.Entity is LjvCaixaRecebimento &&
					((LjvCaixaRecebimento) e.Entity).LjvCaixaLancamento == null &&
					e.Associations == null && e.OriginalAssociations == null &&
					((LjvCaixaRecebimento) e.Entity).IdCaixaLancamento == this.IdCaixaLancamento
			)
			.ToList();
			// Linking happens only when this entity has no children yet. If there are matches but
			// the list is non-empty, nothing changes and false is returned.
			if (_selectedLjvCaixaRecebimento.Count > 0 &&
				LjvCaixaRecebimentoList.Count() == 0)
			{
				// The list is replaced by the matched children in change set order, which is also
				// the order of the indexes recorded below.
				LjvCaixaRecebimentoList = _selectedLjvCaixaRecebimento.Select(e => (LjvCaixaRecebimento) e.Entity).ToList();
				var _changesSetEntriesIndexes = new List<Int32>();
				// The parent's own position is looked up once before the loop. Change set
				// association tables refer to entries by their position in ChangeSetEntries, so
				// each child points back to the parent through this index.
				var _entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Example: entries [0] this entity, [1] receipt A and [2] receipt B, both unlinked
				// with the matching key. Each child gets its parent reference, an association
				// table {LjvCaixaLancamento: [0]}, and then its own AdjustHierarchyForSaving call
				// so the level below is handled too. Afterwards this entity holds
				// {LjvCaixaRecebimentoList: [1, 2]}.
				foreach (var item  in _selectedLjvCaixaRecebimento)
				{
					_changesSetEntriesIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LjvCaixaRecebimento) item.Entity).LjvCaixaLancamento = this;
					// A new table is created because the filter admitted only entries whose
					// Associations were null, so no existing table is overwritten.
					item.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>) item.Associations).Add("LjvCaixaLancamento", new int[] { _entityIndex});
					((LjvCaixaRecebimento) item.Entity).AdjustHierarchyForSaving(item, changeSet);
				}
				_hasAdjustments = true;
				// The parent may already carry an association table for other relationships, so an
				// existing one is reused and a new one is created only when absent. The child
				// index array then goes in under the LjvCaixaRecebimentoList key.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				((Dictionary<string, int[]>) entity.Associations).Add("LjvCaixaRecebimentoList", _changesSetEntriesIndexes.ToArray());
			}
			return _hasAdjustments;
		}
		
		
		[DataMember(IsRequired = true, Name="Cancelado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cancelado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO")]
		public bool Cancelado
		{
			get 
			{
				return this._Cancelado;
			}
			set
			{
				// The equality check skips validation and both notifications when the value is
				// unchanged, so assigning the same value twice raises no change events.
				if (this._Cancelado != value)
				{
					// Validation runs before the changing notification and before the field is
					// written, and the changed notification follows the write. All mapped property
					// setters below use this same order.
					this.ValidateProperty("Cancelado", value);
					this.RaiseDataMemberChanging("Cancelado");
					this._Cancelado = value;
					this.RaiseDataMemberChanged("Cancelado");
					
				}
			}
		}
		private bool _Cancelado;
		
		[DataMember(IsRequired = true, Name="CanceladoEcf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cancelado Ecf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.CANCELADO_ECF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF")]
		public bool CanceladoEcf
		{
			get 
			{
				return this._CanceladoEcf;
			}
			set
			{
				if (this._CanceladoEcf != value)
				{
					this.ValidateProperty("CanceladoEcf", value);
					this.RaiseDataMemberChanging("CanceladoEcf");
					this._CanceladoEcf = value;
					this.RaiseDataMemberChanged("CanceladoEcf");
					
				}
			}
		}
		private bool _CanceladoEcf;
		
		[DataMember(Name="DataHoraCancelamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Hora Cancelamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO")]
		public System.Nullable<DateTime> DataHoraCancelamento
		{
			get 
			{
				return this._DataHoraCancelamento;
			}
			set
			{
				// Both sides are compared as nullable DateTime, so null against null counts as
				// unchanged, while null against a value, or a value against null, counts as a
				// change.
				if (
					(System.Nullable<System.DateTime>)this._DataHoraCancelamento != 
					(System.Nullable<System.DateTime>)value
					)
				{
					this.ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");
					
				}
			}
		}
		private System.Nullable<DateTime> _DataHoraCancelamento;
		
		[DataMember(Name="DataHoraLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Hora Lancamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
		public System.Nullable<DateTime> DataHoraLancamento
		{
			get 
			{
				return this._DataHoraLancamento;
			}
			set
			{
				if (
					(System.Nullable<System.DateTime>)this._DataHoraLancamento != 
					(System.Nullable<System.DateTime>)value
					)
				{
					this.ValidateProperty("DataHoraLancamento", value);
					this.RaiseDataMemberChanging("DataHoraLancamento");
					this._DataHoraLancamento = value;
					this.RaiseDataMemberChanged("DataHoraLancamento");
					
				}
			}
		}
		private System.Nullable<DateTime> _DataHoraLancamento;
		
		[DataMember(Name="Historico", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Historico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO")]
		public string Historico
		{
			get 
			{
				return this._Historico;
			}
			set
			{
				// Strings compare by content, not reference, so assigning an equal text held in a
				// different string instance raises nothing.
				if (this._Historico != value)
				{
					this.ValidateProperty("Historico", value);
					this.RaiseDataMemberChanging("Historico");
					this._Historico = value;
					this.RaiseDataMemberChanged("Historico");
					
				}
			}
		}
		private string _Historico;
		
		/// <summary>
		/// IdCaixaCtrl is the link to the LJV_CAIXA_CTRL table. CreateMetaDataMaps maps it with
		/// IsFK set under the LJV_CAIXA_CTRL entity set, and its FunctionalPoint configures a
		/// lookup for choosing the value.
		/// </summary>
		[DataMember(IsRequired = true, Name="IdCaixaCtrl", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Caixa Ctrl", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Id Caixa Ctrl)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Id Caixa Ctrl\"}];LookUpColumns[{\"IdCaixaCtrl\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "System.Guid#IdCaixaCtrl#true##12:0##Id Caixa Ctrl#0#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#SolsaDex.BV.LjvEtlCaixaLancamento#IQueryable###true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
		public System.Guid IdCaixaCtrl
		{
			get 
			{
				return this._IdCaixaCtrl;
			}
			set
			{
				if (this._IdCaixaCtrl != value)
				{
					this.ValidateProperty("IdCaixaCtrl", value);
					this.RaiseDataMemberChanging("IdCaixaCtrl");
					this._IdCaixaCtrl = value;
					this.RaiseDataMemberChanged("IdCaixaCtrl");
					
				}
			}
		}
		private System.Guid _IdCaixaCtrl;
		
		/// <summary>
		/// IdCaixaLancamento is the entity key. FillDetails filters children by it,
		/// AdjustHierarchyForSaving matches unlinked children against it, and
		/// TemporaryIdCaixaLancamento falls back to it. Its metadata map is the only one with IsKey
		/// set.
		/// </summary>
		[DataMember(IsRequired = true, Name="IdCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Caixa Lancamento", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key()]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
		public System.Guid IdCaixaLancamento
		{
			get 
			{
				return this._IdCaixaLancamento;
			}
			set
			{
				if (this._IdCaixaLancamento != value)
				{
					this.ValidateProperty("IdCaixaLancamento", value);
					this.RaiseDataMemberChanging("IdCaixaLancamento");
					this._IdCaixaLancamento = value;
					this.RaiseDataMemberChanged("IdCaixaLancamento");
					
				}
			}
		}
		private System.Guid _IdCaixaLancamento;
		
		[DataMember(Name="IdEcfOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Ecf Operacao", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO")]
		public System.Nullable<System.Guid> IdEcfOperacao
		{
			get 
			{
				return this._IdEcfOperacao;
			}
			set
			{
				if (
					(System.Nullable<System.Guid>)this._IdEcfOperacao != 
					(System.Nullable<System.Guid>)value
					)
				{
					this.ValidateProperty("IdEcfOperacao", value);
					this.RaiseDataMemberChanging("IdEcfOperacao");
					this._IdEcfOperacao = value;
					this.RaiseDataMemberChanged("IdEcfOperacao");
					
				}
			}
		}
		private System.Nullable<System.Guid> _IdEcfOperacao;
		
		[DataMember(IsRequired = true, Name="IdLancamentoTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Lancamento Tipo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO")]
		public short IdLancamentoTipo
		{
			get 
			{
				return this._IdLancamentoTipo;
			}
			set
			{
				if (this._IdLancamentoTipo != value)
				{
					this.ValidateProperty("IdLancamentoTipo", value);
					this.RaiseDataMemberChanging("IdLancamentoTipo");
					this._IdLancamentoTipo = value;
					this.RaiseDataMemberChanged("IdLancamentoTipo");
					
				}
			}
		}
		private short _IdLancamentoTipo;
		
		[DataMember(Name="LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO")]
		public System.Nullable<byte> LxIdTipoPgto
		{
			get 
			{
				return this._LxIdTipoPgto;
			}
			set
			{
				// Both byte values are widened to nullable int for the comparison, which leaves
				// the result as a byte comparison would give it: 3 against 3 is unchanged, and
				// null against 3 is a change.
				if (
					(System.Nullable<System.Int32>)this._LxIdTipoPgto != 
					(System.Nullable<System.Int32>)value
					)
				{
					this.ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
					
				}
			}
		}
		private System.Nullable<byte> _LxIdTipoPgto;
		
		[DataMember(Name="Valor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR")]
		public System.Nullable<decimal> Valor
		{
			get 
			{
				return this._Valor;
			}
			set
			{
				// Nullable decimals compare by numeric value, so replacing 10.0 with 10.00 counts
				// as unchanged and raises no notifications.
				if (
					(System.Nullable<System.Decimal>)this._Valor != 
					(System.Nullable<System.Decimal>)value
					)
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
					
				}
			}
		}
		private System.Nullable<decimal> _Valor;
		
		/// <summary>
		/// LxStatusRegistro is the replication key named in the class attribute and is excluded as
		/// a filter. It also has no entry in CreateMetaDataMaps, so the column mapping built there
		/// does not cover it.
		/// </summary>
		[DataMember(IsRequired = true, Name="LxStatusRegistro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Status Registro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo = "", EdmKey = "0")]
		public byte LxStatusRegistro
		{
			get 
			{
				return this._LxStatusRegistro;
			}
			set
			{
				if (this._LxStatusRegistro != value)
				{
					this.ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
					
				}
			}
		}
		private byte _LxStatusRegistro;
		
		[DataMember(Name="TemporaryIdCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Caixa Lancamento (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		
		
		public System.Guid TemporaryIdCaixaLancamento
		{
			get 
			{
				// On read, a stored value that the IsNullOrEmpty extension reports as empty is
				// replaced by the current IdCaixaLancamento. An entity never given a temporary key
				// therefore reports its real key. Once the value is filled, later changes to
				// IdCaixaLancamento no longer reach it.
				if(((object)this._TemporaryIdCaixaLancamento).IsNullOrEmpty()) this._TemporaryIdCaixaLancamento = this._IdCaixaLancamento;
				return this._TemporaryIdCaixaLancamento;
			}
			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises change
				// notifications, and the property has no metadata map.
				if (this._TemporaryIdCaixaLancamento != value) this._TemporaryIdCaixaLancamento = value;
			}
		}
		private System.Guid _TemporaryIdCaixaLancamento;
		
		/// <summary>
		/// Include and Composition mark the receipts as part of this entity, carried with it and
		/// saved through its change set. The Association pairs IdCaixaLancamento on both sides,
		/// which matches the filter FillDetails builds and the key test in
		/// AdjustHierarchyForSaving.
		/// </summary>
		[DataMember(Name="LjvCaixaRecebimentoList", EmitDefaultValue = true)]
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_LjvCaixaLancamento_LjvCaixaRecebimento", "IdCaixaLancamento", "IdCaixaLancamento", IsForeignKey = false)]
		public System.Collections.Generic.IEnumerable<LjvCaixaRecebimento> LjvCaixaRecebimentoList
		{
			get
			{
				// A null backing field, as left by ResetDetails, is turned into a new empty list
				// on first read, so this getter does not hand back null.
				if(this._LjvCaixaRecebimentoList == null) this._LjvCaixaRecebimentoList = new List<LjvCaixaRecebimento>();
				return this._LjvCaixaRecebimentoList;
			}
			set 
			{
				// Replacing the list raises only a property-changed notification, without the
				// validation and changing event that the scalar setters use.
				if (this._LjvCaixaRecebimentoList != value)
				{
					this._LjvCaixaRecebimentoList = value;
					this.RaisePropertyChanged("LjvCaixaRecebimentoList");
				}
			}
		}
		/// <summary>
		/// Null only before the first read or after ResetDetails; the getter replaces null on
		/// access.
		/// </summary>
		private System.Collections.Generic.IEnumerable<LjvCaixaRecebimento> _LjvCaixaRecebimentoList;
		
		
		/// <summary>
		/// Create the sub classMetaData with classes where the attributes are configured
		/// </summary>
		/// <returns>List of entity metadata maps</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base call supplies the starting maps. An entry for the LJV_CAIXA_LANCAMENTO set
			// is reused when the base already produced one, so the property maps below attach to
			// it. Otherwise a new entry is created with CheckExistence off and added.
			var result = base.CreateMetaDataMaps();
			var metaDataEntitySet = result.FirstOrDefault(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_LANCAMENTO");
            if (metaDataEntitySet == null)
            {
                metaDataEntitySet = new EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(LJV_CAIXA_LANCAMENTO),
                        QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO"
                    };
                result.Add(metaDataEntitySet);
            }
			
			
			// Each map ties a property (Source) to a column (Target), and all of them are marked
			// updatable. Only IdCaixaLancamento is flagged as key, and only IdCaixaCtrl as foreign
			// key, under the LJV_CAIXA_CTRL set rather than this one.
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO", Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO", Source = "Historico", Target = "HISTORICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF", Source = "CanceladoEcf", Target = "CANCELADO_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO", Source = "IdLancamentoTipo", Target = "ID_LANCAMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", Source = "IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO", Source = "DataHoraLancamento", Target = "DATA_HORA_LANCAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName = "LJV_CAIXA_LANCAMENTO"});
			metaDataEntitySet.
				PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL"});

			// TemporaryIdCaixaLancamento, LxStatusRegistro and the child list have no entries in
			// these maps, and the result still includes whatever the base call returned.
			return result;
		}
		
		/// <summary>
		/// General and empty constructor of Entity
		/// </summary>
		public LjvCaixaLancamento() : base()
		{
		}
	}
}
