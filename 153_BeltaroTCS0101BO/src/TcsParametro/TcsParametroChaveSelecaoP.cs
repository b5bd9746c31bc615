/*
 * Defines a serializable entity for one selection-key row: a text key, its own integer key, a
 * foreign key to a parameter value row and a table Guid. Each data property setter ignores
 * unchanged values; otherwise it validates, raises a changing notification, stores the value and
 * raises a changed notification, all through the Entity base. CreateMetaDataMaps adds the mappings
 * from these properties to the TCS_PARAMETRO_CHAVE_SELECAO columns to the list the base builds,
 * marking the key and the foreign key. OnAfterAdd assigns a fresh positive key through the same
 * setter, and the temporary key takes that key when it is read while empty. The four
 * VisualStateRule properties stay out of serialization and raise only property-changed events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsParametro
{
/// <summary>
/// In the class-level FunctionalPoint string, TemporaryKeyName names IdParametroChaveSelecao, which
/// pairs with TemporaryIdParametroChaveSelecao below, and Entities lists this table and
/// TCS_PARAMETRO_VALOR with their key properties.
/// </summary>
[FunctionalPoint("ClassDescription[ ];DisplayName[Condição];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametroChaveSelecaoP];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParametroChaveSelecao];ReadOnly[false];Entities[TCS_PARAMETRO_CHAVE_SELECAO:IdParametroChaveSelecao|TCS_PARAMETRO_VALOR:IdParametroValor];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO_CHAVE_SELECAO];EdmParentEntityName[];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "TcsParametroChaveSelecaoP")]
[BeltaroPublicationView(PrimaryKeys = "TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
[Serializable]
public class TcsParametroChaveSelecaoP : Entity
{
    /// <summary>
    /// Backing fields for the data properties; outside their setters, only the temporary-key getter
    /// writes one of them, when it seeds the temporary key.
    /// </summary>
    private string _ChaveSelecao;
    private int _IdParametroChaveSelecao;
    private int _IdParametroValor;
    private Guid _UidTabela;
    private int _TemporaryIdParametroChaveSelecao;
	/// <summary>
	/// Backing fields for the per-property visual rules exposed at the end of the class.
	/// </summary>
	private VisualStateRule _ChaveSelecaoStateRule;
	private VisualStateRule _IdParametroChaveSelecaoStateRule;
	private VisualStateRule _IdParametroValorStateRule;
	private VisualStateRule _UidTabelaStateRule;

    /// <summary>
    /// Valor armazenado na chave de seleção..
    /// </summary>
    /// <Comment>Valor armazenado na chave de seleção..</Comment>
	[DataMember(EmitDefaultValue = true, Name = "ChaveSelecao")]
	[Display(Name = "Chave Selecao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.CHAVE_SELECAO")]
	[BeltaroStringLength(250)]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.CHAVE_SELECAO]")]
	public string ChaveSelecao
	{
		get
		{
			return _ChaveSelecao;
		}
		set
		{
			// Equal values return early, so assigning the same text again neither validates nor
			// notifies; string != compares contents, so a different string instance with the same
			// text also counts as unchanged.
			if (_ChaveSelecao != value)
			{
				// Validation runs first, so the field is written only after ValidateProperty
				// returns; the changing event then fires while the old value is still stored, and
				// the changed event fires once the new value is in place.
				ValidateProperty("ChaveSelecao", value);
				RaiseDataMemberChanging("ChaveSelecao");
				_ChaveSelecao = value;
				RaiseDataMemberChanged("ChaveSelecao");
			}
		}
	}

    /// <summary>
    /// Identificador único do tipo da parâmetro..
    /// </summary>
    /// <Comment>Identificador único do parâmetro..</Comment>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdParametroChaveSelecao")]
	[Display(Name = "Id Parametro Chave Selecao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[Key]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO")]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.ID_PARAMETRO_CHAVE_SELECAO]")]
	public int IdParametroChaveSelecao
	{
		get
		{
			return _IdParametroChaveSelecao;
		}
		set
		{
			// A new entity holds 0 here until OnAfterAdd or a caller sets it; changes follow the
			// same compare, validate, notify order as ChaveSelecao.
			if (_IdParametroChaveSelecao != value)
			{
				ValidateProperty("IdParametroChaveSelecao", value);
				RaiseDataMemberChanging("IdParametroChaveSelecao");
				_IdParametroChaveSelecao = value;
				RaiseDataMemberChanged("IdParametroChaveSelecao");
			}
		}
	}

    /// <summary>
    /// Chave estrangeira para o parametro valor..
    /// </summary>
    /// <Comment>Chave estrangeira para o parametro valor..</Comment>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdParametroValor")]
	[Display(Name = "Id Parametro Valor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR")]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.TCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR]")]
	public int IdParametroValor
	{
		get
		{
			return _IdParametroValor;
		}
		set
		{
			// Same sequence as ChaveSelecao; CreateMetaDataMaps maps this value as the foreign key
			// ID_PARAMETRO_VALOR on the TCS_PARAMETRO_VALOR set.
			if (_IdParametroValor != value)
			{
				ValidateProperty("IdParametroValor", value);
				RaiseDataMemberChanging("IdParametroValor");
				_IdParametroValor = value;
				RaiseDataMemberChanged("IdParametroValor");
			}
		}
	}

    /// <summary>
    /// Uid tabela.
    /// Identificador da tabela na qual podemos procurar o rótulo e os valores disponíveis para seleção correlacionados com essa condição a partir de um conjunto de informações informado pelo usuário.
    /// </summary>
    /// <Comment>Contém o Uid da tabela.</Comment>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidTabela")]
	[Display(Name = "Uid Tabela", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA")]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_CHAVE_SELECAO.UID_TABELA]")]
	public Guid UidTabela
	{
		get
		{
			return _UidTabela;
		}
		set
		{
			// Guid equality compares all 16 bytes, so only a different identifier triggers
			// validation and notifications; the field stays Guid.Empty until it is set.
			if (_UidTabela != value)
			{
				ValidateProperty("UidTabela", value);
				RaiseDataMemberChanging("UidTabela");
				_UidTabela = value;
				RaiseDataMemberChanged("UidTabela");
			}
		}
	}

    /// <summary>
    /// Identificador temporário da condição.
    /// </summary>
    /// <Comment>Identificador do relacionamento.</Comment>
	[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
	[Display(Name = "Id Parametro Chave Selecao (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[XmlAttribute]
	public int TemporaryIdParametroChaveSelecao
	{
		get
		{
			// When IsNullOrEmpty reports the temporary key as empty, it is seeded from the current
			// persistent key, so a first read after OnAfterAdd returns the generated key; once it
			// holds a value IsNullOrEmpty does not treat as empty, later changes to
			// IdParametroChaveSelecao are no longer copied here.
			if (_TemporaryIdParametroChaveSelecao.IsNullOrEmpty())
				_TemporaryIdParametroChaveSelecao = this._IdParametroChaveSelecao;

			return _TemporaryIdParametroChaveSelecao;
		}
		set
		{
			// Unlike the data properties, this setter does no validation and raises no
			// notifications; the value travels in the data contract under the name
			// EntityKeyLocalRelation.
			if (_TemporaryIdParametroChaveSelecao != value)
				_TemporaryIdParametroChaveSelecao = value;
		}
	}

	/// <summary>
	/// Create a new meta data map for edm entities..
	/// </summary>
	/// <returns>List of EdmEntityMetaData.</returns>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
#region Map Create started at: 12/02/2014 15:51:18
		// The base list is extended rather than replaced, so any maps the base already built stay
		// in the returned list.
		var result = base.CreateMetaDataMaps();

		//Entity 'TCS_PARAMETRO_CHAVE_SELECAO'
		var entityMetaDataTcs_Parametro_Chave_Selecao = result.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO_CHAVE_SELECAO").FirstOrDefault();

		// A new entry is created only when the base list has none for this qualified set name, so
		// no second entry is added for the same set; the new entry gets CheckExistence set to
		// false.
		if (entityMetaDataTcs_Parametro_Chave_Selecao == null)
		{
			entityMetaDataTcs_Parametro_Chave_Selecao = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(TCS_PARAMETRO_CHAVE_SELECAO), QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_CHAVE_SELECAO" };
			result.Add(entityMetaDataTcs_Parametro_Chave_Selecao);
		}

		// Each map pairs a property name (Source) with a column (Target);
		// TemporaryIdParametroChaveSelecao and the state rules get no map.
		entityMetaDataTcs_Parametro_Chave_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTabela", Target = "UID_TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_CHAVE_SELECAO", RelationPropertyName = "TCS_PARAMETRO_CHAVE_SELECAO" });
		entityMetaDataTcs_Parametro_Chave_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveSelecao", Target = "CHAVE_SELECAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_CHAVE_SELECAO", RelationPropertyName = "TCS_PARAMETRO_CHAVE_SELECAO" });
		// This is the only map flagged IsKey, matching the [Key] attribute on
		// IdParametroChaveSelecao.
		entityMetaDataTcs_Parametro_Chave_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdParametroChaveSelecao", Target = "ID_PARAMETRO_CHAVE_SELECAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_CHAVE_SELECAO", RelationPropertyName = "TCS_PARAMETRO_CHAVE_SELECAO" });
		// The foreign-key map names the parent set TCS0101.TCS_PARAMETRO_VALOR and the relation
		// TCS_PARAMETRO_VALOR instead of this entity's own set.
		entityMetaDataTcs_Parametro_Chave_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdParametroValor", Target = "ID_PARAMETRO_VALOR", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_VALOR", RelationPropertyName = "TCS_PARAMETRO_VALOR" });
#endregion
		return result;
	}
	
	public void OnAfterAdd()
	{
		// The key comes from the first four bytes of a new Guid read as an Int32, with the
		// sign bit masked off. For example, a read of -305419896 is stored as 1842063752.
		// The setter validates the key and notifies.
		this.IdParametroChaveSelecao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
	}

	public void OnBeforeDelete()
	{
	}

	#region IBeltaroDataObject Members

	/// <summary>
	/// Object implementation for the BusinessControl.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public IBusinessContextControl BusinessControl
	{
		// Always returns null, so this entity supplies no business context control.
		get
		{
			return (null);
		}
	}

	/// <summary>
	/// All four state-rule properties follow one pattern: XmlIgnore and IgnoreDataMember keep them
	/// out of XML and data-contract serialization, assigning the same value returns early, and a
	/// change raises RaisePropertyChanged with no validation and no data-member events.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public VisualStateRule ChaveSelecaoStateRule
	{
		get
		{
			return _ChaveSelecaoStateRule;
		}
		set
		{
			if (_ChaveSelecaoStateRule == value)
				return;
			
			_ChaveSelecaoStateRule = value;

			RaisePropertyChanged("ChaveSelecaoStateRule");
		}
	}

	/// <summary>
	/// Visual rule for the IdParametroChaveSelecao field, same pattern as ChaveSelecaoStateRule.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public VisualStateRule IdParametroChaveSelecaoStateRule
	{
		get
		{
			return _IdParametroChaveSelecaoStateRule;
		}
		set
		{
			if (_IdParametroChaveSelecaoStateRule == value)
				return;
			
			_IdParametroChaveSelecaoStateRule = value;

			RaisePropertyChanged("IdParametroChaveSelecaoStateRule");
		}
	}

	/// <summary>
	/// Visual rule for the IdParametroValor field, same pattern as ChaveSelecaoStateRule.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public VisualStateRule IdParametroValorStateRule
	{
		get
		{
			return _IdParametroValorStateRule;
		}
		set
		{
			if (_IdParametroValorStateRule == value)
				return;
			
			_IdParametroValorStateRule = value;

			RaisePropertyChanged("IdParametroValorStateRule");
		}
	}

	/// <summary>
	/// Visual rule for the UidTabela field, same pattern as ChaveSelecaoStateRule.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public VisualStateRule UidTabelaStateRule
	{
		get
		{
			return _UidTabelaStateRule;
		}
		set
		{
			if (_UidTabelaStateRule == value)
				return;
			
			_UidTabelaStateRule = value;

			RaisePropertyChanged("UidTabelaStateRule");
		}
	}
	
	#endregion IBeltaroDataObject Interface
}
}
