/*
 * Holds one attribute row of the LJV_ATENDIMENTO_ATRIBUTO table: a type code and a string value,
 * tied through IdAtendimento to a parent LjvAtendimento. Each scalar setter skips unchanged
 * values, validates, then writes the field between changing and changed notifications. LoadParent
 * turns the current IdAtendimento into a serialized one-condition search and takes the first
 * parent the domain service returns, so IdAtendimento must be set first. CreateMetaDataMaps adds
 * property-to-column maps for the four stored properties to the base list, marking the key and the
 * foreign key. TemporaryIdAtendimentoAtributo copies the real key on first read if it is still
 * unset.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;

    using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Runtime.Serialization;


/// <summary>
/// The primary key, TemporaryKeyName and entity names in these attributes name properties and
/// columns as plain text, so renaming IdAtendimentoAtributo or the table means editing these
/// strings as well as the code.
/// </summary>
[Serializable]
[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO_ATRIBUTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoAtributo];ReadOnly[false];Entities[LJV_ATENDIMENTO_ATRIBUTO:IdAtendimentoAtributo];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ATRIBUTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ATRIBUTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
[DataContract(IsReference = false, Name = "Etl08_LjvAtendimentoAtributo")]
public class Etl08_LjvAtendimentoAtributo : Beltaro.Data.Entity
{
    private System.Guid _IdAtendimento;
    private System.Guid _IdAtendimentoAtributo;
    private System.Byte _LxTipoValor;
    private System.String _ValorAtributo;
    private System.Guid _TemporaryIdAtendimentoAtributo;
    /// <summary>
    /// Parent reference, filled by LoadParent or set directly; changing IdAtendimento does not
    /// clear or reload it, so the two can disagree until LoadParent runs again.
    /// </summary>
    private LjvAtendimento _LjvAtendimento;

    /// <summary>
    /// Load the parent object
    /// </summary>
    public void LoadParent(LjvEtlAtendimentoDomainService context)
    {
        // Search Expressions
        List<EntitySearch> entitySearch = new List<EntitySearch>();
        // The three expressions are added as field, operator, value, forming the single condition
        // IdAtendimento == this row's IdAtendimento against LjvAtendimento.
        EntitySearch entitySearchEntity = new EntitySearch("LjvAtendimento");
        entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
        entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        entitySearchEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimento));
        entitySearch.Add(entitySearchEntity);
        // The domain service query takes the search as a string, so the one-element list is
        // serialized before the call.
        String searchExpression = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        // Select passes rows through unchanged and FirstOrDefault keeps only the first match; when
        // no parent has this IdAtendimento, LjvAtendimento becomes null and no error is raised.
        LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(searchExpression, "").Select(r => r).FirstOrDefault();
    }

	/// <summary>
	/// Gets a list of Entities present in the entity tree.
	/// </summary>
	public virtual List<Object> GetFlatEntities()
	{
		// This entity has no child collections, so the flat list holds exactly one element, the
		// entity itself.
		List<Object> container = new List<Object> { this };
		return container;
	}

	/// <summary>
	/// Reset entity details to IsNull
	/// </summary>
	public virtual void ResetDetails()
		{
			}

	///<Summary>
	///id_atendimento
	///</Summary>
	[Beltaro.Tools.FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ATRIBUTO.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.LJV_ATENDIMENTO.ID_ATENDIMENTO", LookUpInfo = "", IsSuggestion = false) ]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(ResourceType = null, Order = 8, Name = "Id Atendimento",  Description = "",AutoGenerateField=false,GroupName="")]
    [DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
    [RoundtripOriginalAttribute()]
    public System.Guid IdAtendimento
    {
        get
        {
            return _IdAtendimento;
        }
		set
        {
            // The equality guard means assigning the current Guid again triggers no validation and
            // no notifications.
            if (this._IdAtendimento != (value))
            {
                // Validation runs before any event or write, so if it throws, the field and
                // listeners are left as they were.
                this.ValidateProperty("IdAtendimento", value);
                // Changing is raised before the write and Changed after it, so listeners see the
                // old value first and then the new one.
                this.RaiseDataMemberChanging("IdAtendimento");
                this._IdAtendimento = value;
                this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
    }

	///<Summary>
	///id_atendimento_atributo
	///</Summary>
	[Beltaro.Tools.FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO_ATRIBUTO];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO_ATRIBUTO", LookUpInfo = "", IsSuggestion = false) ]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(ResourceType = null, Order = 1, Name = "Id Atendimento Atributo",  Description = "",AutoGenerateField=false,GroupName="")]
    [DataMember(IsRequired = true, Name = "IdAtendimentoAtributo", EmitDefaultValue = true)]
    [KeyAttribute()]
    [RoundtripOriginalAttribute()]
    public System.Guid IdAtendimentoAtributo
    {
        get
        {
            return _IdAtendimentoAtributo;
        }
		set
        {
            // This is the key property marked with KeyAttribute, and CreateMetaDataMaps maps it
            // with IsKey = true; TemporaryIdAtendimentoAtributo copies it on first read.
            if (this._IdAtendimentoAtributo != (value))
            {
                this.ValidateProperty("IdAtendimentoAtributo", value);
                this.RaiseDataMemberChanging("IdAtendimentoAtributo");
                this._IdAtendimentoAtributo = value;
                this.RaiseDataMemberChanged("IdAtendimentoAtributo");
                }
            }
    }

	///<Summary>
	///lx_tipo_valor
	///</Summary>
	[Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ATRIBUTO.LX_TIPO_VALOR];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.LX_TIPO_VALOR", LookUpInfo = "", IsSuggestion = false) ]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(ResourceType = null, Order = 2, Name = "Lx Tipo Valor",  Description = "",AutoGenerateField=true,GroupName="")]
    [DataMember(IsRequired = true, Name = "LxTipoValor", EmitDefaultValue = true)]
    [RoundtripOriginalAttribute()]
    public System.Byte LxTipoValor
    {
        get
        {
            return _LxTipoValor;
        }
		set
        {
            // Byte limits the code to 0 to 255, which fits the Precision[3:0] declared for the
            // column.
            if (this._LxTipoValor != (value))
            {
                this.ValidateProperty("LxTipoValor", value);
                this.RaiseDataMemberChanging("LxTipoValor");
                this._LxTipoValor = value;
                this.RaiseDataMemberChanged("LxTipoValor");
                }
            }
    }

	///<Summary>
	///valor_atributo
	///</Summary>
	[Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ATRIBUTO.VALOR_ATRIBUTO];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.VALOR_ATRIBUTO", LookUpInfo = "", IsSuggestion = false) ]
    [Beltaro.Tools.BeltaroStringLength(250)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(ResourceType = null, Order = 3, Name = "Valor Atributo",  Description = "",AutoGenerateField=true,GroupName="")]
    [DataMember(IsRequired = true, Name = "ValorAtributo", EmitDefaultValue = true)]
    [RoundtripOriginalAttribute()]
    public System.String ValorAtributo
    {
        get
        {
            return _ValorAtributo;
        }
		set
        {
            // String != compares text, not references, so setting an equal string (or null over
            // null) raises no notifications.
            if (this._ValorAtributo != (value))
            {
                this.ValidateProperty("ValorAtributo", value);
                this.RaiseDataMemberChanging("ValorAtributo");
                this._ValorAtributo = value;
                this.RaiseDataMemberChanged("ValorAtributo");
                }
            }
    }

	///<Summary>
	///Temporary key
	///</Summary>
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(ResourceType = null, Order = 1, Name = "Id Atendimento Atributo (Tmp)",  Description = "Temporary Key",AutoGenerateField=false,GroupName="")]
    [DataMember(Name = "TemporaryIdAtendimentoAtributo", EmitDefaultValue = true)]
    public System.Guid TemporaryIdAtendimentoAtributo
    {
        get
        {
			// The real key is copied only while the temporary key is unset; once copied, it stays
			// fixed. For example, reading with key G1 stores G1, and a later change of
			// IdAtendimentoAtributo to G2 still leaves the temporary key at G1.
			if (_TemporaryIdAtendimentoAtributo.IsNullOrEmpty()) _TemporaryIdAtendimentoAtributo = _IdAtendimentoAtributo;
            return _TemporaryIdAtendimentoAtributo;
        }
        set
        {
			// Unlike the mapped properties, this setter skips validation and raises no change
			// notifications.
			if (_TemporaryIdAtendimentoAtributo != (value)) _TemporaryIdAtendimentoAtributo = value;
            }
    }

	/// <summary>
	/// Property LjvAtendimento
	/// </summary>
    [Include]
    [XmlAttribute()]
    [DisplayAttribute(AutoGenerateField=false)]
    [DataMember(Name = "LjvAtendimento", EmitDefaultValue = true)]
    [XmlIgnore]
    [SoapIgnore]
    [Association("FK_LjvAtendimento_Etl08_LjvAtendimentoAtributo", "IdAtendimento", "IdAtendimento", IsForeignKey=true)]
    public LjvAtendimento LjvAtendimento
    {
        get
        {
            return _LjvAtendimento;
        }
        set
        {
			// Reference comparison decides the change; the setter raises only
			// RaisePropertyChanged, not the changing/changed pair, and does not copy the parent's
			// key into IdAtendimento.
			if (_LjvAtendimento != value)
			{
				// Changing parent reference value.
				_LjvAtendimento = value;

				// Raise property changed
                this.RaisePropertyChanged("LjvAtendimento");
            }
        }
    }


	/// <summary>
	/// Creates the mapping between Beltaro entity and real entity
	/// </summary>
	public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		// The base list may already hold an entry for this entity set, so it is looked up by
		// qualified name and reused rather than duplicated.
		var result = base.CreateMetaDataMaps();

		// Preenchendo o metaobjeto da entidade
		var metaObject = result.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ATRIBUTO").FirstOrDefault();
		// When absent, a new entry is created for LJV_ATENDIMENTO_ATRIBUTO with CheckExistence set
		// to false and added to the list before the maps are attached.
		if (metaObject == null)
		{
			metaObject = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJV_ATENDIMENTO_ATRIBUTO), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ATRIBUTO" };
			result.Add(metaObject);
		}

		// The property maps are appended to whichever entry was found or created; each pairs a
		// property name (Source) with its column name (Target).
		metaObject.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.LX_TIPO_VALOR", Source = "LxTipoValor", Target = "LX_TIPO_VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ATRIBUTO", RelationPropertyName = "LJV_ATENDIMENTO_ATRIBUTO" });
		metaObject.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.VALOR_ATRIBUTO", Source = "ValorAtributo", Target = "VALOR_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ATRIBUTO", RelationPropertyName = "LJV_ATENDIMENTO_ATRIBUTO" });
		// This is the only map with IsKey = true, matching the primary key named in the class
		// attribute and the KeyAttribute on IdAtendimentoAtributo.
		metaObject.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO_ATRIBUTO", Source = "IdAtendimentoAtributo", Target = "ID_ATENDIMENTO_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ATRIBUTO", RelationPropertyName = "LJV_ATENDIMENTO_ATRIBUTO"});
		// Unlike the other three maps, this one is qualified by the parent entity set and relation
		// LJV_ATENDIMENTO and flagged IsFK, linking IdAtendimento to the parent's ID_ATENDIMENTO.
		metaObject.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ATRIBUTO.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });

		// The returned list holds the base entries plus this entity's entry with its four maps
		// added.
		return result;
	}

    }
}
