/*
 * Represents one LJV_CAIXA_CTRL row as a domain-service entity, holding its own columns, a parent
 * LjvCtrl reference and a list of child LjvCaixaFechamento rows. LoadParent and FillDetails query
 * LjvEtlCtrlDomainService by building lists of EntitySearch conditions (field, operator, value)
 * and serializing them into the string form those service methods take. GetFlatEntities and
 * ResetDetails walk the child list recursively. AdjustHierarchyForSaving links loose child
 * change-set entries to this parent before a save. CreateMetaDataMaps maps each persisted property
 * to its column. Scalar setters validate and raise changing/changed notifications only when the
 * value differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.Transactions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
namespace SolsaDex.BV.LjvEtlCtrl
{
	/// <summary>
	/// A entity that holds LjvCaixaCtrl data.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = @"LjvCaixaCtrl")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = @"LJV_CAIXA_CTRL.ID_CAIXA_CTRL", IsUpdatable = false, EdmName = @"SolsaDex.BM.SolsaDex")]
	[FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaCtrl];ReadOnly[false];Entities[LJV_CAIXA_CTRL:IdCaixaCtrl];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_CTRL_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_CTRL];EntityRelations[LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
	public class LjvCaixaCtrl : Entity
	{
		#region Local Operations
		/// <summary>
		/// Sets LjvCtrl to the parent whose IdControle equals this row's IdControle, or to null
		/// when the query returns nothing; any parent already held is overwritten either way.
		/// </summary>
		public void LoadParent(LjvEtlCtrlDomainService context)
		{
			// A single condition is built; each EntitySearch names the target view and takes its
			// expressions in the order field, operator, value, here IdControle == this.IdControle.
			List<EntitySearch> searches = new List<EntitySearch>();
			EntitySearch search1 = new EntitySearch("LjvCtrl");
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdControle"));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdControle));

			searches.Add(search1);

			// The service methods take the search list serialized to a string rather than as
			// objects, so the list is converted before the call.
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);
			this.LjvCtrl = context.GetLjvCtrlByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Builds a depth-first list that starts with this entity and continues with each child's
		/// own flattened list. For example, with two closing rows whose GetFlatEntities return only
		/// themselves, the result is this, the first child, then the second child.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> flatEntities = new List<object> { this };
			// The property getter creates an empty list instead of returning null, so a row
			// without children yields a list holding only this entity.
			if (this.LjvCaixaFechamentoList != null && this.LjvCaixaFechamentoList.Count() > 0)
			{
				foreach (var item in this.LjvCaixaFechamentoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}

			return flatEntities;
		}
		/// <summary>
		/// Resets each child first, then drops the child list, so the whole subtree below this row
		/// is cleared.
		/// </summary>
		public virtual void ResetDetails()
		{
			if (this.LjvCaixaFechamentoList != null)
			{
				foreach (var itemFields in this.LjvCaixaFechamentoList)
				{
					itemFields.ResetDetails();
				}
				// After this, reading LjvCaixaFechamentoList returns a fresh empty list, which
				// lets a later FillDetails call load the children again.
				this.LjvCaixaFechamentoList = null;
			}
		}
		/// <summary>
		/// Loads the LjvCaixaFechamento children of this row. A null viewNames means load every
		/// detail view; otherwise the view must be named in it. Caller filters in
		/// serializedEntitySearch are kept and the parent-key condition is appended to them.
		/// jEntitySearch is passed through unchanged to the service.
		/// </summary>
		public virtual void FillDetails(
			LjvEtlCtrlDomainService context,
			string serializedEntitySearch = null,
			string jEntitySearch = null,
			string[] viewNames = null,
			int take = 0)
		{
			if (viewNames == null || viewNames.Contains("LjvCaixaFechamento"))
			{
				// A null or empty string starts from no conditions; otherwise the caller's
				// conditions are deserialized so that the key condition below narrows them rather
				// than replacing them.
				List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch search1 = new EntitySearch("LjvCaixaFechamento");
				// Restricts the children to rows whose IdCaixaCtrl matches this entity's key.
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaCtrl"));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				search1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCaixaCtrl));

				searches.Add(search1);
				string serializedEntitySearchFields = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);
				// Children already present are kept and no query runs; call ResetDetails first to
				// force a reload.
				if (this.LjvCaixaFechamentoList == null || this.LjvCaixaFechamentoList.Count() == 0)
				{
					// A positive take reads one page from offset 0 with at most take rows, for
					// example 0 and 20 for take = 20. A take of zero or less reads all matching
					// rows without associations.
					if (take > 0)
						this.LjvCaixaFechamentoList = context.GetPagedLjvCaixaFechamento(serializedEntitySearchFields, 0, take, jEntitySearch).ToArray();
					else
						this.LjvCaixaFechamentoList = context.GetLjvCaixaFechamentoByEntitySearchNoAssociations(serializedEntitySearchFields, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
		/// <summary>
		/// Handles a change set where child entries arrive with no association data. It selects
		/// LjvCaixaFechamento entries that have no parent reference, no Associations and no
		/// OriginalAssociations, and whose IdCaixaCtrl equals this key. Each selected child is tied
		/// to this parent in both directions, and the result is true only when this adjustment
		/// happened.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjustedList = false;
			List<ChangeSetEntry> childEntries = changeSet.ChangeSetEntries.Where(
			e =>
				e.Entity is LjvCaixaFechamento &&
				((LjvCaixaFechamento)e.Entity).LjvCaixaCtrl == null &&
				e.Associations == null &&
				e.OriginalAssociations == null &&
				((LjvCaixaFechamento)e.Entity).IdCaixaCtrl == this.IdCaixaCtrl
			).ToList();

			// Nothing changes and false is returned when no child matches or when this row already
			// has children; the getter never returns null, so Count() is safe here.
			if (childEntries.Count > 0 && this.LjvCaixaFechamentoList.Count() == 0)
			{
				// The matched children become this row's child list, in their change-set order.
				this.LjvCaixaFechamentoList = childEntries.Select(e => (LjvCaixaFechamento)e.Entity).ToList();
				var associationIndexes = new List<int>();
				// The position of the parent entry in the change set is the value each child's
				// association points back to.
				int index = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var child in childEntries)
				{
					// Example: the parent entry at position 0 with children at positions 2 and 3
					// gives each child {"LjvCaixaCtrl": [0]}, and the parent gets
					// {"LjvCaixaFechamentoList": [2, 3]}.
					associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((LjvCaixaFechamento)child.Entity).LjvCaixaCtrl = this;
					// The filter above only admitted children whose Associations was null, so a
					// new dictionary is created instead of reusing an existing one.
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("LjvCaixaCtrl", new int[] { index });
				}

				adjustedList = true;
				// The parent entry may already carry other associations; they are kept, and only a
				// missing dictionary is created.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if the parent entry already has this key, so the method
				// expects it to be absent.
				entity.Associations.Add("LjvCaixaFechamentoList", associationIndexes.ToArray());
			}

			return adjustedList;
		}
		#endregion
		/// <summary>
		/// Backing fields for the properties below; each scalar setter writes its field only after
		/// validation, between the changing and changed notifications.
		/// </summary>
		private DateTime _DataHoraAbertura;
		private DateTime? _DataHoraFechamento;
		private System.Guid _IdCaixaCtrl;
		private System.Guid _IdControle;
		private int _IdGerentePeriodo;
		private int _IdOperadorCaixa;
		private int _IdTerminal;
		private System.Byte? _LxAplicacaoExterna;
		/// <summary>
		/// Stays empty until the TemporaryIdCaixaCtrl getter copies the key into it.
		/// </summary>
		private System.Guid _TemporaryIdCaixaCtrl;
		private LjvCtrl _LjvCtrl;
		/// <summary>
		/// Null until first read through the property, which replaces it with an empty list.
		/// </summary>
		private IEnumerable<LjvCaixaFechamento> _LjvCaixaFechamentoList;
	
		#region Properties
		[DataMember(IsRequired = true, Name = @"DataHoraAbertura", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Data Hora Abertura", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
		public DateTime DataHoraAbertura
		{
			get { return _DataHoraAbertura; }
			set
			{
				// An equal value skips validation and both notifications. Because validation runs
				// first, a value that makes ValidateProperty throw leaves the field and its events
				// untouched.
				if (_DataHoraAbertura != value)
				{
					ValidateProperty("DataHoraAbertura", value);
					RaiseDataMemberChanging("DataHoraAbertura");
					_DataHoraAbertura = value;
					RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}

		[DataMember(Name = @"DataHoraFechamento", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Data Hora Fechamento", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
		public DateTime? DataHoraFechamento
		{
			get { return _DataHoraFechamento; }
			set
			{
				// The lifted nullable comparison treats null and a date as different and two nulls
				// as equal, so clearing an already empty closing time raises nothing.
				if (this._DataHoraFechamento != value)
				{
					ValidateProperty("DataHoraFechamento", value);
					RaiseDataMemberChanging("DataHoraFechamento");
					_DataHoraFechamento = value;
					RaiseDataMemberChanged("DataHoraFechamento");
				}
			}
		}

		/// <summary>
		/// Primary key of the row; FillDetails and AdjustHierarchyForSaving match children against
		/// it, and the temporary key falls back to it.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = @"IdCaixaCtrl", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Id Caixa Ctrl", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
		public System.Guid IdCaixaCtrl
		{
			get { return _IdCaixaCtrl; }
			set
			{
				if (_IdCaixaCtrl != value)
				{
					ValidateProperty("IdCaixaCtrl", value);
					RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}

		/// <summary>
		/// Foreign key to the parent LjvCtrl, used by LoadParent and by the association on the
		/// LjvCtrl property.
		/// </summary>
		[DataMember(IsRequired = true, Name = @"IdControle", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Id Controle", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
		public System.Guid IdControle
		{
			get { return _IdControle; }
			set
			{
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}

		[DataMember(IsRequired = true, Name = @"IdGerentePeriodo", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Id Gerente Periodo", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_GERENTE_PERIODO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.ID_GERENTE_PERIODO")]
		public int IdGerentePeriodo
		{
			get { return _IdGerentePeriodo; }
			set
			{
				if (this._IdGerentePeriodo != value)
				{
					ValidateProperty("IdGerentePeriodo", value);
					RaiseDataMemberChanging("IdGerentePeriodo");
					_IdGerentePeriodo = value;
					RaiseDataMemberChanged("IdGerentePeriodo");
				}
			}
		}

		[DataMember(IsRequired = true, Name = @"IdOperadorCaixa", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Id Operador Caixa", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA")]
		public int IdOperadorCaixa
		{
			get { return _IdOperadorCaixa; }
			set
			{
				if (this._IdOperadorCaixa != value)
				{
					ValidateProperty("IdOperadorCaixa", value);
					RaiseDataMemberChanging("IdOperadorCaixa");
					_IdOperadorCaixa = value;
					RaiseDataMemberChanged("IdOperadorCaixa");
				}
			}
		}

		[DataMember(IsRequired = true, Name = @"IdTerminal", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Id Terminal", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_TERMINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.ID_TERMINAL")]
		public int IdTerminal
		{
			get { return _IdTerminal; }
			set
			{
				if (this._IdTerminal != value)
				{
					ValidateProperty("IdTerminal", value);
					RaiseDataMemberChanging("IdTerminal");
					_IdTerminal = value;
					RaiseDataMemberChanged("IdTerminal");
				}
			}
		}

		[DataMember(Name = @"LxAplicacaoExterna", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Lx Aplicacao Externa", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA")]
		public System.Byte? LxAplicacaoExterna
		{
			get { return _LxAplicacaoExterna; }
			set
			{
				// A nullable byte compared with the lifted operator, so a change between null and
				// 0 counts as a change.
				if (this._LxAplicacaoExterna != value)
				{
					ValidateProperty("LxAplicacaoExterna", value);
					RaiseDataMemberChanging("LxAplicacaoExterna");
					_LxAplicacaoExterna = value;
					RaiseDataMemberChanged("LxAplicacaoExterna");
				}
			}
		}

		/// <summary>
		/// Unlike the other scalar properties, it has no RoundtripOriginal attribute and no column
		/// map in CreateMetaDataMaps, and its setter skips validation and notifications.
		/// </summary>
		[DataMember(Name = @"TemporaryIdCaixaCtrl", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name = @"Id Caixa Ctrl (Tmp)", Description = @"Temporary Key", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		public System.Guid TemporaryIdCaixaCtrl
		{
			get
			{
				// Example: on a row with IdCaixaCtrl = K and no temporary key set, the first read
				// stores and returns K. After that it keeps K even if IdCaixaCtrl later changes,
				// unless the setter assigns a new value.
				if (this._TemporaryIdCaixaCtrl.IsNullOrEmpty())
					this._TemporaryIdCaixaCtrl = this._IdCaixaCtrl;
				return _TemporaryIdCaixaCtrl;
			}
			set
			{
				 if(this._TemporaryIdCaixaCtrl != value)
					 _TemporaryIdCaixaCtrl = value;
			}
		}

		/// <summary>
		/// Navigation to the parent row, joined on IdControle. Assigning it does not change
		/// IdControle.
		/// </summary>
		[DataMember(Name = @"LjvCtrl", EmitDefaultValue = true), XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LjvCtrl_LjvCaixaCtrl", "IdControle", "IdControle", IsForeignKey = true)]
		public LjvCtrl LjvCtrl
		{
			get { return _LjvCtrl; }
			set
			{
				// Only a property-changed notification is raised here, with no validation or
				// changing notification, unlike the scalar properties.
				if (this._LjvCtrl != value)
				{
					_LjvCtrl = value;
					RaisePropertyChanged("LjvCtrl");
				}
			}
		}

		/// <summary>
		/// Child rows are declared as a composition on IdCaixaCtrl, so they belong to this entity
		/// for change tracking and loading.
		/// </summary>
		[DataMember(Name = @"LjvCaixaFechamentoList", EmitDefaultValue = true), XmlAttribute]
		[XmlIgnore]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LjvCaixaCtrl_LjvCaixaFechamento", "IdCaixaCtrl", "IdCaixaCtrl", IsForeignKey = false)]
		public IEnumerable<LjvCaixaFechamento> LjvCaixaFechamentoList
		{
			get 
			{
				// Never returns null. The empty list is created silently, with no change
				// notification.
				if (_LjvCaixaFechamentoList == null)
					_LjvCaixaFechamentoList = new List<LjvCaixaFechamento>();
				return _LjvCaixaFechamentoList; 
			}
			set
			{
				// The operands are IEnumerable, so the comparison is by reference: assigning a new
				// collection with the same contents still counts as a change and raises the
				// notification.
				if (_LjvCaixaFechamentoList != value)
				{
					_LjvCaixaFechamentoList = value;
					RaisePropertyChanged("LjvCaixaFechamentoList");
				}
			}
		}
		#endregion

		/// <summary>
		/// Takes the base metadata list, finds or creates the entry for the SolsaDex.LJV_CAIXA_CTRL
		/// entity set, appends one property map per persisted column, and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entitiesMetaMap = base.CreateMetaDataMaps();
			EdmEntityMetaData currentMapEntity = entitiesMetaMap.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_CTRL").FirstOrDefault();

			// An entry is created only when the base list has none for this entity set; otherwise
			// the maps are added to the existing entry.
			if (currentMapEntity == null)
			{
				currentMapEntity = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(SolsaDex.BM.LJV_CAIXA_CTRL),
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
				};
				entitiesMetaMap.Add(currentMapEntity);
			}

			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.ID_TERMINAL",
					Source = "IdTerminal",
					Target = "ID_TERMINAL",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			// The only map marked IsKey; it pairs IdCaixaCtrl with ID_CAIXA_CTRL.
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL",
					Source = "IdCaixaCtrl",
					Target = "ID_CAIXA_CTRL",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA",
					Source = "IdOperadorCaixa",
					Target = "ID_OPERADOR_CAIXA",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA",
					Source = "DataHoraAbertura",
					Target = "DATA_HORA_ABERTURA",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.ID_GERENTE_PERIODO",
					Source = "IdGerentePeriodo",
					Target = "ID_GERENTE_PERIODO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO",
					Source = "DataHoraFechamento",
					Target = "DATA_HORA_FECHAMENTO",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			// The foreign-key map is marked IsFK, and its entity set and relation name point to
			// LJV_CTRL, while every other map points to LJV_CAIXA_CTRL.
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE",
					Source = "IdControle",
					Target = "ID_CONTROLE",
					TargetKeyName = "",
					NoUpdatable = false,
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "SolsaDex.LJV_CTRL",
					RelationPropertyName = "LJV_CTRL",
				});
			currentMapEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
				{
					EdmKey = "LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA",
					Source = "LxAplicacaoExterna",
					Target = "LX_APLICACAO_EXTERNA",
					NoUpdatable = false,
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
					RelationPropertyName = "LJV_CAIXA_CTRL",
				});
			// The list holds the base entries plus this entity's entry with its eight column maps
			// added.
			return entitiesMetaMap;
		}
	}

}
