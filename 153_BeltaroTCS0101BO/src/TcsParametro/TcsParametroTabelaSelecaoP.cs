/*
 * Defines a serializable entity for one selection-table row that links a parameter, through
 * IdParametro, to a nullable table Guid and is keyed by IdTabelaSelecao. Data property setters
 * ignore unchanged values; otherwise they validate and raise changing and changed notifications
 * around the store through the Entity base. CreateMetaDataMaps adds the column mappings for
 * TCS_PARAMETRO_TABELA_SELECAO, with the key and the foreign key to TCS_PARAMETRO. OnAfterAdd
 * generates a positive key, and the temporary key takes the current key when it is read while
 * empty. The three VisualStateRule properties stay out of serialization and raise only
 * property-changed events.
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
/// TemporaryKeyName points at IdTabelaSelecao, which pairs with TemporaryIdTabelaSelecao below, and
/// Entities names both this table and TCS_PARAMETRO.
/// </summary>
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsParametroTabelaSelecaoP];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTabelaSelecao];ReadOnly[false];Entities[TCS_PARAMETRO_TABELA_SELECAO:IdTabelaSelecao|TCS_PARAMETRO:IdParametro];SubQueryInfo[];EdmEntityName[TCS_PARAMETRO_TABELA_SELECAO];EdmParentEntityName[];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "TcsParametroTabelaSelecaoP")]
[BeltaroPublicationView(PrimaryKeys = "TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO", IsUpdatable = true, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
[Serializable]
public class TcsParametroTabelaSelecaoP : Entity
{
    /// <summary>
    /// Backing fields; outside the setters, only the temporary-key getter writes one of them, when
    /// it seeds the temporary key.
    /// </summary>
    private int _IdParametro;
    private int _IdTabelaSelecao;
    private Guid? _UidTabela;
    private int _TemporaryIdTabelaSelecao;
	private VisualStateRule _IdParametroStateRule;
	private VisualStateRule _IdTabelaSelecaoStateRule;
	private VisualStateRule _UidTabelaStateRule;

    /// <summary>
    /// Chave estrangeira para parametro.
    /// </summary>
    /// <Comment>Chave estrangeira para parametro.</Comment>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdParametro")]
	[Display(Name = "Id Parametro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.TCS_PARAMETRO.ID_PARAMETRO")]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.TCS_PARAMETRO.ID_PARAMETRO]")]
	public int IdParametro
	{
		get
		{
			return _IdParametro;
		}
		set
		{
			// Equal values return early; otherwise validation runs before the changing event and
			// the store, so the field is written only after ValidateProperty returns.
			if (_IdParametro != value)
			{
				ValidateProperty("IdParametro", value);
				RaiseDataMemberChanging("IdParametro");
				_IdParametro = value;
				RaiseDataMemberChanged("IdParametro");
			}
		}
	}

    /// <summary>
    /// Identificador unico da tabela.
    /// </summary>
    /// <Comment>Id da tabela.</Comment>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdTabelaSelecao")]
	[Display(Name = "Id Tabela Selecao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[Key]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO")]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.ID_TABELA_SELECAO]")]
	public int IdTabelaSelecao
	{
		get
		{
			return _IdTabelaSelecao;
		}
		set
		{
			// The key starts at 0 on a new entity until OnAfterAdd or a caller sets it; changes
			// follow the same compare, validate, notify order.
			if (_IdTabelaSelecao != value)
			{
				ValidateProperty("IdTabelaSelecao", value);
				RaiseDataMemberChanging("IdTabelaSelecao");
				_IdTabelaSelecao = value;
				RaiseDataMemberChanged("IdTabelaSelecao");
			}
		}
	}

    /// <summary>
    /// Uid tabela.
    /// Identificador da tabela na qual podemos procurar o rótulo e os valores disponíveis para seleção a partir de um conjunto de informações informado pelo usuário.
    /// </summary>
    /// <Comment>Contém o Uid da tabela.</Comment>
	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidTabela")]
	[Display(Name = "Uid Tabela", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PARAMETRO_TABELA_SELECAO.UID_TABELA")]
	[RoundtripOriginal]
	[XmlAttribute]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PARAMETRO_TABELA_SELECAO.UID_TABELA]")]
	public Guid? UidTabela
	{
		get
		{
			return _UidTabela;
		}
		set
		{
			// The nullable != treats two nulls as equal and null versus any Guid as different, so
			// assigning null to a fresh entity raises nothing, while clearing a stored Guid
			// validates and notifies.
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
    /// Identificador temporário da tabela.
    /// </summary>
    /// <Comment>Identificador do relacionamento.</Comment>
	[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
	[Display(Name = "Id Tabela Selecao (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Editable(true)]
	[XmlAttribute]
	public int TemporaryIdTabelaSelecao
	{
		get
		{
			// When IsNullOrEmpty reports the temporary key as empty, it is seeded from the current
			// IdTabelaSelecao, so a first read after OnAfterAdd returns the generated key; once it
			// holds a value IsNullOrEmpty does not treat as empty, later key changes are no longer
			// copied here.
			if (_TemporaryIdTabelaSelecao.IsNullOrEmpty())
				_TemporaryIdTabelaSelecao = this._IdTabelaSelecao;

			return _TemporaryIdTabelaSelecao;
		}
		set
		{
			// This setter does no validation and raises no notifications; the value is serialized
			// under the contract name EntityKeyLocalRelation.
			if (_TemporaryIdTabelaSelecao != value)
				_TemporaryIdTabelaSelecao = value;
		}
	}

	/// <summary>
	/// Create a new meta data map for edm entities..
	/// </summary>
	/// <returns>List of EdmEntityMetaData.</returns>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
#region Map Create started at: 03/12/2014 14:55:23
		// The maps are appended to the list the base returns, so entries the base already built
		// are kept.
		var result = base.CreateMetaDataMaps();

		//Entity 'TCS_PARAMETRO_TABELA_SELECAO'
		var entityMetaDataTcs_Parametro_Tabela_Selecao = result.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PARAMETRO_TABELA_SELECAO").FirstOrDefault();

		// An entry for this set is created only when the base list has none, with CheckExistence
		// false, so the set never gets a second entry here.
		if (entityMetaDataTcs_Parametro_Tabela_Selecao == null)
		{
			entityMetaDataTcs_Parametro_Tabela_Selecao = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(TCS_PARAMETRO_TABELA_SELECAO), QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_TABELA_SELECAO" };
			result.Add(entityMetaDataTcs_Parametro_Tabela_Selecao);
		}

		// UidTabela maps to UID_TABELA as a plain column; the temporary key and the state rules
		// have no map.
		entityMetaDataTcs_Parametro_Tabela_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTabela", Target = "UID_TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_TABELA_SELECAO", RelationPropertyName = "TCS_PARAMETRO_TABELA_SELECAO" });
		// The only map flagged IsKey, matching the [Key] attribute on IdTabelaSelecao.
		entityMetaDataTcs_Parametro_Tabela_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdTabelaSelecao", Target = "ID_TABELA_SELECAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO_TABELA_SELECAO", RelationPropertyName = "TCS_PARAMETRO_TABELA_SELECAO" });
		// The foreign-key map targets the parent set TCS0101.TCS_PARAMETRO and the relation
		// TCS_PARAMETRO rather than this entity's own set.
		entityMetaDataTcs_Parametro_Tabela_Selecao.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdParametro", Target = "ID_PARAMETRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PARAMETRO", RelationPropertyName = "TCS_PARAMETRO" });
#endregion
		return result;
	}
	
	public void OnAfterAdd()
	{
		// Builds a new key from the first four bytes of a new Guid, read as an Int32, with the
		// sign bit masked off. For example, bytes FF FF FF FF read as -1 and store 2147483647.
		// The assignment goes through the setter, so it is validated and raises change
		// notifications.
		this.IdTabelaSelecao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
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
		// Always returns null, so no business context control comes from this entity.
		get
		{
			return (null);
		}
	}

	/// <summary>
	/// The three state-rule properties share one pattern: they are excluded from XML and
	/// data-contract serialization, assigning the same value returns early, and a change raises
	/// RaisePropertyChanged with no validation.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public VisualStateRule IdParametroStateRule
	{
		get
		{
			return _IdParametroStateRule;
		}
		set
		{
			if (_IdParametroStateRule == value)
				return;
			
			_IdParametroStateRule = value;

			RaisePropertyChanged("IdParametroStateRule");
		}
	}

	/// <summary>
	/// Visual rule for the IdTabelaSelecao field, same pattern as IdParametroStateRule.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public VisualStateRule IdTabelaSelecaoStateRule
	{
		get
		{
			return _IdTabelaSelecaoStateRule;
		}
		set
		{
			if (_IdTabelaSelecaoStateRule == value)
				return;
			
			_IdTabelaSelecaoStateRule = value;

			RaisePropertyChanged("IdTabelaSelecaoStateRule");
		}
	}

	/// <summary>
	/// Visual rule for the UidTabela field, same pattern as IdParametroStateRule.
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
