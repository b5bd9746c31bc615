/*
 * Represents one row of LJV_ECF_REDUCAO_GERENCIAL as a bindable entity with a counter, a
 * description, a byte sequence, its own Guid key and a Guid link to a parent LjvEcfReducao. Each
 * column property setter does nothing when the value is unchanged; otherwise it validates, raises
 * a changing notice, stores the value and raises a changed notice. LoadParent turns IdEcfReducao
 * into a serialized search, runs it through the domain service and stores the first match in the
 * LjvEcfReducao association. TemporaryIdReducaoGerencial falls back to the real key while it is
 * empty. CreateMetaDataMaps extends the base metadata with a map that ties each of the five column
 * properties to its physical column.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlEcfReducao 
{
    /// <summary>
    /// Class tipo Entidade de negócio LjvEcfReducaoGerencial
    /// <para>Usado para representar um registro na tabela [LJV_ECF_REDUCAO_GERENCIAL]</para>
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = @"LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoGerencial];ReadOnly[false];Entities[LJV_ECF_REDUCAO_GERENCIAL:IdReducaoGerencial];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_GERENCIAL_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_GERENCIAL];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvEcfReducaoGerencial")]
    public class LjvEcfReducaoGerencial : Beltaro.Data.Entity
    {
    /// <summary>
    /// Creates new instance of the entity LjvEcfReducaoGerencial
    /// </summary>
    public LjvEcfReducaoGerencial() : base()
    {
    }

    /// <summary>
    /// Creates a method that loads the Parent Reference
    /// </summary>
    public void LoadParent(LjvEtlEcfReducaoDomainService context)
    {
        // The single EntitySearch holds three expressions, a field, an operator and a value, which
        // together express the condition parent IdEcfReducao == this entity's IdEcfReducao.
        var entitySearchList = new List<EntitySearch>();
        var LjvEcfReducaoEntitySearch = new EntitySearch("LjvEcfReducao");
        LjvEcfReducaoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfReducao"));
        LjvEcfReducaoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        // The value is whatever IdEcfReducao holds when LoadParent is called, so the key must be
        // set before the parent is loaded; an unset Guid is still sent as the search value.
        LjvEcfReducaoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEcfReducao));
        entitySearchList.Add(LjvEcfReducaoEntitySearch);
        // The domain service method takes the search as a string, so the list is serialized first;
        // the second argument passed to the service is an empty string.
        var LjvEcfReducaoSerializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        // FirstOrDefault leaves LjvEcfReducao null when no parent matches, and it replaces any
        // reference loaded earlier; the association setter only raises its notice when the
        // reference actually differs.
        LjvEcfReducao = context
                                .GetLjvEcfReducaoByEntitySearchNoAssociations(LjvEcfReducaoSerializedEntity, string.Empty)
                                .Select(e => e)
                                .FirstOrDefault();
    }
    /// <summary>
    /// Returns a list with all relations of an object
    /// </summary>
    public virtual List<object> GetFlatEntities()
    {
    // The returned list holds only this instance, so the loaded LjvEcfReducao parent is not part
    // of the flattened result; derived classes can override to add related objects.
    var flatFormEntities = new List<object> { this };
        return flatFormEntities;
    }
    /// <summary>
    /// Reset all details of graph
    /// </summary>
    public virtual void ResetDetails()
    {
    }

    #region EXTENDED INICIO

    #endregion EXTENDED FIM

	/// <summary>
	/// Backing fields for the column properties; they are written only through the setters below,
	/// except where TemporaryIdReducaoGerencial fills its own field lazily.
	/// </summary>
	private int _ContadorGerencial;
	private string _DescGerencial;
	private global::System.Guid _IdEcfReducao;
	private global::System.Guid _IdReducaoGerencial;
	/// <summary>
	/// Stored as a byte, so the sequence is limited to 0 through 255 even though its metadata
	/// declares a precision of 3 digits.
	/// </summary>
	private byte _SeqGerencial;
	/// <summary>
	/// Stays empty until first read or set; the getter then copies the current _IdReducaoGerencial
	/// into it.
	/// </summary>
	private global::System.Guid _TemporaryIdReducaoGerencial;
	/// <summary>
	/// Parent reference filled by LoadParent or by assignment; it is not kept in step with
	/// _IdEcfReducao, so changing the Guid leaves this reference as it was.
	/// </summary>
	private LjvEcfReducao _LjvEcfReducao;
	
	#region Partial Methods
	
	#endregion
	#region Properties
	#region Class

    /// <summary>
    /// Atributo físico: CONTADOR_GERENCIAL
    /// <para>Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO_GERENCIAL</para>
    /// </summary>
    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_GERENCIAL.CONTADOR_GERENCIAL];IsMeasure[false]")]
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ContadorGerencial")]
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.CONTADOR_GERENCIAL")]
    [DisplayAttribute(Name = @"Contador Gerencial", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 1, ResourceType = null)]
    [RoundtripOriginal()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public int ContadorGerencial
    {
        get
        {
            return this._ContadorGerencial;
        }
        set
        {
            // An equal value returns without validating or notifying; otherwise validation comes
            // first, and the changing notice is raised while the field still holds the old value,
            // before the new value is stored and the changed notice follows.
            if ((this._ContadorGerencial != value))
            {
                this.ValidateProperty("ContadorGerencial", value);
                this.RaiseDataMemberChanging("ContadorGerencial");
                this._ContadorGerencial = value;
                this.RaiseDataMemberChanged("ContadorGerencial");
            }
        }
    }
    
    /// <summary>
    /// Atributo físico: DESC_GERENCIAL
    /// <para>Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO_GERENCIAL</para>
    /// </summary>
    [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_GERENCIAL.DESC_GERENCIAL];IsMeasure[false]")]
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescGerencial")]
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.DESC_GERENCIAL")]
    [DisplayAttribute(Name = @"Desc Gerencial", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 2, ResourceType = null)]
    [BeltaroStringLength(60)]
    [RoundtripOriginal()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public string DescGerencial
    {
        get
        {
            return this._DescGerencial;
        }
        set
        {
            // String inequality compares content, so assigning the same text again, or null over
            // null, raises no validation and no notices.
            if ((this._DescGerencial != value))
            {
                // The value is checked against BeltaroStringLength(60), which matches the
                // 60-character precision of DESC_GERENCIAL.
                this.ValidateProperty("DescGerencial", value);
                this.RaiseDataMemberChanging("DescGerencial");
                this._DescGerencial = value;
                this.RaiseDataMemberChanged("DescGerencial");
            }
        }
    }
    
    /// <summary>
    /// Atributo físico: ID_ECF_REDUCAO
    /// <para>Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO_GERENCIAL</para>
    /// </summary>
    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_GERENCIAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdEcfReducao")]
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO")]
    [DisplayAttribute(Name = @"Id Ecf Reducao", Description = @"", AutoGenerateField = false, GroupName = @"", Order = 9, ResourceType = null)]
    [RoundtripOriginal()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public global::System.Guid IdEcfReducao
    {
        get
        {
            return this._IdEcfReducao;
        }
        set
        {
            // Changing this foreign key does not reload or clear LjvEcfReducao; LoadParent has to
            // be called again to fetch the matching parent.
            if ((this._IdEcfReducao != value))
            {
                this.ValidateProperty("IdEcfReducao", value);
                this.RaiseDataMemberChanging("IdEcfReducao");
                this._IdEcfReducao = value;
                this.RaiseDataMemberChanged("IdEcfReducao");
            }
        }
    }
    
    /// <summary>
    /// Atributo físico: ID_REDUCAO_GERENCIAL
    /// <para>Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO_GERENCIAL</para>
    /// </summary>
    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL];IsMeasure[false]")]
    [Key()]
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdReducaoGerencial")]
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL")]
    [DisplayAttribute(Name = @"Id Reducao Gerencial", Description = @"", AutoGenerateField = false, GroupName = @"", Order = 3, ResourceType = null)]
    [RoundtripOriginal()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public global::System.Guid IdReducaoGerencial
    {
        get
        {
            return this._IdReducaoGerencial;
        }
        set
        {
            // This is the entity's [Key] and the IsKey column in the metadata map;
            // TemporaryIdReducaoGerencial copies it when its own value is still empty.
            if ((this._IdReducaoGerencial != value))
            {
                this.ValidateProperty("IdReducaoGerencial", value);
                this.RaiseDataMemberChanging("IdReducaoGerencial");
                this._IdReducaoGerencial = value;
                this.RaiseDataMemberChanged("IdReducaoGerencial");
            }
        }
    }
    
    /// <summary>
    /// Atributo físico: SEQ_GERENCIAL
    /// <para>Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO_GERENCIAL</para>
    /// </summary>
    [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_GERENCIAL.SEQ_GERENCIAL];IsMeasure[false]")]
    [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "SeqGerencial")]
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.SEQ_GERENCIAL")]
    [DisplayAttribute(Name = @"Seq Gerencial", Description = @"", AutoGenerateField = true, GroupName = @"", Order = 4, ResourceType = null)]
    [RoundtripOriginal()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public byte SeqGerencial
    {
        get
        {
            return this._SeqGerencial;
        }
        set
        {
            if ((this._SeqGerencial != value))
            {
                // The byte type already rejects values above 255 at compile time or on conversion,
                // before ValidateProperty sees them.
                this.ValidateProperty("SeqGerencial", value);
                this.RaiseDataMemberChanging("SeqGerencial");
                this._SeqGerencial = value;
                this.RaiseDataMemberChanged("SeqGerencial");
            }
        }
    }
    
    /// <summary>
    /// Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO_GERENCIAL
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = "TemporaryIdReducaoGerencial")]
    [DisplayAttribute(Name = @"Id Reducao Gerencial (Tmp)", Description = @"Temporary Key", AutoGenerateField = false, GroupName = @"", Order = 3, ResourceType = null)]
    [XmlAttribute()]
    [EditableAttribute(true)]
    public global::System.Guid TemporaryIdReducaoGerencial
    {
        get
        {
            // For example, if the key is K and the temporary field is empty, the first read stores
            // K and returns it; if the key later becomes K2, reads still return K, because the
            // field is no longer empty.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdReducaoGerencial)) this._TemporaryIdReducaoGerencial = this._IdReducaoGerencial;
            return this._TemporaryIdReducaoGerencial;
        }
        set
        {
            // Unlike the column properties, this setter runs no validation and raises no change
            // notices, and the property has no column map in CreateMetaDataMaps.
            if ((this._TemporaryIdReducaoGerencial != value)) this._TemporaryIdReducaoGerencial = value;
        }
    }
    
    #endregion Class
    #region Associations
    /// <summary>
    /// Atributo físico: LJV_ECF_REDUCAO_GERENCIAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO
    /// <para>Permite obter ou definir a coluna na tabela: LJV_ECF_REDUCAO</para>
    /// </summary>
    [DataMember(EmitDefaultValue = true, Name = "LjvEcfReducao")]
    [IncludeAttribute]
    [XmlIgnore()]
    [SoapIgnore()]
    [DisplayAttribute(AutoGenerateField = false)]
    [AssociationAttribute("FK_LjvEcfReducao_LjvEcfReducaoGerencial", "IdEcfReducao", "IdEcfReducao", IsForeignKey = true)]
    [XmlAttribute()]
    public LjvEcfReducao LjvEcfReducao
    {
        get
        {
            return this._LjvEcfReducao;
        }
        set
        {
            // The comparison is by reference, and only RaisePropertyChanged is raised here, with
            // no validation and no changing or changed data-member pair as the column setters use.
            if ((this._LjvEcfReducao != value))
            {
                this._LjvEcfReducao = value;
                this.RaisePropertyChanged("LjvEcfReducao");
            }
        }
    }
    #endregion Associations
    #endregion Properties
    #region CreateMetaDataMaps
        /// <summary>
        /// Starts from the base list and either reuses or creates the entry for the
        /// SolsaDex.LJV_ECF_REDUCAO_GERENCIAL entity set, then adds the column maps that link each
        /// property to its physical column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();

            // If the base list holds more than one entry with this set name, FirstOrDefault picks
            // the first one and the column maps are added only to that entry.
            var map = result.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_GERENCIAL").FirstOrDefault();
            if (map == null)
            {
                // A new entry names the mapped entity type SolsaDex.BM.LJV_ECF_REDUCAO_GERENCIAL
                // and sets CheckExistence to false.
                map = new EdmEntityMetaData
                {
                    EdmEntityType = typeof(global::SolsaDex.BM.LJV_ECF_REDUCAO_GERENCIAL),
                    QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_GERENCIAL",
                    CheckExistence = false,
                };

                // The new entry is appended only when no existing entry was found, so the returned
                // list contains it at most once from this step.
                result.Add(map);
            }
                // Every column map below is added whether the map was found or newly created. Each
                // one links a property name (Source) to a physical column (Target) under the same
                // EdmKey used in the property's BeltaroPublicationField attribute.
                map.PropertiesMap.Add( 
                    new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.SEQ_GERENCIAL",
                        Source = "SeqGerencial",
                        Target = "SEQ_GERENCIAL",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_GERENCIAL",
                        RelationPropertyName = "LJV_ECF_REDUCAO_GERENCIAL"
                    }
                );
                // Ordinary updatable column: NoUpdatable, IsKey and IsFK are all false, as in the
                // SEQ_GERENCIAL entry above and the CONTADOR_GERENCIAL entry below.
                map.PropertiesMap.Add( 
                    new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.DESC_GERENCIAL",
                        Source = "DescGerencial",
                        Target = "DESC_GERENCIAL",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_GERENCIAL",
                        RelationPropertyName = "LJV_ECF_REDUCAO_GERENCIAL"
                    }
                );
                // The Source value must match the property name exactly, here ContadorGerencial,
                // and Target must match the physical column name.
                map.PropertiesMap.Add( 
                    new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.CONTADOR_GERENCIAL",
                        Source = "ContadorGerencial",
                        Target = "CONTADOR_GERENCIAL",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_GERENCIAL",
                        RelationPropertyName = "LJV_ECF_REDUCAO_GERENCIAL"
                    }
                );
                // The only entry with IsKey set to true; it matches the [Key] IdReducaoGerencial
                // property and the PrimaryKeys value in the class attribute.
                map.PropertiesMap.Add( 
                    new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.ID_REDUCAO_GERENCIAL",
                        Source = "IdReducaoGerencial",
                        Target = "ID_REDUCAO_GERENCIAL",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_GERENCIAL",
                        RelationPropertyName = "LJV_ECF_REDUCAO_GERENCIAL"
                    }
                );
                // The foreign-key entry differs from the others: IsFK is true, and its
                // QualifiedEntitySetName and RelationPropertyName point to the parent set
                // LJV_ECF_REDUCAO, while its EdmKey is the same one used on the IdEcfReducao
                // property attribute.
                map.PropertiesMap.Add( 
                    new EdmEntityPropertydMap
                    {
                        EdmKey = "LJV_ECF_REDUCAO_GERENCIAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO",
                        Source = "IdEcfReducao",
                        Target = "ID_ECF_REDUCAO",
                        TargetKeyName = "",
                        NoUpdatable = false,
                        IsKey = false,
                        IsFK = true,
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO",
                        RelationPropertyName = "LJV_ECF_REDUCAO"
                    }
                );
            // The returned list includes every entry from the base call as well as this entity's
            // map; the TemporaryIdReducaoGerencial and LjvEcfReducao properties have no column
            // entry in it.
            return result;
        }
    #endregion CreateMetaDataMaps

        #region EXTENDED INICIO

        #endregion EXTENDED FIM

        }
    }
