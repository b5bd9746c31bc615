/*
 * Holds one row of the COND_ENT_PGTOS set in the POS9503 model: a three-character payment
 * condition code used as the key, an instalment count, twelve nullable integer slots, twelve
 * nullable decimals, two booleans, two texts and an optional transfer date. Each of the 31 data
 * properties has its own private field, and its setter acts only on a real change. The setter then
 * calls ValidateProperty, RaiseDataMemberChanging, writes the field and calls
 * RaiseDataMemberChanged, always in that order. CreateMetaDataMaps adds one property-to-column map
 * per data property to the base class's map list, and marks only CondicaoPgto as key. A matching
 * set of 31 VisualStateRule properties holds per-field rule objects outside the data path; they
 * are not serialized and raise only RaisePropertyChanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {

    using System;
    using System.Data;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data; 
    using Beltaro.Tools;
    using Beltaro.POS9503.EDM;
    
    
    /// <summary>
    /// Three places name the key and must agree: the PrimaryKeys value here, the [Key] attribute on
    /// CondicaoPgto, and the IsKey = true map in CreateMetaDataMaps. Changing the key means editing
    /// all three. EdmName here and EdmEntityName in the FunctionalPoint string tie the class to
    /// COND_ENT_PGTOS in the POS9503 model, which is the same set name CreateMetaDataMaps looks up.
    /// The snippet registered under GetIdentity puts an empty string in place of a null key, the
    /// same rule the CondicaoPgto getter applies.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="CondEntPgtos")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="COND_ENT_PGTOS.CONDICAO_PGTO", IsUpdatable=false, EdmName="Beltaro.POS9503.EDM.POS9503")]
    [InjectClientsideCode("GetIdentity", @"
            if (_condicaoPgto == null) _condicaoPgto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHie" +
        "rarchy[CondEntPgtos];IsOlap[false];IsAggregationView[false];ForceAggregationPagi" +
        "ng[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Temporar" +
        "yKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COND_ENT_PGTOS];EdmParen" +
        "tEntityName[];IsIQueryable[true]")]
    public class CondEntPgtos : Entity {
        
        /// <summary>
        /// Backing value for CondicaoEspecial. A new instance holds false, so assigning false
        /// before any other write raises nothing, because the setter sees no change.
        /// </summary>
        private bool _CondicaoEspecial;
        
        /// <summary>
        /// Backing value for the key. It starts null, and the CondicaoPgto getter overwrites a null
        /// or empty value with String.Empty on read. After the first read it stays non-null unless
        /// the setter later stores null, which the next read hides again.
        /// </summary>
        private string _CondicaoPgto;
        
        /// <summary>
        /// Null means no transfer date is set. The setter treats null and any date as different,
        /// and treats two dates as equal when their ticks match.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        /// <summary>
        /// Starts null. Unlike the key field, the DescCondPgto getter returns it as it is, so
        /// callers can receive null even though the property carries BeltaroRequired.
        /// </summary>
        private string _DescCondPgto;
        
        /// <summary>
        /// The second boolean. Together with _CondicaoEspecial, it is one of only two non-nullable
        /// value fields, so it always holds a value (false on a new instance) even when never
        /// assigned.
        /// </summary>
        private bool _ExclusivoBeltaro;
        
        /// <summary>
        /// Nullable instalment count. Null and 0 are kept apart: clearing the value to null after
        /// it held 0 counts as a change in the setter, because its HasValue test differs even
        /// though both values default to 0.
        /// </summary>
        private System.Nullable<int> _NumeroParcelas;
        
        /// <summary>
        /// Twelve nullable integer slots, Parcela1 to Parcela12, declared in the text order of
        /// their names (1, 10, 11, 12, 2, ...). No code in this class ties how many slots are
        /// filled to NumeroParcelas; each slot is set, validated and mapped on its own.
        /// </summary>
        private System.Nullable<int> _Parcela1;
        
        private System.Nullable<int> _Parcela10;
        
        private System.Nullable<int> _Parcela11;
        
        private System.Nullable<int> _Parcela12;
        
        private System.Nullable<int> _Parcela2;
        
        private System.Nullable<int> _Parcela3;
        
        private System.Nullable<int> _Parcela4;
        
        private System.Nullable<int> _Parcela5;
        
        private System.Nullable<int> _Parcela6;
        
        private System.Nullable<int> _Parcela7;
        
        private System.Nullable<int> _Parcela8;
        
        private System.Nullable<int> _Parcela9;
        
        /// <summary>
        /// Twelve nullable decimals, numbered like the Parcela slots. Their FunctionalPoint strings
        /// give Porcentagem1 to 6 Precision[8:5] with format N5, and Porcentagem7 to 12
        /// Precision[13:10] with format N10. The C# type is the same decimal? for all twelve, so
        /// the split lives only in attribute metadata.
        /// </summary>
        private System.Nullable<decimal> _Porcentagem1;
        
        private System.Nullable<decimal> _Porcentagem10;
        
        private System.Nullable<decimal> _Porcentagem11;
        
        private System.Nullable<decimal> _Porcentagem12;
        
        private System.Nullable<decimal> _Porcentagem2;
        
        private System.Nullable<decimal> _Porcentagem3;
        
        private System.Nullable<decimal> _Porcentagem4;
        
        private System.Nullable<decimal> _Porcentagem5;
        
        private System.Nullable<decimal> _Porcentagem6;
        
        private System.Nullable<decimal> _Porcentagem7;
        
        private System.Nullable<decimal> _Porcentagem8;
        
        private System.Nullable<decimal> _Porcentagem9;
        
        /// <summary>
        /// Condition type text, limited to 6 characters by BeltaroStringLength(6) on its property.
        /// It starts null, and its getter does not replace null.
        /// </summary>
        private string _TipoCondicao;
        
        /// <summary>
        /// One VisualStateRule holder for each of the 31 data properties. None has an initializer,
        /// so each stays null until its StateRule property is assigned. Only the matching StateRule
        /// property reads or writes each field.
        /// </summary>
        private VisualStateRule _CondicaoEspecialStateRule;
        
        private VisualStateRule _CondicaoPgtoStateRule;
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        private VisualStateRule _DescCondPgtoStateRule;
        
        private VisualStateRule _ExclusivoBeltaroStateRule;
        
        private VisualStateRule _NumeroParcelasStateRule;    
        private VisualStateRule _Parcela1StateRule;
        
        private VisualStateRule _Parcela10StateRule;
        
        private VisualStateRule _Parcela11StateRule;
        
        private VisualStateRule _Parcela12StateRule;
        
        private VisualStateRule _Parcela2StateRule;
        
        private VisualStateRule _Parcela3StateRule;
        
        private VisualStateRule _Parcela4StateRule;
        
        private VisualStateRule _Parcela5StateRule;
        
        private VisualStateRule _Parcela6StateRule;
        
        private VisualStateRule _Parcela7StateRule;
        
        private VisualStateRule _Parcela8StateRule;
        
        private VisualStateRule _Parcela9StateRule;
        
        private VisualStateRule _Porcentagem1StateRule;
        
        private VisualStateRule _Porcentagem10StateRule;
        
        private VisualStateRule _Porcentagem11StateRule;
        
        private VisualStateRule _Porcentagem12StateRule;
        
        private VisualStateRule _Porcentagem2StateRule;
        
        private VisualStateRule _Porcentagem3StateRule;
        
        private VisualStateRule _Porcentagem4StateRule;
        
        private VisualStateRule _Porcentagem5StateRule;
        
        private VisualStateRule _Porcentagem6StateRule;
        
        private VisualStateRule _Porcentagem7StateRule;
        
        private VisualStateRule _Porcentagem8StateRule;
        
        private VisualStateRule _Porcentagem9StateRule;    
        private VisualStateRule _TipoCondicaoStateRule;
        /// <summary>
        /// Gets or sets the CondicaoEspecial.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="CondicaoEspecial", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Condicao Especial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.CONDICAO_ESPECIAL")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];Or" +
            "derByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectC" +
            "lass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterD" +
            "ataKey[COND_ENT_PGTOS.CONDICAO_ESPECIAL]")]
        public bool CondicaoEspecial {
            get {
                return this._CondicaoEspecial;
            }
            set {
                // The setter acts only on a real change. With the field false, assigning true runs
                // validation, both notices and the write once; assigning true again does nothing
                // at all. Repeated identical writes therefore never raise duplicate notices.
                if ((this._CondicaoEspecial != value)) {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // exception leaves the setter before the write, so the field keeps its old
                    // value and neither data-member notice is raised.
                    this.ValidateProperty("CondicaoEspecial", value);
                    // The changing notice is raised while the field still holds the old value, so
                    // code reached from it sees the value from before the write.
                    this.RaiseDataMemberChanging("CondicaoEspecial");
                    this._CondicaoEspecial = value;
                    // The changed notice follows the write, so code reached from it that reads
                    // CondicaoEspecial gets the new value. Putting this call before the assignment
                    // would hand that code the old value instead.
                    this.RaiseDataMemberChanged("CondicaoEspecial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CondicaoPgto.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="CondicaoPgto", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.CONDICAO_PGTO")]
        [Editable(true)]
        [Display(Name="Condicao Pgto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];O" +
            "rderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
            "Class[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterD" +
            "ataKey[COND_ENT_PGTOS.CONDICAO_PGTO]")]
        public string CondicaoPgto {
            get {
                // Reading the key never yields null. A null or empty field is replaced by
                // String.Empty and stored back. On a new instance, the first read returns "" and
                // leaves the field holding "".
                if (this._CondicaoPgto.IsNullOrEmpty()) {
                    // This write goes straight to the field, so it skips ValidateProperty and both
                    // data-member notices. A read therefore never reports a change, even when it
                    // turns a null field into "".
                    this._CondicaoPgto = String.Empty;
                }
                return this._CondicaoPgto;
            }
            set {
                // String != compares contents ordinally. On a new instance, setting "" before any
                // read compares null with "", finds them unequal and raises both notices. After
                // one read has stored "", the same assignment does nothing. "A1" against "a1" also
                // counts as a change.
                if ((this._CondicaoPgto != value)) {
                    // The proposed key goes to ValidateProperty before it is stored. The property
                    // carries [Key], BeltaroRequired and BeltaroStringLength(3), and an exception
                    // from validation leaves the previous key in place.
                    this.ValidateProperty("CondicaoPgto", value);
                    this.RaiseDataMemberChanging("CondicaoPgto");
                    // The setter does not convert null, so assigning null when the field holds ""
                    // stores null and raises both notices. The getter hides that null again as ""
                    // on the next read.
                    this._CondicaoPgto = value;
                    this.RaiseDataMemberChanged("CondicaoPgto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataParaTransferencia.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            get {
                return this._DataParaTransferencia;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._DataParaTransferencia;
                System.Nullable<System.DateTime> newValue = value;
                // Change test for a nullable date. Null to a date differs on HasValue. A date to
                // null also differs on HasValue, and || stops there, so .Value is never read on a
                // null newValue. Null to null fails both parts. Two dates compare with DateTime
                // !=, which looks only at ticks, so 10:00 marked Utc and 10:00 marked Local count
                // as equal and raise nothing.
                if (((oldValue.HasValue != newValue.HasValue) 
                            || (((oldValue.HasValue == true) 
                                    && (oldValue.Value != newValue.Value)) == true))) {
                    // Same validate, changing, write, changed order as the other setters. Unlike
                    // the string key, the booleans and the two required texts, this property
                    // carries no BeltaroRequired attribute.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DescCondPgto.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filte" +
            "rDataKey[COND_ENT_PGTOS.DESC_COND_PGTO]")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="DescCondPgto", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Desc Cond Pgto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(40)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.DESC_COND_PGTO")]
        public string DescCondPgto {
            get {
                // Returns the stored text unchanged, null included; the key getter is the only one
                // that substitutes an empty string.
                return this._DescCondPgto;
            }
            set {
                // Ordinal content comparison: "Abc" and "abc" differ, and so do "Abc" and "Abc "
                // with a trailing space. Any case or whitespace change made by a caller therefore
                // runs validation and both notices.
                if ((this._DescCondPgto != value)) {
                    // The value is validated before it is stored. The property carries
                    // BeltaroRequired and BeltaroStringLength(40), and the same 40 appears as
                    // Precision[40:0] in its FunctionalPoint string, so changing the length means
                    // editing both.
                    this.ValidateProperty("DescCondPgto", value);
                    this.RaiseDataMemberChanging("DescCondPgto");
                    this._DescCondPgto = value;
                    this.RaiseDataMemberChanged("DescCondPgto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ExclusivoBeltaro.
        /// </summary>
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.EXCLUSIVO_BELTARO")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="ExclusivoBeltaro", EmitDefaultValue=true)]
        [Display(Name="Exclusivo Beltaro", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[COND_ENT_PGTOS.EXCLUSIVO_BELTARO]")]
        public bool ExclusivoBeltaro {
            get {
                return this._ExclusivoBeltaro;
            }
            set {
                // Same change test as CondicaoEspecial. A bool has no null state, so only a flip
                // between true and false reaches validation.
                if ((this._ExclusivoBeltaro != value)) {
                    this.ValidateProperty("ExclusivoBeltaro", value);
                    this.RaiseDataMemberChanging("ExclusivoBeltaro");
                    this._ExclusivoBeltaro = value;
                    this.RaiseDataMemberChanged("ExclusivoBeltaro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the NumeroParcelas.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="NumeroParcelas", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.NUMERO_PARCELAS")]
        [Editable(true)]
        [Display(Name="Numero Parcelas", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.NUMERO_PARCELAS]")]
        public System.Nullable<int> NumeroParcelas {
            get {
                return this._NumeroParcelas;
            }
            set {
                System.Nullable<int> oldValue = this._NumeroParcelas;
                System.Nullable<int> newValue = value;
                // Change test for nullable integers. GetValueOrDefault turns null into 0, so the
                // HasValue part is what separates null from 0. Null to 0 gives 0 == 0 but HasValue
                // false against true, which counts as a change. 3 to 3 fails both parts, so it is
                // no change; null to null also fails both.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    // A nullable count reaches ValidateProperty as it is. This property has no
                    // BeltaroRequired, and nothing in this setter compares the count with how many
                    // Parcela slots hold values.
                    this.ValidateProperty("NumeroParcelas", value);
                    this.RaiseDataMemberChanging("NumeroParcelas");
                    this._NumeroParcelas = value;
                    this.RaiseDataMemberChanged("NumeroParcelas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela1.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember(Name="Parcela1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 1", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_1")]
        public System.Nullable<int> Parcela1 {
            get {
                return this._Parcela1;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela1;
                System.Nullable<int> newValue = value;
                // Same null-versus-zero rule as NumeroParcelas: clearing Parcela1 from 0 to null
                // raises both notices, even though GetValueOrDefault yields 0 on both sides.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    // The name "Parcela1" passed here matches the property name, its DataMember
                    // Name and the Source of its map in CreateMetaDataMaps. These are plain
                    // strings the compiler does not check, so a rename has to update every one of
                    // them.
                    this.ValidateProperty("Parcela1", value);
                    this.RaiseDataMemberChanging("Parcela1");
                    this._Parcela1 = value;
                    this.RaiseDataMemberChanged("Parcela1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela10.
        /// </summary>
        [DataMember(Name="Parcela10", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 10", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_10]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_10")]
        public System.Nullable<int> Parcela10 {
            // Parcela10 has Display Order 8, right after Parcela1 at 7. The Order values follow
            // the text order of the names, not the numeric suffix, so Parcela2 only comes at 11.
            get {
                return this._Parcela10;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela10;
                System.Nullable<int> newValue = value;
                // Example: 12 to 12 is no change; 12 to -12 is a change. The setter applies no
                // range or sign rule of its own before validation.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela10", value);
                    this.RaiseDataMemberChanging("Parcela10");
                    this._Parcela10 = value;
                    this.RaiseDataMemberChanged("Parcela10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela11.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_11")]
        [DataMember(Name="Parcela11", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 11", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_11]")]
        public System.Nullable<int> Parcela11 {
            get {
                return this._Parcela11;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela11;
                System.Nullable<int> newValue = value;
                // Null to 5 is caught by the value part alone (0 against 5). The HasValue part
                // decides only when the non-null side is 0, as in 0 to null.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela11", value);
                    this.RaiseDataMemberChanging("Parcela11");
                    this._Parcela11 = value;
                    this.RaiseDataMemberChanged("Parcela11");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela12.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_12")]
        [DataMember(Name="Parcela12", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 12", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_12]")]
        public System.Nullable<int> Parcela12 {
            get {
                return this._Parcela12;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela12;
                System.Nullable<int> newValue = value;
                // Parcela12 is the last slot, and its map targets PARCELA_12. The class and its
                // map list hold no thirteenth slot, so twelve is the most instalment values this
                // entity carries.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela12", value);
                    this.RaiseDataMemberChanging("Parcela12");
                    this._Parcela12 = value;
                    this.RaiseDataMemberChanged("Parcela12");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela2.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="Parcela2", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_2")]
        [Display(Name="Parcela 2", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_2]")]
        public System.Nullable<int> Parcela2 {
            // Display Order 11 places Parcela2 after Parcela12 at 10. Wherever Order drives field
            // order, the slots appear as 1, 10, 11, 12, 2, 3 and so on unless the Order values are
            // renumbered.
            get {
                return this._Parcela2;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela2;
                System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela2", value);
                    this.RaiseDataMemberChanging("Parcela2");
                    this._Parcela2 = value;
                    this.RaiseDataMemberChanged("Parcela2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela3.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_3")]
        [DataMember(Name="Parcela3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 3", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_3]")]
        public System.Nullable<int> Parcela3 {
            get {
                return this._Parcela3;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela3;
                System.Nullable<int> newValue = value;
                // Example: old 30, new 30 gives 30 == 30 and true == true, so validation and both
                // notices are skipped entirely and the field is not rewritten.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela3", value);
                    this.RaiseDataMemberChanging("Parcela3");
                    this._Parcela3 = value;
                    this.RaiseDataMemberChanged("Parcela3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela4.
        /// </summary>
        [DataMember(Name="Parcela4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 4", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_4]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_4")]
        public System.Nullable<int> Parcela4 {
            get {
                return this._Parcela4;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela4;
                System.Nullable<int> newValue = value;
                // Example: old 0, new null gives 0 == 0 but HasValue true against false, so the
                // clear is reported and the field becomes null.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela4", value);
                    this.RaiseDataMemberChanging("Parcela4");
                    this._Parcela4 = value;
                    this.RaiseDataMemberChanged("Parcela4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela5.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_5")]
        [DataMember(Name="Parcela5", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 5", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_5]")]
        public System.Nullable<int> Parcela5 {
            get {
                return this._Parcela5;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela5;
                System.Nullable<int> newValue = value;
                // Negative values pass this test like any other: -1 to 1 is a change. No sign or
                // range rule is applied here.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela5", value);
                    this.RaiseDataMemberChanging("Parcela5");
                    this._Parcela5 = value;
                    this.RaiseDataMemberChanged("Parcela5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela6.
        /// </summary>
        [DataMember(Name="Parcela6", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_6")]
        [Editable(true)]
        [Display(Name="Parcela 6", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_6]")]
        public System.Nullable<int> Parcela6 {
            get {
                return this._Parcela6;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela6;
                System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela6", value);
                    // If anything reached from this changing notice throws, the field is not
                    // written, because the write follows this call. Validation will already have
                    // run by then.
                    this.RaiseDataMemberChanging("Parcela6");
                    this._Parcela6 = value;
                    this.RaiseDataMemberChanged("Parcela6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela7.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_7")]
        [DataMember(Name="Parcela7", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 7", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_7]")]
        public System.Nullable<int> Parcela7 {
            get {
                return this._Parcela7;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela7;
                System.Nullable<int> newValue = value;
                // int.MaxValue to int.MinValue is just another value change. The setter only
                // compares and assigns, doing no arithmetic, so no overflow can arise here.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela7", value);
                    this.RaiseDataMemberChanging("Parcela7");
                    this._Parcela7 = value;
                    this.RaiseDataMemberChanged("Parcela7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela8.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_8")]
        [DataMember(Name="Parcela8", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 8", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_8]")]
        public System.Nullable<int> Parcela8 {
            get {
                return this._Parcela8;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela8;
                System.Nullable<int> newValue = value;
                // Parcela8 follows the same pattern; its map targets PARCELA_8, and its Display
                // Order is 17.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela8", value);
                    this.RaiseDataMemberChanging("Parcela8");
                    this._Parcela8 = value;
                    this.RaiseDataMemberChanged("Parcela8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Parcela9.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember(Name="Parcela9", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parcela 9", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[COND_ENT_PGTOS.PARCELA_9]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PARCELA_9")]
        public System.Nullable<int> Parcela9 {
            // Parcela9 is the last Parcela property by Display Order (18), after Parcela8;
            // Porcentagem1 follows at 19.
            get {
                return this._Parcela9;
            }
            set {
                System.Nullable<int> oldValue = this._Parcela9;
                System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Parcela9", value);
                    this.RaiseDataMemberChanging("Parcela9");
                    this._Parcela9 = value;
                    this.RaiseDataMemberChanged("Parcela9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem1.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_1")]
        [DataMember(Name="Porcentagem1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porcentagem 1", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_1]")]
        public System.Nullable<decimal> Porcentagem1 {
            get {
                return this._Porcentagem1;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem1;
                System.Nullable<decimal> newValue = value;
                // Decimal equality ignores scale. Writing 1.50000m over a stored 1.5m compares
                // equal, so nothing is raised and the field keeps the 1.5m it already had,
                // including its scale.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    // Precision[8:5] in this property's FunctionalPoint string is metadata only.
                    // Nothing in the setter rounds or truncates, so 0.1234567m is stored with all
                    // seven decimal places.
                    this.ValidateProperty("Porcentagem1", value);
                    this.RaiseDataMemberChanging("Porcentagem1");
                    this._Porcentagem1 = value;
                    this.RaiseDataMemberChanged("Porcentagem1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem10.
        /// </summary>
        [DataMember(Name="Porcentagem10", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porcentagem 10", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_10")]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_10]")]
        public System.Nullable<decimal> Porcentagem10 {
            get {
                return this._Porcentagem10;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem10;
                System.Nullable<decimal> newValue = value;
                // Porcentagem10 belongs to the 7 to 12 group, with Precision[13:10] and N10. As
                // with the others, 0m to 0.0000000000m is no change, while 0m to null is one.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem10", value);
                    this.RaiseDataMemberChanging("Porcentagem10");
                    this._Porcentagem10 = value;
                    this.RaiseDataMemberChanged("Porcentagem10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem11.
        /// </summary>
        [Editable(true)]
        [DataMember(Name="Porcentagem11", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_11")]
        [Display(Name="Porcentagem 11", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_11]")]
        public System.Nullable<decimal> Porcentagem11 {
            get {
                return this._Porcentagem11;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem11;
                System.Nullable<decimal> newValue = value;
                // Example: null to 2.5 passes the value part (0 against 2.5), and 2.5 to null
                // passes it too (2.5 against 0). Only a zero on one side leaves the HasValue part
                // to decide.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem11", value);
                    this.RaiseDataMemberChanging("Porcentagem11");
                    this._Porcentagem11 = value;
                    this.RaiseDataMemberChanged("Porcentagem11");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem12.
        /// </summary>
        [DataMember(Name="Porcentagem12", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porcentagem 12", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_12")]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_12]")]
        public System.Nullable<decimal> Porcentagem12 {
            get {
                return this._Porcentagem12;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem12;
                System.Nullable<decimal> newValue = value;
                // Porcentagem12 has Display Order 22, and Porcentagem2 follows at 23: the same
                // text-order effect seen on the Parcela slots.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem12", value);
                    this.RaiseDataMemberChanging("Porcentagem12");
                    this._Porcentagem12 = value;
                    this.RaiseDataMemberChanged("Porcentagem12");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem2.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_2")]
        [Editable(true)]
        [DataMember(Name="Porcentagem2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Display(Name="Porcentagem 2", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_2]")]
        public System.Nullable<decimal> Porcentagem2 {
            get {
                return this._Porcentagem2;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem2;
                System.Nullable<decimal> newValue = value;
                // N5 formats 12.5m with five decimal places for display, but the stored decimal
                // keeps whatever scale was assigned, since the setter does not reshape it.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem2", value);
                    this.RaiseDataMemberChanging("Porcentagem2");
                    this._Porcentagem2 = value;
                    this.RaiseDataMemberChanged("Porcentagem2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem3.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_3")]
        [DataMember(Name="Porcentagem3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porcentagem 3", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_3]")]
        public System.Nullable<decimal> Porcentagem3 {
            get {
                return this._Porcentagem3;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem3;
                System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    // ValidateProperty receives the value as object, and boxing a
                    // Nullable<decimal> that has no value gives null, so a cleared Porcentagem3
                    // arrives as a plain null.
                    this.ValidateProperty("Porcentagem3", value);
                    this.RaiseDataMemberChanging("Porcentagem3");
                    this._Porcentagem3 = value;
                    this.RaiseDataMemberChanged("Porcentagem3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem4.
        /// </summary>
        [DataMember(Name="Porcentagem4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porcentagem 4", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_4")]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_4]")]
        public System.Nullable<decimal> Porcentagem4 {
            get {
                return this._Porcentagem4;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem4;
                System.Nullable<decimal> newValue = value;
                // No code here ties the twelve decimals to a sum: values of 60 in two slots are
                // each accepted by their own setters, since every setter looks only at its own
                // field.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem4", value);
                    this.RaiseDataMemberChanging("Porcentagem4");
                    this._Porcentagem4 = value;
                    this.RaiseDataMemberChanged("Porcentagem4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem5.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="Porcentagem5", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_5")]
        [Display(Name="Porcentagem 5", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_5]")]
        public System.Nullable<decimal> Porcentagem5 {
            // Porcentagem5 and Porcentagem6 are the last two with Precision[8:5]. The switch to
            // Precision[13:10] starts at Porcentagem7, not at Porcentagem10.
            get {
                return this._Porcentagem5;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem5;
                System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem5", value);
                    this.RaiseDataMemberChanging("Porcentagem5");
                    this._Porcentagem5 = value;
                    this.RaiseDataMemberChanged("Porcentagem5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem6.
        /// </summary>
        [Editable(true)]
        [DataMember(Name="Porcentagem6", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_6")]
        [Display(Name="Porcentagem 6", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_6]")]
        public System.Nullable<decimal> Porcentagem6 {
            get {
                return this._Porcentagem6;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem6;
                System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem6", value);
                    this.RaiseDataMemberChanging("Porcentagem6");
                    this._Porcentagem6 = value;
                    this.RaiseDataMemberChanged("Porcentagem6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem7.
        /// </summary>
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_7")]
        [DataMember(Name="Porcentagem7", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Porcentagem 7", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_7]")]
        public System.Nullable<decimal> Porcentagem7 {
            get {
                return this._Porcentagem7;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem7;
                System.Nullable<decimal> newValue = value;
                // First of the Precision[13:10] group. A value with ten decimal places, such as
                // 0.0123456789m, matches this metadata, whereas the first six decimals list five
                // places.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem7", value);
                    this.RaiseDataMemberChanging("Porcentagem7");
                    this._Porcentagem7 = value;
                    this.RaiseDataMemberChanged("Porcentagem7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem8.
        /// </summary>
        [Editable(true)]
        [DataMember(Name="Porcentagem8", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_8")]
        [Display(Name="Porcentagem 8", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_8]")]
        public System.Nullable<decimal> Porcentagem8 {
            get {
                return this._Porcentagem8;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem8;
                System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem8", value);
                    this.RaiseDataMemberChanging("Porcentagem8");
                    this._Porcentagem8 = value;
                    this.RaiseDataMemberChanged("Porcentagem8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Porcentagem9.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.PORCENTAGEM_9")]
        [DataMember(Name="Porcentagem9", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porcentagem 9", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_9]")]
        public System.Nullable<decimal> Porcentagem9 {
            // Porcentagem9 has Display Order 30, one before TipoCondicao at 31, which is the last
            // data property.
            get {
                return this._Porcentagem9;
            }
            set {
                System.Nullable<decimal> oldValue = this._Porcentagem9;
                System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.ValidateProperty("Porcentagem9", value);
                    this.RaiseDataMemberChanging("Porcentagem9");
                    this._Porcentagem9 = value;
                    this.RaiseDataMemberChanged("Porcentagem9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TipoCondicao.
        /// </summary>
        [BeltaroStringLength(6)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="TipoCondicao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Tipo Condicao", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey="COND_ENT_PGTOS.TIPO_CONDICAO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[COND_ENT_PGTOS.TIPO_CONDICAO]")]
        public string TipoCondicao {
            get {
                return this._TipoCondicao;
            }
            set {
                // Ordinal text test, as in DescCondPgto. A value longer than 6 characters still
                // reaches ValidateProperty, which runs on a property carrying
                // BeltaroStringLength(6) and BeltaroRequired.
                if ((this._TipoCondicao != value)) {
                    this.ValidateProperty("TipoCondicao", value);
                    this.RaiseDataMemberChanging("TipoCondicao");
                    this._TipoCondicao = value;
                    this.RaiseDataMemberChanged("TipoCondicao");
                }
            }
        }
        
        /// <summary>
        /// Extends the base class's list of entity maps with this class's property-to-column pairs
        /// and returns that same list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData metaData = default(EdmEntityMetaData);
            // The base result is fetched first, so any entries it supplies are kept; this override
            // only adds to them.
            System.Collections.Generic.List<EdmEntityMetaData> returnVar = base.CreateMetaDataMaps();
            // Where plus FirstOrDefault yields the first entry whose QualifiedEntitySetName equals
            // "POS9503.COND_ENT_PGTOS" under ordinal, case-sensitive string ==, or null when none
            // matches.
            metaData = returnVar.Where(e => (e.QualifiedEntitySetName == "POS9503.COND_ENT_PGTOS")).FirstOrDefault();
            if ((metaData == null)) {
                // When the base supplies no entry for the set, a new one is made for the
                // COND_ENT_PGTOS EDM type with CheckExistence false and appended. Either way, the
                // maps below always have an entry to go into.
                metaData = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9503.EDM.COND_ENT_PGTOS), QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS"};
                returnVar.Add(metaData);
            }
            // One map per data property, 31 in all, each pairing a C# property name (Source) with
            // its column (Target) in the same set. The Source strings are plain text, so they must
            // match the property names exactly.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela1", Target = "PARCELA_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela2", Target = "PARCELA_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela3", Target = "PARCELA_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela4", Target = "PARCELA_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela5", Target = "PARCELA_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela6", Target = "PARCELA_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela7", Target = "PARCELA_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela8", Target = "PARCELA_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela9", Target = "PARCELA_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela10", Target = "PARCELA_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela11", Target = "PARCELA_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Parcela12", Target = "PARCELA_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            // CondicaoPgto is the only map with IsKey = true and the only one that sets
            // TargetKeyName. It matches the [Key] attribute and the class-level PrimaryKeys value.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CondicaoPgto", Target = "CONDICAO_PGTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem1", Target = "PORCENTAGEM_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem2", Target = "PORCENTAGEM_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem3", Target = "PORCENTAGEM_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem4", Target = "PORCENTAGEM_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem5", Target = "PORCENTAGEM_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem6", Target = "PORCENTAGEM_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem7", Target = "PORCENTAGEM_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem8", Target = "PORCENTAGEM_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem9", Target = "PORCENTAGEM_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            // After the key, the maps are not in property or Display order: TipoCondicao,
            // DescCondPgto and ExclusivoBeltaro sit between Porcentagem9 and Porcentagem10. Any
            // code that reads PropertiesMap by position gets this order.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "TipoCondicao", Target = "TIPO_CONDICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DescCondPgto", Target = "DESC_COND_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "ExclusivoBeltaro", Target = "EXCLUSIVO_BELTARO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem10", Target = "PORCENTAGEM_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem11", Target = "PORCENTAGEM_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Porcentagem12", Target = "PORCENTAGEM_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            // Every map here sets IsFK = false and names COND_ENT_PGTOS as RelationPropertyName,
            // so these maps declare no link to another set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "NumeroParcelas", Target = "NUMERO_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CondicaoEspecial", Target = "CONDICAO_ESPECIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COND_ENT_PGTOS", RelationPropertyName = "COND_ENT_PGTOS"});
            // The list returned is the one the base produced, with this entity's entry either
            // found or added, and its PropertiesMap extended in place.
            return returnVar;
        }
        
        public void OnAfterAdd() {
            
        }
        
        public void OnBeforeDelete() {
            
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

        /// <summary>
        /// The StateRule properties hold per-field VisualStateRule objects apart from the data.
        /// They are excluded from XML and data-contract output, and their setters skip
        /// ValidateProperty and the data-member notice pair.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CondicaoEspecialStateRule {
            get {
                return this._CondicaoEspecialStateRule;
            }
            set {
                // A new rule is stored, and RaisePropertyChanged fires, only when it differs from
                // the stored one under VisualStateRule's != comparison. Assigning the same rule
                // again does nothing.
                if ((this._CondicaoEspecialStateRule != value)) {
                    this._CondicaoEspecialStateRule = value;
                    // The name passed ends in StateRule rather than being the data property's own
                    // name, and this is the only notice a rule change raises.
                    this.RaisePropertyChanged("CondicaoEspecialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule holder for the key field. Like every rule field, it stays null until assigned, and
        /// it has no effect on how CondicaoPgto itself is read or written here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CondicaoPgtoStateRule {
            get {
                return this._CondicaoPgtoStateRule;
            }
            set {
                if ((this._CondicaoPgtoStateRule != value)) {
                    this._CondicaoPgtoStateRule = value;
                    this.RaisePropertyChanged("CondicaoPgtoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule {
            get {
                return this._DataParaTransferenciaStateRule;
            }
            set {
                if ((this._DataParaTransferenciaStateRule != value)) {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescCondPgtoStateRule {
            get {
                return this._DescCondPgtoStateRule;
            }
            set {
                if ((this._DescCondPgtoStateRule != value)) {
                    this._DescCondPgtoStateRule = value;
                    this.RaisePropertyChanged("DescCondPgtoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ExclusivoBeltaroStateRule {
            get {
                return this._ExclusivoBeltaroStateRule;
            }
            set {
                if ((this._ExclusivoBeltaroStateRule != value)) {
                    this._ExclusivoBeltaroStateRule = value;
                    this.RaisePropertyChanged("ExclusivoBeltaroStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroParcelasStateRule {
            get {
                return this._NumeroParcelasStateRule;
            }
            set {
                if ((this._NumeroParcelasStateRule != value)) {
                    this._NumeroParcelasStateRule = value;
                    this.RaisePropertyChanged("NumeroParcelasStateRule");
                }
            }
        }
        
        /// <summary>
        /// Each of the twelve Parcela rules follows this pattern. The string given to
        /// RaisePropertyChanged must equal the property name, because the compiler does not check
        /// it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Parcela1StateRule {
            get {
                return this._Parcela1StateRule;
            }
            set {
                if ((this._Parcela1StateRule != value)) {
                    this._Parcela1StateRule = value;
                    this.RaisePropertyChanged("Parcela1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Some rule properties list [IgnoreDataMember] before [XmlIgnore]. Attribute order in C#
        /// carries no meaning, so these behave exactly like the ones written the other way round.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela10StateRule {
            get {
                return this._Parcela10StateRule;
            }
            set {
                if ((this._Parcela10StateRule != value)) {
                    this._Parcela10StateRule = value;
                    this.RaisePropertyChanged("Parcela10StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela11StateRule {
            get {
                return this._Parcela11StateRule;
            }
            set {
                if ((this._Parcela11StateRule != value)) {
                    this._Parcela11StateRule = value;
                    this.RaisePropertyChanged("Parcela11StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela12StateRule {
            get {
                return this._Parcela12StateRule;
            }
            set {
                if ((this._Parcela12StateRule != value)) {
                    this._Parcela12StateRule = value;
                    this.RaisePropertyChanged("Parcela12StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Parcela2StateRule {
            get {
                return this._Parcela2StateRule;
            }
            set {
                if ((this._Parcela2StateRule != value)) {
                    this._Parcela2StateRule = value;
                    this.RaisePropertyChanged("Parcela2StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela3StateRule {
            get {
                return this._Parcela3StateRule;
            }
            set {
                if ((this._Parcela3StateRule != value)) {
                    this._Parcela3StateRule = value;
                    this.RaisePropertyChanged("Parcela3StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela4StateRule {
            get {
                return this._Parcela4StateRule;
            }
            set {
                if ((this._Parcela4StateRule != value)) {
                    this._Parcela4StateRule = value;
                    this.RaisePropertyChanged("Parcela4StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela5StateRule {
            get {
                return this._Parcela5StateRule;
            }
            set {
                if ((this._Parcela5StateRule != value)) {
                    this._Parcela5StateRule = value;
                    this.RaisePropertyChanged("Parcela5StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela6StateRule {
            get {
                return this._Parcela6StateRule;
            }
            set {
                if ((this._Parcela6StateRule != value)) {
                    this._Parcela6StateRule = value;
                    this.RaisePropertyChanged("Parcela6StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela7StateRule {
            get {
                return this._Parcela7StateRule;
            }
            set {
                if ((this._Parcela7StateRule != value)) {
                    this._Parcela7StateRule = value;
                    this.RaisePropertyChanged("Parcela7StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela8StateRule {
            get {
                return this._Parcela8StateRule;
            }
            set {
                if ((this._Parcela8StateRule != value)) {
                    this._Parcela8StateRule = value;
                    this.RaisePropertyChanged("Parcela8StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Parcela9StateRule {
            get {
                return this._Parcela9StateRule;
            }
            set {
                if ((this._Parcela9StateRule != value)) {
                    this._Parcela9StateRule = value;
                    this.RaisePropertyChanged("Parcela9StateRule");
                }
            }
        }
        
        /// <summary>
        /// The twelve Porcentagem rules repeat the Parcela pattern. They carry no precision
        /// metadata of their own, unlike the data properties they accompany.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem1StateRule {
            get {
                return this._Porcentagem1StateRule;
            }
            set {
                if ((this._Porcentagem1StateRule != value)) {
                    this._Porcentagem1StateRule = value;
                    this.RaisePropertyChanged("Porcentagem1StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem10StateRule {
            get {
                return this._Porcentagem10StateRule;
            }
            set {
                if ((this._Porcentagem10StateRule != value)) {
                    this._Porcentagem10StateRule = value;
                    this.RaisePropertyChanged("Porcentagem10StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Porcentagem11StateRule {
            get {
                return this._Porcentagem11StateRule;
            }
            set {
                if ((this._Porcentagem11StateRule != value)) {
                    this._Porcentagem11StateRule = value;
                    this.RaisePropertyChanged("Porcentagem11StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Porcentagem12StateRule {
            get {
                return this._Porcentagem12StateRule;
            }
            set {
                if ((this._Porcentagem12StateRule != value)) {
                    this._Porcentagem12StateRule = value;
                    this.RaisePropertyChanged("Porcentagem12StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem2StateRule {
            get {
                return this._Porcentagem2StateRule;
            }
            set {
                if ((this._Porcentagem2StateRule != value)) {
                    this._Porcentagem2StateRule = value;
                    this.RaisePropertyChanged("Porcentagem2StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem3StateRule {
            get {
                return this._Porcentagem3StateRule;
            }
            set {
                if ((this._Porcentagem3StateRule != value)) {
                    this._Porcentagem3StateRule = value;
                    this.RaisePropertyChanged("Porcentagem3StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Porcentagem4StateRule {
            get {
                return this._Porcentagem4StateRule;
            }
            set {
                if ((this._Porcentagem4StateRule != value)) {
                    this._Porcentagem4StateRule = value;
                    this.RaisePropertyChanged("Porcentagem4StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Porcentagem5StateRule {
            get {
                return this._Porcentagem5StateRule;
            }
            set {
                if ((this._Porcentagem5StateRule != value)) {
                    this._Porcentagem5StateRule = value;
                    this.RaisePropertyChanged("Porcentagem5StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem6StateRule {
            get {
                return this._Porcentagem6StateRule;
            }
            set {
                if ((this._Porcentagem6StateRule != value)) {
                    this._Porcentagem6StateRule = value;
                    this.RaisePropertyChanged("Porcentagem6StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Porcentagem7StateRule {
            get {
                return this._Porcentagem7StateRule;
            }
            set {
                if ((this._Porcentagem7StateRule != value)) {
                    this._Porcentagem7StateRule = value;
                    this.RaisePropertyChanged("Porcentagem7StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem8StateRule {
            get {
                return this._Porcentagem8StateRule;
            }
            set {
                if ((this._Porcentagem8StateRule != value)) {
                    this._Porcentagem8StateRule = value;
                    this.RaisePropertyChanged("Porcentagem8StateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Porcentagem9StateRule {
            get {
                return this._Porcentagem9StateRule;
            }
            set {
                if ((this._Porcentagem9StateRule != value)) {
                    this._Porcentagem9StateRule = value;
                    this.RaisePropertyChanged("Porcentagem9StateRule");
                }
            }
        }
        
        /// <summary>
        /// The last of the 31 rule properties, matching TipoCondicao, which is the last data
        /// property by Display Order.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TipoCondicaoStateRule {
            get {
                return this._TipoCondicaoStateRule;
            }
            set {
                if ((this._TipoCondicaoStateRule != value)) {
                    this._TipoCondicaoStateRule = value;
                    this.RaisePropertyChanged("TipoCondicaoStateRule");
                }
            }
        }
    }

}
