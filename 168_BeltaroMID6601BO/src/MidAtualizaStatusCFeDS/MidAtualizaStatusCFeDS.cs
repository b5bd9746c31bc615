/*
 * Defines a data entity for rows of MID_ATUALIZA_STATUS_CFE and a provider that hands out one
 * domain service instance. Each data property keeps a private backing field. On an actual change,
 * the setter validates the new value and raises changing and changed notifications around the
 * assignment. A parallel set of visual state rule properties raises only a plain property change
 * and is kept out of serialization. CreateMetaDataMaps ties nine properties to database columns,
 * with IdAtualizaStatusCfe as the single key, and OnAfterAdd, when called, overwrites that key
 * with a random non-negative int.
 */
namespace Beltaro.MID6601.BO.MidAtualizaStatusCFeDS
{
    using System;
    using Beltaro.Data;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;  
    using Beltaro.Tools;
    using System.Data.Entity;
    using Entity = Beltaro.Data.Entity;
    
    
    /// <summary>
    /// <para>Atualizacao de status de CF_e</para>
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidAtualizaStatusCfe")]
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="MID_ATUALIZA_STATUS_CFE.ID_ATUALIZA_STATUS_CFE", EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidAtualizaStatusCfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdAtualizaStatusCfe];ReadOnly[false];Entities[MID_ATUALIZA_STATUS_CFE:IdAtualizaStatusCfe];SubQueryInfo[];EdmEntityName[MID_ATUALIZA_STATUS_CFE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidAtualizaStatusCfe : Entity
    {
        #region Declarations
        /// <summary>
        /// Backing fields for the data properties; within this class they are written only by their
        /// own property setters, except _TemporaryIdAtualizaStatusCfe, which its getter can also
        /// fill.
        /// </summary>
        private string _CnpjCpf;
        /// <summary>
        /// The three dates are Nullable&lt;DateTime&gt;, so an unset date is null rather than
        /// DateTime.MinValue, and each is declared with IsNull[true] in its functional point.
        /// </summary>
        private System.Nullable<System.DateTime> _DataCadastro;
        private System.Nullable<System.DateTime> _DataFim;
        private System.Nullable<System.DateTime> _DataInicio;
        /// <summary>
        /// The key and the issuer id are plain ints, so a fresh entity holds 0 in both until they
        /// are set.
        /// </summary>
        private int _IdAtualizaStatusCfe;
        private int _IdCadastroEmissor;
        /// <summary>
        /// A byte, so the stored value ranges from 0 to 255, which fits the three-digit precision
        /// declared on LxStatusProcesso.
        /// </summary>
        private byte _LxStatusProcesso;
        /// <summary>
        /// A long, so a fresh entity holds 0 here until NrUltimoCfe is assigned.
        /// </summary>
        private long _NrUltimoCfe;
        private string _Obs;
        private string _SerieSat;
        /// <summary>
        /// Starts at 0 like any int field and is seeded from _IdAtualizaStatusCfe by the
        /// TemporaryIdAtualizaStatusCfe getter, not by the key setter.
        /// </summary>
        private int _TemporaryIdAtualizaStatusCfe;
        /// <summary>
        /// One visual state rule per data property, except the temporary key; none is serialized,
        /// validated or included in the metadata map.
        /// </summary>
        private VisualStateRule _CnpjCpfStateRule;
        private VisualStateRule _DataCadastroStateRule;
        private VisualStateRule _DataFimStateRule;
        private VisualStateRule _DataInicioStateRule;
        private VisualStateRule _IdAtualizaStatusCfeStateRule;
        private VisualStateRule _IdCadastroEmissorStateRule;
        private VisualStateRule _LxStatusProcessoStateRule;
        private VisualStateRule _NrUltimoCfeStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _SerieSatStateRule;
        #endregion
        #region Properties
        /// <summary>
        /// Its EdmKey and filter key reach through MID_CADASTRO.CADASTRO instead of naming a column
        /// of this table, and CreateMetaDataMaps gives it no entry, so the map never writes it to
        /// this table. It may be null, and the length attribute sets 20 characters as its limit.
        /// </summary>
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cnpj Cpf", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [BeltaroStringLengthAttribute(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.MID_CADASTRO.CADASTRO.CNPJ_CPF")]
        [RoundtripOriginal()]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // does nothing: no validation runs and no notification is raised.
                if ((this._CnpjCpf != value))
                {
                    // Validation sees the incoming value before any change is announced; should it
                    // throw, the field keeps its old value and neither event fires.
                    this.ValidateProperty("CnpjCpf", value);
                    // The changing event fires while the field still holds the old value and the
                    // changed event fires only after the assignment, so listeners can observe both
                    // states in that order.
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        
        /// <summary>
        /// Optional date, first in display order and formatted with the short date pattern d;
        /// mapped to DATA_CADASTRO.
        /// </summary>
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataCadastro", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Cadastro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.DATA_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.DATA_CADASTRO")]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataCadastro
        {
            get
            {
                return this._DataCadastro;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and a null against
                // a date as different, so clearing a set date still validates and notifies.
                if ((this._DataCadastro != value))
                {
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }
        
        /// <summary>
        /// Optional date, second in display order, shown with format d and mapped to DATA_FIM.
        /// </summary>
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataFim", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Fim", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.DATA_FIM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.DATA_FIM")]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataFim
        {
            get
            {
                return this._DataFim;
            }
            set
            {
                // Same rule as the other dates: only a real change, including a change to or from
                // null, reaches validation and the events.
                if ((this._DataFim != value))
                {
                    this.ValidateProperty("DataFim", value);
                    this.RaiseDataMemberChanging("DataFim");
                    this._DataFim = value;
                    this.RaiseDataMemberChanged("DataFim");
                }
            }
        }
        
        /// <summary>
        /// Optional date, third in display order, shown with format d and mapped to DATA_INICIO.
        /// </summary>
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataInicio", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Inicio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.DATA_INICIO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.DATA_INICIO")]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> DataInicio
        {
            get
            {
                return this._DataInicio;
            }
            set
            {
                if ((this._DataInicio != value))
                {
                    this.ValidateProperty("DataInicio", value);
                    this.RaiseDataMemberChanging("DataInicio");
                    this._DataInicio = value;
                    this.RaiseDataMemberChanged("DataInicio");
                }
            }
        }
        
        /// <summary>
        /// Primary key: required, marked as an automatic sequence in its functional point, and the
        /// only property CreateMetaDataMaps flags with IsKey. OnAfterAdd assigns it through this
        /// setter, so that change is validated and notified like any edit. Example: if the Guid's
        /// first four bytes read as -5 (0xFFFFFFFB), masking with int.MaxValue clears the sign bit
        /// and yields 0x7FFFFFFB, that is 2147483643, which stays within the declared precision of
        /// 12 digits.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdAtualizaStatusCfe", IsRequired=true, EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atualiza Status Cfe", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.ID_ATUALIZA_STATUS_CFE]")]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.ID_ATUALIZA_STATUS_CFE")]
        [RoundtripOriginal()]
        public int IdAtualizaStatusCfe
        {
            get
            {
                return this._IdAtualizaStatusCfe;
            }
            set
            {
                // This setter never touches _TemporaryIdAtualizaStatusCfe; the temporary key
                // copies this value only when its own getter finds it empty.
                if ((this._IdAtualizaStatusCfe != value))
                {
                    this.ValidateProperty("IdAtualizaStatusCfe", value);
                    this.RaiseDataMemberChanging("IdAtualizaStatusCfe");
                    this._IdAtualizaStatusCfe = value;
                    this.RaiseDataMemberChanged("IdAtualizaStatusCfe");
                }
            }
        }
        
        /// <summary>
        /// Required non-nullable int mapped to ID_CADASTRO_EMISSOR with IsFK false, so the metadata
        /// map treats it as a plain column; an unassigned value reads as 0.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdCadastroEmissor", IsRequired=true, EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Cadastro Emissor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.ID_CADASTRO_EMISSOR]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.ID_CADASTRO_EMISSOR")]
        [RoundtripOriginal()]
        public int IdCadastroEmissor
        {
            get
            {
                return this._IdCadastroEmissor;
            }
            set
            {
                if ((this._IdCadastroEmissor != value))
                {
                    // Because an int can never be null, the required attribute can't catch an
                    // unset value here; 0 passes through as an ordinary number.
                    this.ValidateProperty("IdCadastroEmissor", value);
                    this.RaiseDataMemberChanging("IdCadastroEmissor");
                    this._IdCadastroEmissor = value;
                    this.RaiseDataMemberChanged("IdCadastroEmissor");
                }
            }
        }
        
        /// <summary>
        /// Required byte mapped to LX_STATUS_PROCESSO; its type already confines it to 0 through
        /// 255.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxStatusProcesso", IsRequired=true, EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Status Processo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.LX_STATUS_PROCESSO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.LX_STATUS_PROCESSO")]
        [RoundtripOriginal()]
        public byte LxStatusProcesso
        {
            get
            {
                return this._LxStatusProcesso;
            }
            set
            {
                if ((this._LxStatusProcesso != value))
                {
                    this.ValidateProperty("LxStatusProcesso", value);
                    this.RaiseDataMemberChanging("LxStatusProcesso");
                    this._LxStatusProcesso = value;
                    this.RaiseDataMemberChanged("LxStatusProcesso");
                }
            }
        }
        
        /// <summary>
        /// Required long mapped to NR_ULTIMO_CFE; like the other numeric members, an unassigned
        /// value reads as 0.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="NrUltimoCfe", IsRequired=true, EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nr Ultimo Cfe", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.NR_ULTIMO_CFE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.NR_ULTIMO_CFE")]
        [RoundtripOriginal()]
        public long NrUltimoCfe
        {
            get
            {
                return this._NrUltimoCfe;
            }
            set
            {
                if ((this._NrUltimoCfe != value))
                {
                    this.ValidateProperty("NrUltimoCfe", value);
                    this.RaiseDataMemberChanging("NrUltimoCfe");
                    this._NrUltimoCfe = value;
                    this.RaiseDataMemberChanged("NrUltimoCfe");
                }
            }
        }
        
        /// <summary>
        /// Optional text with precision 0 and no length attribute, so nothing in this class sets a
        /// size limit; it uses the EditBox control class and maps to OBS.
        /// </summary>
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Obs", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Obs", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.OBS]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.OBS")]
        [RoundtripOriginal()]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Required string limited to 6 characters by its length attribute and mapped to SERIE_SAT;
        /// unlike CnpjCpf, it is declared with IsNull[false].
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SerieSat", IsRequired=true, EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Serie Sat", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ATUALIZA_STATUS_CFE.SERIE_SAT]")]
        [BeltaroStringLengthAttribute(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ATUALIZA_STATUS_CFE.SERIE_SAT")]
        [RoundtripOriginal()]
        public string SerieSat
        {
            get
            {
                return this._SerieSat;
            }
            set
            {
                if ((this._SerieSat != value))
                {
                    this.ValidateProperty("SerieSat", value);
                    this.RaiseDataMemberChanging("SerieSat");
                    this._SerieSat = value;
                    this.RaiseDataMemberChanged("SerieSat");
                }
            }
        }
        
        /// <summary>
        /// Gets temporary key.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atualiza Status Cfe (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        public int TemporaryIdAtualizaStatusCfe
        {
            // Lazily seeds the temporary key: a read that finds the stored value empty under
            // IsNullOrEmpty copies the current IdAtualizaStatusCfe. Once the key holds a value
            // that IsNullOrEmpty does not treat as empty, later reads return that stored copy,
            // even if IdAtualizaStatusCfe has changed since, for example through OnAfterAdd.
            get
            {
                if (this._TemporaryIdAtualizaStatusCfe.IsNullOrEmpty())
                {
                    this._TemporaryIdAtualizaStatusCfe = this._IdAtualizaStatusCfe;
                }
                return this._TemporaryIdAtualizaStatusCfe;
            }
            // Unlike the data members, this setter neither validates nor raises any notification.
            // The value is serialized under the data member name EntityKeyLocalRelation, and the
            // display attribute hides it from automatic field generation.
            set
            {
                if ((this._TemporaryIdAtualizaStatusCfe != value))
                {
                    this._TemporaryIdAtualizaStatusCfe = value;
                }
            }
        }
        #endregion
        /// <summary>
        /// Creates the data base meta data mapping.
        /// </summary>
        /// <returns>List of EDM meta data description.</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list, so any entries the base builds are kept and this
            // table's entry is found there or appended to it.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Looks up this table's entry by qualified entity set name; FirstOrDefault yields null
            // when nothing matches, which the next branch handles.
            EdmEntityMetaData edmEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_ATUALIZA_STATUS_CFE").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // Builds the entry with CheckExistence false, bound to the MID_ATUALIZA_STATUS_CFE
                // EDM type, and adds it to the list so the property maps below always have an
                // entry to go into.
                edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_ATUALIZA_STATUS_CFE), QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE" };
                metaDataMaps.Add(edmEntityMetaData);
            }
            // Each map pairs a property name (Source) with its column (Target) in the same entity
            // set, and none is marked as a foreign key. CnpjCpf and TemporaryIdAtualizaStatusCfe
            // get no map, so only these nine properties are tied to columns.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataFim", Target = "DATA_FIM", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieSat", Target = "SERIE_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataInicio", Target = "DATA_INICIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataCadastro", Target = "DATA_CADASTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NrUltimoCfe", Target = "NR_ULTIMO_CFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusProcesso", Target = "LX_STATUS_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastroEmissor", Target = "ID_CADASTRO_EMISSOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            // The key map is added last and is the only one with IsKey true and an explicit empty
            // TargetKeyName.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtualizaStatusCfe", Target = "ID_ATUALIZA_STATUS_CFE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ATUALIZA_STATUS_CFE", RelationPropertyName = "MID_ATUALIZA_STATUS_CFE" });
            // Returns the same list received from the base, now holding this table's entry with
            // its property maps.
            return metaDataMaps;
        }
        /// <summary>
        /// Sets the entity key after the entity iteratin.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new key is taken from the first four bytes of a fresh Guid, read as a signed int,
            // and made non-negative so it fits the numeric key column. Keys are random, not
            // sequential, and two adds can collide; nothing here checks for a duplicate before the
            // key is used.
            this.IdAtualizaStatusCfe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// Called on before delete an entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #region Business Logic
        /// <summary>
        /// Excluded from both XML and data contract serialization, so it is never sent with the
        /// entity.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region StateRule Properties
        /// <summary>
        /// Visual rule for CnpjCpf. Unlike the data members, these setters skip validation and the
        /// data member events; they raise only a plain property change, and both serialization
        /// attributes keep them out of the wire format.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return this._CnpjCpfStateRule;
            }
            set
            {
                if ((this._CnpjCpfStateRule != value))
                {
                    this._CnpjCpfStateRule = value;
                    // Raised under the rule's own property name rather than the data property's
                    // name, so bindings must listen for CnpjCpfStateRule itself.
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for DataCadastro; assigning the rule already held raises nothing.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DataCadastroStateRule
        {
            get
            {
                return this._DataCadastroStateRule;
            }
            set
            {
                if ((this._DataCadastroStateRule != value))
                {
                    this._DataCadastroStateRule = value;
                    this.RaisePropertyChanged("DataCadastroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for DataFim, following the same compare, assign and notify order as the
        /// other rules.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DataFimStateRule
        {
            get
            {
                return this._DataFimStateRule;
            }
            set
            {
                if ((this._DataFimStateRule != value))
                {
                    this._DataFimStateRule = value;
                    this.RaisePropertyChanged("DataFimStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for DataInicio; like the others, it is not part of the metadata map.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DataInicioStateRule
        {
            get
            {
                return this._DataInicioStateRule;
            }
            set
            {
                if ((this._DataInicioStateRule != value))
                {
                    this._DataInicioStateRule = value;
                    this.RaisePropertyChanged("DataInicioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for the key property; setting it has no effect on the key value or the
        /// temporary key.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdAtualizaStatusCfeStateRule
        {
            get
            {
                return this._IdAtualizaStatusCfeStateRule;
            }
            set
            {
                if ((this._IdAtualizaStatusCfeStateRule != value))
                {
                    this._IdAtualizaStatusCfeStateRule = value;
                    this.RaisePropertyChanged("IdAtualizaStatusCfeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for IdCadastroEmissor; it raises a property change only when the assigned
        /// rule differs.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule IdCadastroEmissorStateRule
        {
            get
            {
                return this._IdCadastroEmissorStateRule;
            }
            set
            {
                if ((this._IdCadastroEmissorStateRule != value))
                {
                    this._IdCadastroEmissorStateRule = value;
                    this.RaisePropertyChanged("IdCadastroEmissorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for LxStatusProcesso, ignored by XML and data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule LxStatusProcessoStateRule
        {
            get
            {
                return this._LxStatusProcessoStateRule;
            }
            set
            {
                if ((this._LxStatusProcessoStateRule != value))
                {
                    this._LxStatusProcessoStateRule = value;
                    this.RaisePropertyChanged("LxStatusProcessoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for NrUltimoCfe; the change event carries the name NrUltimoCfeStateRule.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule NrUltimoCfeStateRule
        {
            get
            {
                return this._NrUltimoCfeStateRule;
            }
            set
            {
                if ((this._NrUltimoCfeStateRule != value))
                {
                    this._NrUltimoCfeStateRule = value;
                    this.RaisePropertyChanged("NrUltimoCfeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for Obs; no validation runs when it is replaced.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for SerieSat, the last rule; there is none for the temporary key.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule SerieSatStateRule
        {
            get
            {
                return this._SerieSatStateRule;
            }
            set
            {
                if ((this._SerieSatStateRule != value))
                {
                    this._SerieSatStateRule = value;
                    this.RaisePropertyChanged("SerieSatStateRule");
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Provides a service used by the context.
    /// </summary>
    public class MidAtualizaStatusCFeDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// The one domain service instance this provider hands out; it is set once in the
        /// constructor.
        /// </summary>
        private MidAtualizaStatusCFeDSDomainService instance;
        /// <summary>
        /// Stores the given service as is; if null is passed, GetService later returns null.
        /// </summary>
        public MidAtualizaStatusCFeDSServiceProvider(MidAtualizaStatusCFeDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        /// <summary>
        /// Gets the corresponding domain service instance.
        /// </summary>
        /// <param name="serviceType">Domain service type.</param>
        /// <returns>Domain service instance.</returns>
        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so callers get this domain service whatever type they ask for,
            // including a null or unrelated type.
            return this.instance;
        }
    }
}
