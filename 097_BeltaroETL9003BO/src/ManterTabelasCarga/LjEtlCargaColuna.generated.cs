/*
 * Defines the entity for one column of a load table: column name, data type name, length, numeric
 * precision and scale, a key flag, and the id of the parent table. Each data property's setter
 * skips values equal to the current one. Otherwise it validates, raises a changing notification,
 * writes the field and then raises a changed notification. CreateMetaDataMaps ties each property
 * name to its column in the ETL.LJ_ETL_CARGA_COLUNA entity set, with ID_TABELA_COLUNA as the only
 * key. OnAfterAdd draws a random non-negative key for a new row, and TemporaryIdTabelaColuna takes
 * a copy of that key when it is first read while empty. The LjEtlCarga navigation links to the
 * parent through IdTabela, and the state rule properties hold per-field VisualStateRule objects
 * that are left out of serialization.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.ManterTabelasCarga{
    /// <summary>
    /// The FunctionalPoint string names IdTabelaColuna as the temporary key and LJ_ETL_CARGA_COLUNA
    /// as the only entity, keyed by IdTabelaColuna. It also gives a subquery that matches rows to a
    /// parent alias on ID_TABELA. The publication view declares ID_TABELA_COLUNA as the primary key
    /// with IsUpdatable false. These names must stay in step with CreateMetaDataMaps and with the
    /// property attributes below.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name =
    "LjEtlCargaColuna")]	
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Colunas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTabelaColuna];ReadOnly[false];Entities[LJ_ETL_CARGA_COLUNA:IdTabelaColuna];SubQueryInfo[Select 1 From LJ_ETL_CARGA_COLUNA as #Alias#  where #Alias#.ID_TABELA == #ParentAlias#.ID_TABELA];EdmEntityName[LJ_ETL_CARGA_COLUNA];EdmParentEntityName[LJ_ETL_CARGA];IsIQueryable[true]")]
    [global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA", IsUpdatable = false, EdmName="SolsaDex.EDM.ETL")]
	public class LjEtlCargaColuna : global::Beltaro.Data.Entity
    {
        #region Entity Event Handling
        /// <summary>
        /// Instantiates a new instance of the <see cref="LjEtlCargaColuna"/> class.
        /// </summary>
        public LjEtlCargaColuna()
        {
        }
        #endregion

        #region EDM method

        /// <summary>
        /// Creates the meta data maps.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            global::Beltaro.Data.EdmEntityMetaData edmEntityMetaData;
            // Starting from the base class list keeps any maps it already holds; this entity's
            // entry is added to or extended in that same list.
            global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Looks up this entity set by its qualified name. FirstOrDefault returns null when the
            // base list has no such entry, and the first match when it has several.
            edmEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_CARGA_COLUNA").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A new entry binds the set name to the LJ_ETL_CARGA_COLUNA type with
                // CheckExistence false. It is added to the list at once, so the returned list
                // always contains an entry for this set.
                edmEntityMetaData = new global::Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::SolsaDex.EDM.LJ_ETL_CARGA_COLUNA), QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA" };
                metaDataMaps.Add(edmEntityMetaData);
            }
            // Each map pairs a property name (Source) with its column (Target) in the same entity
            // set. The maps are appended to whichever entry was found or created, so an entry that
            // came from the base list gains these eight maps on top of its own.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Chave", Target = "CHAVE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Coluna", Target = "COLUNA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "IdTabela", Target = "ID_TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "TipoDado", Target = "TIPO_DADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "NumericoEscala", Target = "NUMERICO_ESCALA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            // IdTabelaColuna is the only map with IsKey true and the only one with TargetKeyName
            // set. This matches its KeyAttribute and the PrimaryKeys of the publication view.
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "IdTabelaColuna", Target = "ID_TABELA_COLUNA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            edmEntityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "NumericoPrecisao", Target = "NUMERICO_PRECISAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA_COLUNA", RelationPropertyName = "LJ_ETL_CARGA_COLUNA" });
            // Returns the same list object that the base call produced, now holding this entity's
            // entry and maps.
            return metaDataMaps;
        }
        #endregion

        #region Entity Lifecycle
        /// <summary>
        /// Gives a newly added row its key. The value goes through the IdTabelaColuna setter, so
        /// validation and both notifications run unless the draw equals the current key. The result
        /// always lies in 0..2147483647.
        /// </summary>
        public void OnAfterAdd()
        {
            // Masking off the sign bit keeps the key from being negative. Distinct GUIDs can share
            // their first four bytes, so two new rows can draw the same key. Example: bytes
            // 0xFF,0xFF,0xFF,0xFF give -1, stored as 2147483647.
            IdTabelaColuna = global::System.BitConverter.ToInt32(global::System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Chave is a non-nullable bool, so a new instance starts as false; display Order 1 places
        /// it first among the fields.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.CHAVE]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name =
        "Chave", EmitDefaultValue=true)]
        [Display(Name="Chave", Description="", Order = 1,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.CHAVE")]
        public bool  Chave
        {
            get 
            { 
			    return _Chave; 
            }
            set 
            { 
                // The equality guard makes assigning the current value a no-op, with no validation
                // and no notifications. Otherwise the order is: validate, raise changing while the
                // field still holds the old value, write, then raise changed with the new value in
                // place. Moving the write would let changing handlers see the new value.
                if (_Chave != value)
                {
                    ValidateProperty("Chave", value);
                    RaiseDataMemberChanging("Chave");
                    _Chave = value;
                    RaiseDataMemberChanged("Chave");
                }
            }
        }
        /// <summary>
        /// The Chave setter is the only writer of this field in this class, so every change to it
        /// passes through validation and notifications.
        /// </summary>
        private bool _Chave;


        /// <summary>
        /// The 200-character limit here matches BeltaroStringLengthAttribute(200) below; change
        /// both together.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.COLUNA]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name =
        "Coluna", EmitDefaultValue=true)]
        [Display(Name="Coluna", Description="", Order = 2,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[BeltaroStringLengthAttribute(200)]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.COLUNA")]
        public string  Coluna
        {
            get 
            { 
			    return _Coluna; 
            }
            set 
            { 
                // String != compares values ordinally. A case-only edit such as "id" to "ID"
                // therefore counts as a change, and so does null to "".
                if (_Coluna != value)
                {
                    ValidateProperty("Coluna", value);
                    RaiseDataMemberChanging("Coluna");
                    _Coluna = value;
                    RaiseDataMemberChanged("Coluna");
                }
            }
        }
        /// <summary>
        /// Starts as null, although the property carries the required attribute and a 200-character
        /// limit.
        /// </summary>
        private string _Coluna;


        /// <summary>
        /// Id of the parent LJ_ETL_CARGA row. Both the association on LjEtlCarga and the class
        /// subquery match on this value.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.ID_TABELA]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name =
        "IdTabela", EmitDefaultValue=true)]
        [Display(Name="Id Tabela", Description="", Order = 3,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.ID_TABELA")]
        public int  IdTabela
        {
            get 
            { 
			    return _IdTabela; 
            }
            set 
            { 
                if (_IdTabela != value)
                {
                    ValidateProperty("IdTabela", value);
                    RaiseDataMemberChanging("IdTabela");
                    _IdTabela = value;
                    RaiseDataMemberChanged("IdTabela");
                }
            }
        }
        /// <summary>
        /// Assigning the LjEtlCarga navigation property does not write this field in this class.
        /// </summary>
        private int _IdTabela;


        /// <summary>
        /// Primary key, marked IsAutomaticSequency true and filled by OnAfterAdd. Its display Order
        /// 4 is shared with TemporaryIdTabelaColuna.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name =
        "IdTabelaColuna", EmitDefaultValue=true)]
        [Display(Name="Id Tabela Coluna", Description="", Order = 4,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA")]
        public int  IdTabelaColuna
        {
            get 
            { 
			    return _IdTabelaColuna; 
            }
            set 
            { 
                if (_IdTabelaColuna != value)
                {
                    ValidateProperty("IdTabelaColuna", value);
                    RaiseDataMemberChanging("IdTabelaColuna");
                    _IdTabelaColuna = value;
                    RaiseDataMemberChanged("IdTabelaColuna");
                }
            }
        }
        /// <summary>
        /// The TemporaryIdTabelaColuna getter reads this field directly, bypassing the property,
        /// when its own value is empty.
        /// </summary>
        private int _IdTabelaColuna;


        /// <summary>
        /// Optional scale held as int?, so null means no value; unlike the required fields, it
        /// carries no required attribute.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.NUMERICO_ESCALA]")]
		[global::System.Runtime.Serialization.DataMember(Name =
        "NumericoEscala", EmitDefaultValue=true)]
        [Display(Name="Númerico Escala", Description="", Order = 5,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.NUMERICO_ESCALA")]
        public int? NumericoEscala
        {
            get 
            { 
			    return _NumericoEscala; 
            }
            set 
            { 
                // Lifted != treats two nulls as equal but null and 0 as different. Changing a
                // scale of 0 to null, or null to 0, therefore runs the full validate-and-notify
                // path.
                if (_NumericoEscala != value)
                {
                    ValidateProperty("NumericoEscala", value);
                    RaiseDataMemberChanging("NumericoEscala");
                    _NumericoEscala = value;
                    RaiseDataMemberChanged("NumericoEscala");
                }
            }
        }
        private int? _NumericoEscala;


        /// <summary>
        /// Optional precision held as byte?, so it can only be null or 0..255. A larger int must be
        /// cast first; in an unchecked context (byte)300 becomes 44 before this setter sees it, and
        /// in a checked context the cast throws.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.NUMERICO_PRECISAO]")]
		[global::System.Runtime.Serialization.DataMember(Name =
        "NumericoPrecisao", EmitDefaultValue=true)]
        [Display(Name="Númerico Precisão", Description="", Order = 6,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.NUMERICO_PRECISAO")]
        public byte? NumericoPrecisao
        {
            get 
            { 
			    return _NumericoPrecisao; 
            }
            set 
            { 
                // The comparison is lifted over byte?, so null and 0 count as different values
                // here, as they do for the other nullable fields.
                if (_NumericoPrecisao != value)
                {
                    ValidateProperty("NumericoPrecisao", value);
                    RaiseDataMemberChanging("NumericoPrecisao");
                    _NumericoPrecisao = value;
                    RaiseDataMemberChanged("NumericoPrecisao");
                }
            }
        }
        private byte? _NumericoPrecisao;


        /// <summary>
        /// Optional length held as int?. Its null and 0 behave as in NumericoEscala: each is a
        /// distinct value that triggers the setter.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.TAMANHO]")]
		[global::System.Runtime.Serialization.DataMember(Name =
        "Tamanho", EmitDefaultValue=true)]
        [Display(Name="Tamanho", Description="", Order = 7,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.TAMANHO")]
        public int? Tamanho
        {
            get 
            { 
			    return _Tamanho; 
            }
            set 
            { 
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        private int? _Tamanho;


        /// <summary>
        /// Data type name, required and limited to 26 characters to match
        /// BeltaroStringLengthAttribute(26).
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[26:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA_COLUNA.TIPO_DADO]")]
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name =
        "TipoDado", EmitDefaultValue=true)]
        [Display(Name="Tipo Dado", Description="", Order = 8,AutoGenerateField=true, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[BeltaroStringLengthAttribute(26)]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CARGA_COLUNA.TIPO_DADO")]
        public string  TipoDado
        {
            get 
            { 
			    return _TipoDado; 
            }
            set 
            { 
                // As with Coluna, the comparison is ordinal and by value, so a change from null to
                // "" passes the guard and is validated against the 26-character and required
                // rules.
                if (_TipoDado != value)
                {
                    ValidateProperty("TipoDado", value);
                    RaiseDataMemberChanging("TipoDado");
                    _TipoDado = value;
                    RaiseDataMemberChanged("TipoDado");
                }
            }
        }
        /// <summary>
        /// Starts as null until assigned, even though TipoDado is marked required.
        /// </summary>
        private string _TipoDado;


        /// <summary>
        /// Serialized under the data member name EntityKeyLocalRelation and hidden from generated
        /// fields. It holds the key named by TemporaryKeyName in the class FunctionalPoint.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name =
        "EntityKeyLocalRelation", EmitDefaultValue=true)]
        [Display(Name="Id Tabela Coluna (Tmp)", Description="Temporary Key", Order = 4,AutoGenerateField = false, GroupName="", ResourceType = null)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int TemporaryIdTabelaColuna
		{
			get
			{
			    // IsNullOrEmpty is a Beltaro.Tools extension applied to the int field. When it
			    // reports the field empty, the getter copies the current IdTabelaColuna in, so
			    // even a read can change state. Once the field holds a value the extension
			    // accepts, later changes to IdTabelaColuna no longer reach it.
			    if(_TemporaryIdTabelaColuna.IsNullOrEmpty())
				    _TemporaryIdTabelaColuna = _IdTabelaColuna;
					
                return _TemporaryIdTabelaColuna; 
            }
            set 
            { 
                // Unlike the data properties, this setter neither validates nor raises any
                // notification, so a change made here is not reported to listeners.
                if (_TemporaryIdTabelaColuna != value)
                {
                    _TemporaryIdTabelaColuna = value;
                }
            }
        }
        private int _TemporaryIdTabelaColuna;
        #endregion
		
        #region Navigation Properties

        /// <summary>
        /// The property is left out of XML and SOAP serialization but stays a data member and is
        /// marked Include. The association pairs IdTabela on both ends, with this side as the
        /// foreign key.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMember(Name =
        "LjEtlCarga", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]	
		[global::System.ServiceModel.DomainServices.Server.Include]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjEtlCarga_LjEtlCargaColuna", "IdTabela", "IdTabela", IsForeignKey = true)]
        public LjEtlCarga LjEtlCarga
        {
            get
            {
                return this._LjEtlCarga;
            }
            set 
            {
                // On a change, the setter raises only RaisePropertyChanged, not the
                // changing/changed pair, and runs no validation. IdTabela keeps whatever value it
                // held.
                if ((this._LjEtlCarga != value))
                {
                    this._LjEtlCarga = value;
                    this.RaisePropertyChanged("LjEtlCarga");
                }
            }
        }
        private LjEtlCarga _LjEtlCarga;
        #endregion
        #region BusinessControl
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]		
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {        								
			
            get
			{
				return null;
			}
        }
        #endregion		
		
		#region StateRules
		/// <summary>
		/// Each of the eight state rule fields backs a property that is excluded from XML and data
		/// contract serialization, so the rules do not travel with the entity. Each setter raises
		/// RaisePropertyChanged with its own property name only when != reports a change.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _ChaveStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule ChaveStateRule
        {
			get	
			{
				return this._ChaveStateRule;
			}
            set			
			{
				if(_ChaveStateRule != value)
				{
					_ChaveStateRule = value;
					// The string must equal the property name, ChaveStateRule, for listeners that
					// match notifications by name.
					RaisePropertyChanged("ChaveStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _ColunaStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule ColunaStateRule
        {
			get	
			{
				return this._ColunaStateRule;
			}
            set			
			{
				if(_ColunaStateRule != value)
				{
					_ColunaStateRule = value;
					// As with ChaveStateRule, replacing the rule object raises the notification,
					// while assigning the object already held does not.
					RaisePropertyChanged("ColunaStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _IdTabelaStateRule;
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]		
		public global::Beltaro.Tools.VisualStateRule IdTabelaStateRule
        {
			get	
			{
				return this._IdTabelaStateRule;
			}
            set			
			{
				if(_IdTabelaStateRule != value)
				{
					_IdTabelaStateRule = value;
					// The notification name IdTabelaStateRule must match the property exactly; it
					// is independent of any change to IdTabela itself.
					RaisePropertyChanged("IdTabelaStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _IdTabelaColunaStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]		
		public global::Beltaro.Tools.VisualStateRule IdTabelaColunaStateRule
        {
			get	
			{
				return this._IdTabelaColunaStateRule;
			}
            set			
			{
				if(_IdTabelaColunaStateRule != value)
				{
					_IdTabelaColunaStateRule = value;
					// This rule is separate from the key value, and setting IdTabelaColuna does
					// not touch it.
					RaisePropertyChanged("IdTabelaColunaStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _NumericoEscalaStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule NumericoEscalaStateRule
        {
			get	
			{
				return this._NumericoEscalaStateRule;
			}
            set			
			{
				if(_NumericoEscalaStateRule != value)
				{
					_NumericoEscalaStateRule = value;
					// The rule for the nullable scale field; a null rule is a valid value here and
					// is compared like any other.
					RaisePropertyChanged("NumericoEscalaStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _NumericoPrecisaoStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]		
		public global::Beltaro.Tools.VisualStateRule NumericoPrecisaoStateRule
        {
			get	
			{
				return this._NumericoPrecisaoStateRule;
			}
            set			
			{
				if(_NumericoPrecisaoStateRule != value)
				{
					_NumericoPrecisaoStateRule = value;
					// Notifies under NumericoPrecisaoStateRule; the field and property names
					// follow the same pairing as the other rules.
					RaisePropertyChanged("NumericoPrecisaoStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _TamanhoStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]		
		public global::Beltaro.Tools.VisualStateRule TamanhoStateRule
        {
			get	
			{
				return this._TamanhoStateRule;
			}
            set			
			{
				if(_TamanhoStateRule != value)
				{
					_TamanhoStateRule = value;
					// Replacing the Tamanho rule raises the notification once per distinct
					// assignment.
					RaisePropertyChanged("TamanhoStateRule");
				}
			}		
		}
		private global::Beltaro.Tools.VisualStateRule _TipoDadoStateRule;
        [global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]		
		public global::Beltaro.Tools.VisualStateRule TipoDadoStateRule
        {
			get	
			{
				return this._TipoDadoStateRule;
			}
            set			
			{
				if(_TipoDadoStateRule != value)
				{
					// Assigning null after a rule was set clears it and still raises the
					// notification, because null differs from the held object.
					_TipoDadoStateRule = value;
					RaisePropertyChanged("TipoDadoStateRule");
				}
			}		
		}
						
    	#endregion
	}
}
