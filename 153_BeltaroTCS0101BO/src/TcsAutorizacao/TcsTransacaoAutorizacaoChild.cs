/*
 * Defines an entity bound to the TCS_TRANSACAO_AUTORIZACAO entity set: a child row linked through
 * UidObjeto to a TcsObjetoAutorizacao parent. Each mapped property keeps a private backing field.
 * When a new value differs from the stored one, the setter validates it, raises the changing
 * notification, stores it and raises the changed notification. CreateMetaDataMaps tells the base
 * Entity class which entity set and column each mapped property uses, with UidTransacao as the key
 * and UidObjeto as the foreign key. OnAfterAdd gives a new row its key, TemporaryUidTransacao
 * caches that key, and the StateRule properties carry per-field visual state outside
 * serialization.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	using System;
	using System.Linq;

	/// <summary>
	/// Representa a Entidade de Negócio TcsTransacaoAutorizacaoChild.
	/// </summary>
	[global::System.Serializable][global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TcsTransacaoAutorizacaoChild")][Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")][Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTransacao];ReadOnly[false];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransacao];SubQueryInfo[Select 1 From TCS_TRANSACAO_AUTORIZACAO as #Alias#  where #Alias#.TCS_OBJETO_AUTORIZACAO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_TRANSACAO_AUTORIZACAO];EdmParentEntityName[TCS_OBJETO_AUTORIZACAO];IsIQueryable[true]")]public class TcsTransacaoAutorizacaoChild : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the seven mapped properties, each changed in this class through its
		/// property setter. Reference fields start as null, and value-type fields start at their
		/// defaults (false, 0 and Guid.Empty) until something assigns them.
		/// </summary>
		private string _ClasseNome;
		private string _CodTransacao;
		private string _DescTransacao;
		private bool _Inativo;
		/// <summary>
		/// A byte, so only 0 to 255 fit. The text shown for each stored value comes from
		/// GetLxTipoTransacaoValues.
		/// </summary>
		private byte _LxTipoTransacao;
		/// <summary>
		/// Foreign key to the parent row. It is stored apart from _TcsObjetoAutorizacao, and
		/// neither setter updates the other field.
		/// </summary>
		private System.Guid _UidObjeto;
		private System.Guid _UidTransacao;
		/// <summary>
		/// Cache for the key value, filled lazily by the TemporaryUidTransacao getter. It is not
		/// one of the mapped columns.
		/// </summary>
		private System.Guid _TemporaryUidTransacao;
		/// <summary>
		/// Navigation reference to the parent object. CreateMetaDataMaps does not map it, and its
		/// setter runs no validation.
		/// </summary>
		private global::Beltaro.TCS0101.BO.TcsAutorizacao.TcsObjetoAutorizacao _TcsObjetoAutorizacao;

		/// <summary>
		/// Per-field visual state for the five mapped fields that have a StateRule property. These
		/// are never sent through data-contract or XML serialization and never reach the database
		/// map; changing one raises only RaisePropertyChanged.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _ClasseNomeStateRule;
		private global::Beltaro.Tools.VisualStateRule _CodTransacaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _DescTransacaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _InativoStateRule;
		private global::Beltaro.Tools.VisualStateRule _LxTipoTransacaoStateRule;
		private global::Beltaro.Tools.VisualStateRule _UidObjetoStateRule;
		private global::Beltaro.Tools.VisualStateRule _UidTransacaoStateRule;

		/// <summary>
		/// Representa a propriedade ClasseNome do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>String</dataType>
		[global::System.Xml.Serialization.XmlAttribute()][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME")][global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ClasseNome", EmitDefaultValue=true)][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()][Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Classe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)][Beltaro.Tools.BeltaroStringLength(250)]public string ClasseNome
		{
			get
			{
				return this._ClasseNome;
			}
			set
			{
				// String != compares by value, so assigning "ABC" over "ABC" returns at once with
				// no validation and no events. Null and "" count as different values, so replacing
				// one with the other does pass through validation.
				if ((this._ClasseNome != value))
				{
					// Validation runs before anything changes. If ValidateProperty throws, neither
					// notification fires and _ClasseNome keeps its old value. The attributes limit
					// the text to 250 characters and mark it required.
					this.ValidateProperty("ClasseNome", value);
					this.RaiseDataMemberChanging("ClasseNome");
					this._ClasseNome = value;
					this.RaiseDataMemberChanged("ClasseNome");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade CodTransacao do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>String</dataType>
		[global::System.Xml.Serialization.XmlAttribute()][Beltaro.Tools.BeltaroStringLength(10)][global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodTransacao", EmitDefaultValue=true)][Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO]")][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO")][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]public string CodTransacao
		{
			get
			{
				return this._CodTransacao;
			}
			set
			{
				if ((this._CodTransacao != value))
				{
					// Limited to 10 characters by BeltaroStringLength and required; the order
					// validate, changing, assign, changed is the same one every mapped setter
					// keeps.
					this.ValidateProperty("CodTransacao", value);
					this.RaiseDataMemberChanging("CodTransacao");
					this._CodTransacao = value;
					this.RaiseDataMemberChanged("CodTransacao");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade DescTransacao do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>String</dataType>
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO")][global::System.Xml.Serialization.XmlAttribute()][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescTransacao", EmitDefaultValue=true)][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Descrição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)][Beltaro.Tools.BeltaroStringLength(60)]public string DescTransacao
		{
			get
			{
				return this._DescTransacao;
			}
			set
			{
				// Same guarded sequence as the other mapped setters. The attributes limit this one
				// to 60 characters and mark it required.
				if ((this._DescTransacao != value))
				{
					this.ValidateProperty("DescTransacao", value);
					this.RaiseDataMemberChanging("DescTransacao");
					this._DescTransacao = value;
					this.RaiseDataMemberChanged("DescTransacao");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade Inativo do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>Boolean</dataType>
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)][global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)][Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.INATIVO]")][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.INATIVO")][global::System.Xml.Serialization.XmlAttribute()][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// A bool compares by value, so setting true on a field that already holds true
				// raises nothing. Only a real toggle from false to true, or back, is validated and
				// announced.
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade LxTipoTransacao do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>Byte</dataType>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTipoTransacao", EmitDefaultValue=true)][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO")][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Transação", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)][global::System.Xml.Serialization.XmlAttribute()][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = true)][Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO]")]public byte LxTipoTransacao
		{
			get
			{
				return this._LxTipoTransacao;
			}
			set
			{
				// Because the guard compares against the stored byte, setting 0 on a new entity
				// whose field already holds 0 skips ValidateProperty and both events. A default
				// value therefore only meets validation when it replaces some other value. Unlike
				// the other mapped properties, this one's required attribute sets ForceAlways to
				// true.
				if ((this._LxTipoTransacao != value))
				{
					this.ValidateProperty("LxTipoTransacao", value);
					this.RaiseDataMemberChanging("LxTipoTransacao");
					this._LxTipoTransacao = value;
					this.RaiseDataMemberChanged("LxTipoTransacao");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade UidObjeto do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>Guid</dataType>
		[global::System.Xml.Serialization.XmlAttribute()][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Uid Objeto", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)][Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO")][global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UidObjeto", EmitDefaultValue=true)]public System.Guid UidObjeto
		{
			get
			{
				return this._UidObjeto;
			}
			set
			{
				// Only the key changes here. _TcsObjetoAutorizacao keeps whatever object it held
				// before, whether or not that object's UidObjeto equals the new value.
				if ((this._UidObjeto != value))
				{
					this.ValidateProperty("UidObjeto", value);
					this.RaiseDataMemberChanging("UidObjeto");
					this._UidObjeto = value;
					this.RaiseDataMemberChanged("UidObjeto");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade UidTransacao do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>True</isPk>
		/// <dataType>Guid</dataType>
		[global::System.Xml.Serialization.XmlAttribute()][global::System.ComponentModel.DataAnnotations.KeyAttribute()][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Uid Transacao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)][Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)][Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")][global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()][Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO")][global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UidTransacao", EmitDefaultValue=true)]public System.Guid UidTransacao
		{
			get
			{
				return this._UidTransacao;
			}
			set
			{
				// This is the entity key: it carries the Key attribute and is mapped with IsKey
				// true. Once TemporaryUidTransacao holds a value the ObjectExtension helper does
				// not treat as empty, changing UidTransacao here does not update that cached
				// value.
				if ((this._UidTransacao != value))
				{
					this.ValidateProperty("UidTransacao", value);
					this.RaiseDataMemberChanging("UidTransacao");
					this._UidTransacao = value;
					this.RaiseDataMemberChanged("UidTransacao");
				}
			}
		}

		/// <summary>
		/// Representa a propriedade TemporaryUidTransacao do objeto TcsTransacaoAutorizacaoChild.
		/// </summary>
		/// <isPk>False</isPk>
		/// <dataType>Guid</dataType>
		/// <remark>
		/// Propriedade que guarda o valor da UidTransacao. Utilizada quando a integridade dos dados
		/// esta sendo mantida por código, e o valor da UidTransacao é especializado,
		/// após gravação, conforme o relacionamento.
		/// </remark>
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Uid Transacao (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)][global::System.Xml.Serialization.XmlAttribute()][global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]public System.Guid TemporaryUidTransacao
		{
			get
			{
				// Lazy fill. When ObjectExtension.IsNullOrEmpty reports the cached field as empty,
				// the getter copies the current UidTransacao into it and keeps the copy. For
				// example, a read after OnAfterAdd stores the new key, and a later change to
				// UidTransacao leaves that stored copy in place.
				if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryUidTransacao)) { this._TemporaryUidTransacao = this.UidTransacao; }
				return this._TemporaryUidTransacao;
			}
			set
			{
				// The setter stores the value directly, with no ValidateProperty call and no
				// change notification. The value is serialized under the data-member name
				// EntityKeyLocalRelation rather than the property name, and it is not marked as
				// required.
				if ((this._TemporaryUidTransacao != value))	this._TemporaryUidTransacao = value;
			}
		}

		/// <isPk>False</isPk>
		[global::System.Xml.Serialization.XmlAttribute()][global::System.ServiceModel.DomainServices.Server.IncludeAttribute()][global::System.Xml.Serialization.XmlIgnoreAttribute()][global::System.Xml.Serialization.SoapIgnoreAttribute()][global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsObjetoAutorizacao_TcsTransacaoAutorizacaoChild", "UidObjeto", "UidObjeto", IsForeignKey = true)][global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)][global::System.Runtime.Serialization.DataMemberAttribute(Name="TcsObjetoAutorizacao", EmitDefaultValue=true)]public global::Beltaro.TCS0101.BO.TcsAutorizacao.TcsObjetoAutorizacao TcsObjetoAutorizacao
		{
			get
			{
				return this._TcsObjetoAutorizacao;
			}
			set
			{
				// Unlike the mapped setters, this one skips ValidateProperty and the changing
				// event. On a change it raises only RaisePropertyChanged.
				if ((this._TcsObjetoAutorizacao != value))
				{
					this._TcsObjetoAutorizacao = value;
					// Setting the navigation object also leaves UidObjeto unchanged. The two are
					// kept in step only through the association declared on the property.
					this.RaisePropertyChanged("TcsObjetoAutorizacao");
				}
			}
		}

		/// <summary>
		/// Builds the mapping used by the base Entity class. It starts from the list returned by
		/// the base implementation and finds or creates the entry for
		/// TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO. It then appends one property map per
		/// mapped property and returns that same list.
		/// </summary>
		public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> lstMetaData = base.CreateMetaDataMaps();
			// If several entries share the qualified name, FirstOrDefault picks the first. If none
			// does, it yields null, which sends control into the creation branch below.
			global::Beltaro.Data.EdmEntityMetaData mappingTCS_TRANSACAO_AUTORIZACAO = lstMetaData.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO").FirstOrDefault();
			if (mappingTCS_TRANSACAO_AUTORIZACAO == null)
			{
				mappingTCS_TRANSACAO_AUTORIZACAO = new global::Beltaro.Data.EdmEntityMetaData()
				{
					// New entries are built with CheckExistence false and the generated
					// TCS_TRANSACAO_AUTORIZACAO type as their EDM type. They are added to the
					// list, so the appends below always have a target.
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_TRANSACAO_AUTORIZACAO),
					QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO"
				};
				lstMetaData.Add(mappingTCS_TRANSACAO_AUTORIZACAO);
			}
	
			// Property maps are appended, not replaced. If the base list already held this entry
			// with maps, these seven are added after them. TemporaryUidTransacao,
			// TcsObjetoAutorizacao and the StateRule properties get no map, so they are never read
			// from or written to a column.
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="Inativo", Target = "INATIVO", IsKey = false , IsFK = false , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="ClasseNome", Target = "CLASSE_NOME", IsKey = false , IsFK = false , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="CodTransacao", Target = "COD_TRANSACAO", IsKey = false , IsFK = false , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			// The only map with IsKey true, matching the Key attribute on UidTransacao and the
			// PrimaryKeys value in the class attribute.
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="UidTransacao", Target = "UID_TRANSACAO", TargetKeyName = @"", IsKey = true , IsFK = false , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="DescTransacao", Target = "DESC_TRANSACAO", IsKey = false , IsFK = false , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="LxTipoTransacao", Target = "LX_TIPO_TRANSACAO", IsKey = false , IsFK = false , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			// The only foreign-key map. Unlike the other six, it names the parent set
			// TCS_OBJETO_AUTORIZACAO and the relation property TCS_OBJETO_AUTORIZACAO. UidObjeto
			// is thus tied to UID_OBJETO through that relation, the same path the FilterDataKey on
			// UidObjeto uses.
			mappingTCS_TRANSACAO_AUTORIZACAO.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source ="UidObjeto", Target = "UID_OBJETO", TargetKeyName = @"", IsKey = false , IsFK = true , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO", RelationPropertyName = "TCS_OBJETO_AUTORIZACAO" });
	
	
			// The returned list is the one obtained from the base call, now holding this entity's
			// entry and its maps.
			return lstMetaData;
		}

		/// <summary>
		/// Gives a newly added row its key. The value goes through the UidTransacao setter, so it
		/// is validated and raises both notifications. Any key the entity held before is
		/// overwritten by a fresh Guid.NewGuid value.
		/// </summary>
		public void OnAfterAdd()
		{
			this.UidTransacao = global::System.Guid.NewGuid();
		}

		public void OnBeforeDelete()
		{
    
		}

		/// <summary>
		/// Always returns null, and it is excluded from both XML and data-contract serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()][global::System.Runtime.Serialization.IgnoreDataMember()]public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The StateRule properties from here on share one pattern. Each skips the assignment when
		/// the value is unchanged, otherwise stores it and raises RaisePropertyChanged with its own
		/// name, without calling ValidateProperty.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()][global::System.Runtime.Serialization.IgnoreDataMember()]public global::Beltaro.Tools.VisualStateRule ClasseNomeStateRule
		{
			get
			{
				return this._ClasseNomeStateRule;
			}
			set
			{
				if ((this._ClasseNomeStateRule != value))
				{
					this._ClasseNomeStateRule = value;
					this.RaisePropertyChanged("ClasseNomeStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnore()][global::System.Runtime.Serialization.IgnoreDataMember()]public global::Beltaro.Tools.VisualStateRule CodTransacaoStateRule
		{
			get
			{
				return this._CodTransacaoStateRule;
			}
			set
			{
				if ((this._CodTransacaoStateRule != value))
				{
					this._CodTransacaoStateRule = value;
					this.RaisePropertyChanged("CodTransacaoStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnore()][global::System.Runtime.Serialization.IgnoreDataMember()]public global::Beltaro.Tools.VisualStateRule DescTransacaoStateRule
		{
			get
			{
				return this._DescTransacaoStateRule;
			}
			set
			{
				if ((this._DescTransacaoStateRule != value))
				{
					this._DescTransacaoStateRule = value;
					this.RaisePropertyChanged("DescTransacaoStateRule");
				}
			}
		}

		[global::System.Xml.Serialization.XmlIgnore()][global::System.Runtime.Serialization.IgnoreDataMember()]public global::Beltaro.Tools.VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if ((this._InativoStateRule != value))
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		[global::System.Runtime.Serialization.IgnoreDataMember(),global::System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule LxTipoTransacaoStateRule
		{
			get
			{
				return this._LxTipoTransacaoStateRule;
			}
			set
			{
				if ((this._LxTipoTransacaoStateRule != value))
				{
					this._LxTipoTransacaoStateRule = value;
					this.RaisePropertyChanged("LxTipoTransacaoStateRule");
				}
			}
		}
	
		/// <summary>
		/// Returns the string-to-string dictionary produced by the TipoTransacao domain's
		/// GetValues, which is the domain named in LxTipoTransacao's DomainName setting. Each call
		/// delegates anew, and the entity stores no copy.
		/// </summary>
		public global::System.Collections.Generic.Dictionary<string, string> GetLxTipoTransacaoValues()
		{
			return global::Beltaro.TCS0101.BO.Domains.TipoTransacao.GetValues();
		}

		[global::System.Runtime.Serialization.IgnoreDataMember(),global::System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule UidObjetoStateRule
		{
			get
			{
				return this._UidObjetoStateRule;
			}
			set
			{
				if ((this._UidObjetoStateRule != value))
				{
					this._UidObjetoStateRule = value;
					this.RaisePropertyChanged("UidObjetoStateRule");
				}
			}
		}

		[global::System.Runtime.Serialization.IgnoreDataMember(),global::System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule UidTransacaoStateRule
		{
			get
			{
				return this._UidTransacaoStateRule;
			}
			set
			{
				// Same pattern as the other StateRule setters. Changing this rule leaves the
				// UidTransacao key and TemporaryUidTransacao untouched.
				if ((this._UidTransacaoStateRule != value))
				{
					this._UidTransacaoStateRule = value;
					this.RaisePropertyChanged("UidTransacaoStateRule");
				}
			}
		}
	}
}
