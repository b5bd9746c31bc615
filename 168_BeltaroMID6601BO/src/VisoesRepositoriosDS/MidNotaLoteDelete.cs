/*
 * Defines an entity for rows of the MID_NOTA_LOTE_DELETE table: five integer columns, one of them
 * nullable, a process flag, a navigation reference to MidNotaLote and one visual state rule per
 * column. Each column property writes its field only when the value changes, validating it and
 * raising changing/changed notifications through the base entity around the write. The navigation
 * and state rule properties raise only a property-changed notification. CreateMetaDataMaps adds
 * this table's property-to-column mapping to the base entity's metadata list, and OnAfterAdd gives
 * a newly added row a random non-negative key. TemporaryIdNotaLoteDelete falls back to the real
 * key while it is empty.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Data = System.Data;
	using System.Xml.Serialization;
	using ElementMetaData = Beltaro.Data.EdmEntityPropertydMap;
	using EntityBase = Beltaro.Data.Entity;
	using EntityMetaData = Beltaro.Data.EdmEntityMetaData;
	using Beltaro.Tools;

	#region MidNotaLoteDelete

	/// <summary>Classe que representa a entidade: MidNotaLoteDelete</summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidNotaLoteDelete")]
	[BeltaroPublicationView(PrimaryKeys = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteDelete];ReadOnly[false];Entities[MID_NOTA_LOTE_DELETE:IdNotaLoteDelete];SubQueryInfo[Select 1 From MID_NOTA_LOTE_DELETE as #Alias#  where #Alias#.ID_NOTA_LOTE_FK == #ParentAlias#.ID_NOTA_LOTE];EdmEntityName[MID_NOTA_LOTE_DELETE];EdmParentEntityName[MID_NOTA_LOTE];IsIQueryable[true]")]
	public class MidNotaLoteDelete : EntityBase
	{
		#region Properties

		#region IdNotaFk

		/// <summary>
		/// Backing field for IdNotaFk; it holds 0 until a value is assigned. CreateMetaDataMaps
		/// maps it to column ID_NOTA_FK.
		/// </summary>
		private int _IdNotaFk;

		/// <summary>Obter/Definir o valor do _IdNotaFk</summary>
		[BeltaroPublicationField(EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_FK", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Description = "", GroupName = "", Name = "Id Nota Fk", AutoGenerateField = true, ResourceType = null, Order = 1)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IdNotaFk", IsRequired = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_FK]")]
		public int IdNotaFk
		{
			get
			{
				return this._IdNotaFk;
			}

			set
			{
				// Assigning the value already stored is ignored entirely, with no validation and
				// no notifications, so setting 7 over an existing 7 leaves the entity untouched.
				if (this._IdNotaFk != value)
				{
					// Validation runs before the changing notification and before the field is
					// written, so the stored value is replaced only after ValidateProperty
					// returns.
					ValidateProperty("IdNotaFk", value);
					this.RaiseDataMemberChanging("IdNotaFk");
					this._IdNotaFk = value;
					this.RaiseDataMemberChanged("IdNotaFk");
				}
			}
		}

		#endregion IdNotaFk

		#region IdNotaLoteDelete

		/// <summary>
		/// Entity key, named by both KeyAttribute and the class-level PrimaryKeys. It is 0 until it
		/// is loaded or until OnAfterAdd assigns a random value.
		/// </summary>
		private int _IdNotaLoteDelete;

		/// <summary>Obter/Definir o valor do _IdNotaLoteDelete</summary>
		[BeltaroPublicationField(EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Description = "", GroupName = "", Name = "Id Nota Lote Delete", AutoGenerateField = true, ResourceType = null, Order = 2)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IdNotaLoteDelete", IsRequired = true)]
		[KeyAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE]")]
		public int IdNotaLoteDelete
		{
			get
			{
				return this._IdNotaLoteDelete;
			}

			set
			{
				if (this._IdNotaLoteDelete != value)
				{
					// A key change goes through the same validation and notifications as any other
					// column. This setter does not touch TemporaryIdNotaLoteDelete, so that
					// property keeps any value it has already copied.
					ValidateProperty("IdNotaLoteDelete", value);
					this.RaiseDataMemberChanging("IdNotaLoteDelete");
					this._IdNotaLoteDelete = value;
					this.RaiseDataMemberChanged("IdNotaLoteDelete");
				}
			}
		}

		#endregion IdNotaLoteDelete

		#region IdNotaLoteFk

		/// <summary>
		/// Foreign-key side of the MidNotaLote association (IdNotaLoteFk to IdNotaLote). It is also
		/// the column that the class-level subquery matches against the parent's ID_NOTA_LOTE.
		/// </summary>
		private int _IdNotaLoteFk;

		/// <summary>Obter/Definir o valor do _IdNotaLoteFk</summary>
		[BeltaroPublicationField(EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_FK", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Description = "", GroupName = "", Name = "Id Nota Lote Fk", AutoGenerateField = true, ResourceType = null, Order = 3)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IdNotaLoteFk", IsRequired = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_FK]")]
		public int IdNotaLoteFk
		{
			get
			{
				return this._IdNotaLoteFk;
			}

			set
			{
				if (this._IdNotaLoteFk != value)
				{
					ValidateProperty("IdNotaLoteFk", value);
					this.RaiseDataMemberChanging("IdNotaLoteFk");
					// Only the key value is written here; the MidNotaLote navigation object is
					// kept separately and is not reloaded or cleared.
					this._IdNotaLoteFk = value;
					this.RaiseDataMemberChanged("IdNotaLoteFk");
				}
			}
		}

		#endregion IdNotaLoteFk

		#region IdNotaLoteMovEmailFk

		/// <summary>
		/// The only nullable column: it has no BeltaroRequired attribute, and its data contract
		/// marks it as not required, unlike the other four integer columns.
		/// </summary>
		private System.Nullable<int> _IdNotaLoteMovEmailFk;

		/// <summary>Obter/Definir o valor do _IdNotaLoteMovEmailFk</summary>
		[BeltaroPublicationField(EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_EMAIL_FK", IsSuggestion = false, LookUpInfo = "")]
		[DisplayAttribute(Description = "", GroupName = "", Name = "Id Nota Lote Mov Email Fk", AutoGenerateField = true, ResourceType = null, Order = 4)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IdNotaLoteMovEmailFk", IsRequired = false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_EMAIL_FK]")]
		public System.Nullable<int> IdNotaLoteMovEmailFk
		{
			get
			{
				return this._IdNotaLoteMovEmailFk;
			}

			set
			{
				// Nullable comparison is lifted, so null against null counts as equal and is
				// skipped, while null against 5 or 5 against null counts as a change and proceeds.
				if ((this._IdNotaLoteMovEmailFk != value))
				{
					// The nullable value is passed to validation as is. Null is acceptable here
					// because this property has no BeltaroRequired attribute.
					ValidateProperty("IdNotaLoteMovEmailFk", value);
					this.RaiseDataMemberChanging("IdNotaLoteMovEmailFk");
					this._IdNotaLoteMovEmailFk = value;
					this.RaiseDataMemberChanged("IdNotaLoteMovEmailFk");
				}
			}
		}

		#endregion IdNotaLoteMovEmailFk

		#region IdNotaLoteMovFk

		/// <summary>
		/// Required, non-nullable integer column mapped to ID_NOTA_LOTE_MOV_FK; it starts at 0 on a
		/// new instance.
		/// </summary>
		private int _IdNotaLoteMovFk;

		/// <summary>Obter/Definir o valor do _IdNotaLoteMovFk</summary>
		[BeltaroPublicationField(EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_FK", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Description = "", GroupName = "", Name = "Id Nota Lote Mov Fk", AutoGenerateField = true, ResourceType = null, Order = 5)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IdNotaLoteMovFk", IsRequired = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_FK]")]
		public int IdNotaLoteMovFk
		{
			get
			{
				return this._IdNotaLoteMovFk;
			}

			set
			{
				if (this._IdNotaLoteMovFk != value)
				{
					ValidateProperty("IdNotaLoteMovFk", value);
					this.RaiseDataMemberChanging("IdNotaLoteMovFk");
					this._IdNotaLoteMovFk = value;
					this.RaiseDataMemberChanged("IdNotaLoteMovFk");
				}
			}
		}

		#endregion IdNotaLoteMovFk

		#region IndicaProcesso

		/// <summary>
		/// The flag defaults to false. Because equal values are skipped, assigning false to a fresh
		/// instance raises no notifications and runs no validation.
		/// </summary>
		private bool _IndicaProcesso;

		/// <summary>Obter/Definir o valor do _IndicaProcesso</summary>
		[BeltaroPublicationField(EdmKey = "MID_NOTA_LOTE_DELETE.INDICA_PROCESSO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Description = "", GroupName = "", Name = "Indica Processo", AutoGenerateField = true, ResourceType = null, Order = 6)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IndicaProcesso", IsRequired = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.INDICA_PROCESSO]")]
		public bool IndicaProcesso
		{
			get
			{
				return this._IndicaProcesso;
			}

			set
			{
				if (this._IndicaProcesso != value)
				{
					ValidateProperty("IndicaProcesso", value);
					this.RaiseDataMemberChanging("IndicaProcesso");
					this._IndicaProcesso = value;
					this.RaiseDataMemberChanged("IndicaProcesso");
				}
			}
		}

		#endregion IndicaProcesso

		#region TemporaryIdNotaLoteDelete

		/// <summary>Temporary Key</summary>
		private int _TemporaryIdNotaLoteDelete;

		/// <summary>Obter/Definir o valor do _TemporaryIdNotaLoteDelete</summary>
		[DisplayAttribute(Description = "Temporary Key", GroupName = "", Name = "Id Nota Lote Delete (Tmp)", AutoGenerateField = false, ResourceType = null, Order = 2)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		public int TemporaryIdNotaLoteDelete
		{
			// Lazy fallback: while ObjectExtension.IsNullOrEmpty reports the stored temporary key
			// as empty, the getter copies the current IdNotaLoteDelete into it. Once the temporary
			// key holds a non-empty value, later key changes no longer show through.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdNotaLoteDelete))
				{
					this._TemporaryIdNotaLoteDelete = this._IdNotaLoteDelete;
				}

				return this._TemporaryIdNotaLoteDelete;
			}

			// Unlike the column properties, this setter neither validates nor raises
			// notifications. The value is serialized under the data member name
			// EntityKeyLocalRelation rather than the property name.
			set
			{
				if (_TemporaryIdNotaLoteDelete != value)
				{
					_TemporaryIdNotaLoteDelete = value;
				}
			}
		}

		#endregion TemporaryIdNotaLoteDelete

		#region MidNotaLote

		/// <summary>Objeto que representa o relacionamento 1:1 com a tabela: MID_NOTA_LOTE</summary>
		private MidNotaLote _MidNotaLote;

		/// <summary>Obter/Definir o valor do _MidNotaLote</summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember(EmitDefaultValue = true, Name = "MidNotaLote")]
		[DisplayAttribute(AutoGenerateField = false)]
		[AssociationAttribute("FK_MidNotaLote_MidNotaLoteDelete", "IdNotaLoteFk", "IdNotaLote", IsForeignKey = true)]
		[XmlAttribute()]
		[Include()]
		public MidNotaLote MidNotaLote
		{
			// Returns whatever object was last assigned; nothing here loads it from IdNotaLoteFk.
			get
			{
				return this._MidNotaLote;
			}

			set
			{
				// When the current value is null, only a non-null value counts as a change;
				// otherwise the != operator decides, so reassigning the same object raises
				// nothing.
				if (((this._MidNotaLote == null) ? (value != null) : (this._MidNotaLote != value)))
				{
					this._MidNotaLote = value;
					// Raises only a property-changed notification, not the data-member
					// changing/changed pair. The foreign key IdNotaLoteFk is left as it is.
					this.RaisePropertyChanged("MidNotaLote");
				}
			}
		}

		#endregion MidNotaLote

		#endregion Properties

		#region Methods

		/// <summary>Método para criação do EntityMetaData desta entidade.</summary>
		public override List<EntityMetaData> CreateMetaDataMaps()
		{
			// Built on the base entity's maps, so any entries the base contributes are kept and
			// this table's entry is added to the same list.
			EntityMetaData entityMap;
			List<EntityMetaData> entityMaps = base.CreateMetaDataMaps();
			// Finds this table's entry by qualified entity set name. FirstOrDefault yields null
			// when the base list has no such entry.
			entityMap = entityMaps.Where(e => (e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_DELETE")).FirstOrDefault();

			// When no entry exists, one is created for the EDM type MID_NOTA_LOTE_DELETE with
			// CheckExistence false and appended, so the property maps below always have an entry
			// to go into.
			if (entityMap == null)
			{
				entityMap = new EntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE_DELETE),
					QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE"
				};

				entityMaps.Add(entityMap);
			}

			// Each call appends six property maps to the entry's PropertiesMap. Source is the
			// entity property name and Target the table column; all six use the same entity set
			// and relation name.
			entityMap.PropertiesMap.Add(new ElementMetaData { Source = "IdNotaFk", Target = "ID_NOTA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
			entityMap.PropertiesMap.Add(new ElementMetaData { Source = "IdNotaLoteFk", Target = "ID_NOTA_LOTE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
			entityMap.PropertiesMap.Add(new ElementMetaData { Source = "IndicaProcesso", Target = "INDICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
			// The only map flagged IsKey, matching the KeyAttribute on IdNotaLoteDelete; it is
			// also the only one that sets TargetKeyName.
			entityMap.PropertiesMap.Add(new ElementMetaData { Source = "IdNotaLoteDelete", Target = "ID_NOTA_LOTE_DELETE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
			entityMap.PropertiesMap.Add(new ElementMetaData { Source = "IdNotaLoteMovFk", Target = "ID_NOTA_LOTE_MOV_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
			entityMap.PropertiesMap.Add(new ElementMetaData { Source = "IdNotaLoteMovEmailFk", Target = "ID_NOTA_LOTE_MOV_EMAIL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
			// Returns the list obtained from the base call, now holding this table's entry and its
			// property maps.
			return entityMaps;
		}

		/// <summary>Invocado depois que houver a inclusão de uma entidade.</summary>
		public void OnAfterAdd()
		{
			// The new key is taken from the first four bytes of a fresh Guid, read as an Int32 and
			// made non-negative by masking off the sign bit, so the key is random rather than a
			// sequence. For example, bytes FF FF FF FF read as -1 and are stored as int.MaxValue.
			// This assignment goes through the IdNotaLoteDelete setter, so it is validated and
			// raises the change notifications like any other edit.
			this.IdNotaLoteDelete = (BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue);
		}

		/// <summary>Invocado antes da deleção desta entidade.</summary>
		public void OnBeforeDelete()
		{
		}

		#endregion Methods

		#region IBusinessContextControl

		/// <summary>Objeto para controle da função de negócio.</summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// No business control object is attached; every read returns null, so any caller
				// must handle null.
				return null;
			}
		}

		#endregion IBusinessContextControl

		#region VisualStateRules

		#region ReferenceKeys

		#region IdNotaFkStateRule

		/// <summary>
		/// State rule fields are excluded from both XML and data contract serialization, so they
		/// stay on the instance and are not sent with the entity's data.
		/// </summary>
		private VisualStateRule _IdNotaFkStateRule;

		/// <summary>Obter/Definir o valor do _IdNotaFkStateRule</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaFkStateRule
		{
			get
			{
				return this._IdNotaFkStateRule;
			}

			set
			{
				// Changes are detected with the != operator; assigning the same rule again raises
				// no notification.
				if ((this._IdNotaFkStateRule != value))
				{
					this._IdNotaFkStateRule = value;
					// Only a property-changed notification is raised, since a rule is not one of
					// the mapped columns.
					this.RaisePropertyChanged("IdNotaFkStateRule");
				}
			}
		}

		#endregion IdNotaFkStateRule

		#region IdNotaLoteDeleteStateRule

		/// <summary>
		/// Rule for the key column IdNotaLoteDelete; it follows the same store-and-notify pattern
		/// as IdNotaFkStateRule.
		/// </summary>
		private VisualStateRule _IdNotaLoteDeleteStateRule;

		/// <summary>Obter/Definir o valor do _IdNotaLoteDeleteStateRule</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaLoteDeleteStateRule
		{
			get
			{
				return this._IdNotaLoteDeleteStateRule;
			}

			set
			{
				if ((this._IdNotaLoteDeleteStateRule != value))
				{
					this._IdNotaLoteDeleteStateRule = value;
					this.RaisePropertyChanged("IdNotaLoteDeleteStateRule");
				}
			}
		}

		#endregion IdNotaLoteDeleteStateRule

		#region IdNotaLoteFkStateRule

		/// <summary>
		/// Rule for the foreign key IdNotaLoteFk, which is also the association key to MidNotaLote.
		/// </summary>
		private VisualStateRule _IdNotaLoteFkStateRule;

		/// <summary>Obter/Definir o valor do _IdNotaLoteFkStateRule</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaLoteFkStateRule
		{
			get
			{
				return this._IdNotaLoteFkStateRule;
			}

			set
			{
				if ((this._IdNotaLoteFkStateRule != value))
				{
					this._IdNotaLoteFkStateRule = value;
					this.RaisePropertyChanged("IdNotaLoteFkStateRule");
				}
			}
		}

		#endregion IdNotaLoteFkStateRule

		#region IdNotaLoteMovEmailFkStateRule

		/// <summary>
		/// Rule for the nullable IdNotaLoteMovEmailFk column; a null rule is stored like any other
		/// value.
		/// </summary>
		private VisualStateRule _IdNotaLoteMovEmailFkStateRule;

		/// <summary>Obter/Definir o valor do _IdNotaLoteMovEmailFkStateRule</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaLoteMovEmailFkStateRule
		{
			get
			{
				return this._IdNotaLoteMovEmailFkStateRule;
			}

			set
			{
				if ((this._IdNotaLoteMovEmailFkStateRule != value))
				{
					this._IdNotaLoteMovEmailFkStateRule = value;
					this.RaisePropertyChanged("IdNotaLoteMovEmailFkStateRule");
				}
			}
		}

		#endregion IdNotaLoteMovEmailFkStateRule

		#region IdNotaLoteMovFkStateRule

		/// <summary>
		/// Rule for IdNotaLoteMovFk; a new or changed reference raises the property-changed
		/// notification named after this property.
		/// </summary>
		private VisualStateRule _IdNotaLoteMovFkStateRule;

		/// <summary>Obter/Definir o valor do _IdNotaLoteMovFkStateRule</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaLoteMovFkStateRule
		{
			get
			{
				return this._IdNotaLoteMovFkStateRule;
			}

			set
			{
				if ((this._IdNotaLoteMovFkStateRule != value))
				{
					this._IdNotaLoteMovFkStateRule = value;
					this.RaisePropertyChanged("IdNotaLoteMovFkStateRule");
				}
			}
		}

		#endregion IdNotaLoteMovFkStateRule

		#endregion ReferenceKeys

		#region IndicaProcessoStateRule

		/// <summary>
		/// The only rule outside the ReferenceKeys region, because IndicaProcesso is the one column
		/// that is not an id.
		/// </summary>
		private VisualStateRule _IndicaProcessoStateRule;

		/// <summary>Obter/Definir o valor do _IndicaProcessoStateRule</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaProcessoStateRule
		{
			get
			{
				return this._IndicaProcessoStateRule;
			}

			set
			{
				if ((this._IndicaProcessoStateRule != value))
				{
					// The new rule is stored before the notification is raised, so a listener
					// reading the property sees the new value.
					this._IndicaProcessoStateRule = value;
					this.RaisePropertyChanged("IndicaProcessoStateRule");
				}
			}
		}

		#endregion IndicaProcessoStateRule

		#endregion VisualStateRules
	}

	#endregion MidNotaLoteDelete
}
