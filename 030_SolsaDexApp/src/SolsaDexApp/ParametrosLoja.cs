/*
 * Defines ParametrosLoja, an entity for one row of ETL.PARAMETROS_LOJA, identified by the pair
 * CodigoFilial and Parametro and linked to a parent Parametros row through Parametro. Each data
 * property setter does its steps in the same order: compare with the current value, validate,
 * raise the changing notification, assign, then raise the changed notification, so writing an
 * equal value does nothing. CreateMetaDataMaps adds one map entry per data property, pairing it
 * with its column, to the list the base class builds. The VisualStateRule properties and the
 * Parametros reference raise only a plain property-changed event and skip validation. The state
 * rules are also excluded from both the data contract and XML serialization.
 */
namespace SolsaDex.App.SolsaDexApp
{
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The composite key is listed here as CODIGO_FILIAL then PARAMETRO, and the two properties
    /// carrying KeyAttribute match it. The injected GetIdentity code replaces null key fields with
    /// empty strings, so identity is built from non-null values. The SubQueryInfo text correlates
    /// rows with the parent PARAMETROS entity by equal PARAMETRO values.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="PARAMETROS_LOJA.CODIGO_FILIAL,PARAMETROS_LOJA.PARAMETRO", IsUpdatable=false, EdmName="SolsaDex.EDM.ETL")]
    [InjectClientsideCode(@"GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compositio" +
        "nHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false" +
        "];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName" +
        "[];ReadOnly[false];SubQueryInfo[Select 1 From PARAMETROS_LOJA as #Alias#  where " +
        "#Alias#.PARAMETRO == #ParentAlias#.PARAMETRO];EdmEntityName[PARAMETROS_LOJA];Edm" +
        "ParentEntityName[PARAMETROS];IsIQueryable[true]")]
    [System.Serializable()]
    [DataContract(Name="ParametrosLoja", IsReference=false)]
    public class ParametrosLoja : Entity
    {
        
        /// <summary>
        /// Backing fields for the six data columns; only the two key strings get normalized to
        /// empty in their getters.
        /// </summary>
        private string _CodigoFilial;
        
        private Nullable<System.DateTime> _DataParaTransferencia;
        
        private byte _LxStatusParametro;
        
        private string _Parametro;
        
        private bool _PermiteAlterarNaLoja;
        
        private string _ValorAtual;
        
        /// <summary>
        /// Parent row reached through the FK_Parametros_ParametrosLoja association; it is not part
        /// of the column map built in CreateMetaDataMaps.
        /// </summary>
        private Parametros _Parametros;
        
        /// <summary>
        /// Per-field UI state holders, one for each data property; they carry no column and are
        /// never validated.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        private VisualStateRule _LxStatusParametroStateRule;
        
        private VisualStateRule _ParametroStateRule;
        
        private VisualStateRule _PermiteAlterarNaLojaStateRule;
        
        private VisualStateRule _ValorAtualStateRule;

        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[PARAMETROS_LOJA.CODIGO_FILIAL]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.CODIGO_FILIAL")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public string CodigoFilial
        {
            get
            {
                // Reading the key replaces a null or empty field with String.Empty and returns
                // that, so callers never see null here. This write goes straight to the field, so
                // it raises no change notifications and skips ValidateProperty.
                if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
            set
            {
                // String inequality in C# compares contents, so assigning an equal string, such as
                // "01" over "01", raises nothing and skips validation.
                if ((this._CodigoFilial != value))
                {
                    // Validation runs before the changing notification and the assignment, so the
                    // field is only written after ValidateProperty returns; the
                    // BeltaroStringLength(6) and required attributes above are what it can check
                    // against.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The nullable comparison is spelled out: notifications fire when exactly one side
                // has a value, or both have values that differ. For example, null to null and a
                // date to the same date do nothing, while null to a date or one date to another
                // goes through validation and both notifications.
                if ((this._DataParaTransferencia.HasValue != value.HasValue || (this._DataParaTransferencia.HasValue && this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    // The property is optional, so null passes here with no required attribute
                    // involved.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[PARAMETROS_LOJA.LX_STATUS_PARAMETRO]")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Parametro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.LX_STATUS_PARAMETRO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="LxStatusParametro", EmitDefaultValue=true)]
        [XmlAttribute()]
        public byte LxStatusParametro
        {
            get
            {
                return this._LxStatusParametro;
            }
            set
            {
                // A byte holds 0 to 255, so a value outside that range cannot reach this setter
                // without a conversion by the caller.
                if ((this._LxStatusParametro != value))
                {
                    // Validation comes before RaiseDataMemberChanging, so listeners see the
                    // changing event only for a value that got past validation.
                    this.ValidateProperty("LxStatusParametro", value);
                    this.RaiseDataMemberChanging("LxStatusParametro");
                    this._LxStatusParametro = value;
                    this.RaiseDataMemberChanged("LxStatusParametro");
                }
            }
        }
        
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
            "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[PARAMETROS_LOJA.PARAMETRO]")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Parametro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [DataMember(IsRequired=true, Name="Parametro", EmitDefaultValue=true)]
        [BeltaroStringLength(25)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.PARAMETRO")]
        public string Parametro
        {
            get
            {
                // Same normalization as CodigoFilial: a null or empty key field becomes
                // String.Empty on read, without events, which keeps the composite key non-null.
                if (_Parametro.IsNullOrEmpty()) _Parametro = String.Empty;
                return this._Parametro;
            }
            set
            {
                // Value comparison on strings, as in CodigoFilial; an unchanged parameter name
                // causes no validation and no events.
                if ((this._Parametro != value))
                {
                    // BeltaroStringLength(25) and the required attribute on this property are the
                    // constraints available to ValidateProperty here.
                    this.ValidateProperty("Parametro", value);
                    this.RaiseDataMemberChanging("Parametro");
                    this._Parametro = value;
                    this.RaiseDataMemberChanged("Parametro");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA]")]
        [DataMember(IsRequired=true, Name="PermiteAlterarNaLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Permite Alterar Na Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool PermiteAlterarNaLoja
        {
            get
            {
                return this._PermiteAlterarNaLoja;
            }
            set
            {
                // For a bool the guard only passes when the value actually flips between true and
                // false.
                if ((this._PermiteAlterarNaLoja != value))
                {
                    this.ValidateProperty("PermiteAlterarNaLoja", value);
                    this.RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this._PermiteAlterarNaLoja = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }
        
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[PARAMETROS_LOJA.VALOR_ATUAL]")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Atual", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA.VALOR_ATUAL")]
        [DataMember(IsRequired=true, Name="ValorAtual", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroStringLength(100)]
        public string ValorAtual
        {
            get
            {
                // Unlike the two key properties, this getter does no null normalization, so it
                // returns null when the field was never set.
                return this._ValorAtual;
            }
            set
            {
                // Ordinary string value comparison; setting null over null, or the same text, does
                // nothing.
                if ((this._ValorAtual != value))
                {
                    // BeltaroStringLength(100) and the required attribute are the constraints on
                    // this value.
                    this.ValidateProperty("ValorAtual", value);
                    this.RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }
        
        /// <summary>
        /// The association joins this entity's Parametro to the parent's Parametro and is flagged
        /// as the foreign-key side; IncludeAttribute lets the parent travel with this entity. The
        /// reference is kept out of XML and SOAP serialization but stays a data member.
        /// </summary>
        [IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Parametros_ParametrosLoja", "Parametro", "Parametro", IsForeignKey=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [XmlAttribute()]
        [DataMember(Name="Parametros", EmitDefaultValue=true)]
        [XmlIgnore()]
        [SoapIgnore()]
        public Parametros Parametros
        {
            get
            {
                return this._Parametros;
            }
            set
            {
                // Reference comparison: a different Parametros instance with identical contents
                // still counts as a change. The setter raises only RaisePropertyChanged, not the
                // data-member changing and changed pair, and runs no validation.
                if ((this._Parametros != value))
                {
                    this._Parametros = value;
                    this.RaisePropertyChanged("Parametros");
                }
            }
        }
        
        /// <summary>
        /// Takes the list built by the base class, locates or creates the map for
        /// ETL.PARAMETROS_LOJA, and appends one property map per data column before returning the
        /// same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var res = base.CreateMetaDataMaps();
            // Matching is by the exact qualified set name; FirstOrDefault returns null when the
            // base list has no such entry.
            var mainEntityMap = res.Where(e => e.QualifiedEntitySetName == "ETL.PARAMETROS_LOJA" ).FirstOrDefault();
            
            // When the base supplied no map, one is created for the PARAMETROS_LOJA type with
            // CheckExistence set to false and added to the list before columns are attached.
            if ( mainEntityMap == null ) {
                mainEntityMap = new EdmEntityMetaData { EdmEntityType = typeof(PARAMETROS_LOJA), QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", CheckExistence = false };
                res.Add( mainEntityMap );
            }
            // Parametro and CodigoFilial are the two entries with IsKey true, matching the two
            // KeyAttribute properties; only these key entries also set TargetKeyName, to an empty
            // string.
            mainEntityMap.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "Parametro", Target = "PARAMETRO", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA", TargetKeyName = "" } );
            // The remaining four entries are non-key and non-FK, each pairing a property name with
            // its column name; RelationPropertyName is PARAMETROS_LOJA for every entry.
            mainEntityMap.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" } );
            mainEntityMap.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA", TargetKeyName = "" } );
            mainEntityMap.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "LxStatusParametro", Target = "LX_STATUS_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" } );
            mainEntityMap.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" } );
            mainEntityMap.PropertiesMap.Add( new EdmEntityPropertydMap { Source = "PermiteAlterarNaLoja", Target = "PERMITE_ALTERAR_NA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.PARAMETROS_LOJA", RelationPropertyName = "PARAMETROS_LOJA" } );
            // The Parametros navigation property gets no entry, so only the six scalar columns are
            // mapped.
            return res;
        }
        
        /// <summary>
        /// Empty hook; adding a row runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Empty hook; deleting a row runs no extra logic here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            // Returns null every time, so code using BusinessControl on this entity must handle a
            // null value.
            get {
                return null;
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule {
            // Getter for the CodigoFilial state rule; these rule properties are ignored by both
            // the data contract and XML serialization.
            get {
                return this._CodigoFilialStateRule;
            }
            set {
                // Reference comparison; only a different rule instance raises the notification.
                if ((this._CodigoFilialStateRule != value)) {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule {
            get {
                return this._DataParaTransferenciaStateRule;
            }
            set {
                // Same pattern: a new rule instance is stored and announced by name, with no
                // validation.
                if ((this._DataParaTransferenciaStateRule != value)) {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule LxStatusParametroStateRule {
            get {
                return this._LxStatusParametroStateRule;
            }
            set {
                // Assigning the already stored rule instance raises nothing.
                if ((this._LxStatusParametroStateRule != value)) {
                    this._LxStatusParametroStateRule = value;
                    this.RaisePropertyChanged("LxStatusParametroStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ParametroStateRule {
            get {
                return this._ParametroStateRule;
            }
            set {
                // Notification name matches the property name so bindings on ParametroStateRule
                // refresh.
                if ((this._ParametroStateRule != value)) {
                    this._ParametroStateRule = value;
                    this.RaisePropertyChanged("ParametroStateRule");
                }
            }
        }
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PermiteAlterarNaLojaStateRule {
            get {
                return this._PermiteAlterarNaLojaStateRule;
            }
            set {
                // Same reference check and notification as the other state rules.
                if ((this._PermiteAlterarNaLojaStateRule != value)) {
                    this._PermiteAlterarNaLojaStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarNaLojaStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore()]
        public VisualStateRule ValorAtualStateRule {
            get {
                return this._ValorAtualStateRule;
            }
            set {
                // Last state rule setter; like the rest it only stores the instance and raises
                // RaisePropertyChanged.
                if ((this._ValorAtualStateRule != value)) {
                    this._ValorAtualStateRule = value;
                    this.RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
    }
}
