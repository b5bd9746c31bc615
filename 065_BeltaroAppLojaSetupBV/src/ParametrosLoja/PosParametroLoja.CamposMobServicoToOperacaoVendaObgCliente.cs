#pragma warning disable 1591

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.AppLojaSetup.BV.ParametrosLoja;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'PosParametroLoja' entity class.
    /// </summary>
    public partial class PosParametroLoja : Entity
    {
        #region Public Attribute Properties
        
        /// <summary>
        /// Atributo que identifica o ServicoMidEClient
        /// </summary>
        [DataMemberAttribute(Name="MobServicoMidEClient", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="MobServicoMidEClient", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[POS_SETUP_LOJA.MOB_SERVICO_MIDE_CLIENT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_SERVICO_MIDE_CLIENT")]
        public string MobServicoMidEClient {
            // Unlike the other text members, this one declares ObjectClass[LookUpTextBox] in its
            // descriptor, and its Display Name has no spaces.
            get {
                // Returns the field as stored. Null means nothing was assigned or null was
                // assigned on purpose; no default is applied, and the descriptor's DefaultValue[]
                // entry is empty.
                return this._MobServicoMidEClient;
            }
            set {
                // String != compares contents, not references. A different string object with the
                // same text, such as "abc" over "abc", returns early without validating or
                // notifying, while null over "abc" or "abc" over null counts as a change.
                if ((this._MobServicoMidEClient != value)) {
                    // Validation runs before anything is stored or announced. If it throws, the
                    // field keeps its old value and neither notification is raised, so a rejected
                    // value leaves the entity as it was.
                    this.ValidateProperty("MobServicoMidEClient", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // Changing notification can still read the previous state before it is
                    // overwritten.
                    this.RaiseDataMemberChanging("MobServicoMidEClient");
                    this._MobServicoMidEClient = value;
                    // Raised only after the assignment, so handlers that read MobServicoMidEClient
                    // see the new value. Moving it above the assignment would announce a change
                    // that has not happened yet.
                    this.RaiseDataMemberChanged("MobServicoMidEClient");
                }
            }
        }
        
        [DataMemberAttribute(Name="MobUfExigeIdcliNfceConti", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Uf Exige Idcli Nfce Conti", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UF_EXIGE_IDCLI_NFCE_CONTI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UF_EXIGE_IDCLI_NFCE_CONTI")]
        public string MobUfExigeIdcliNfceConti {
            get {
                // The getter does no length check against the 100-character limit declared above.
                // New values go through ValidateProperty in the setter instead.
                return this._MobUfExigeIdcliNfceConti;
            }
            set {
                // The equality check runs before validation. Assigning the value already stored
                // therefore never reaches ValidateProperty, whatever that value is.
                if ((this._MobUfExigeIdcliNfceConti != value)) {
                    this.ValidateProperty("MobUfExigeIdcliNfceConti", value);
                    // The property name is passed as a literal string here and in the two
                    // neighbouring calls. Renaming the property without updating all three would
                    // make them refer to a name the entity no longer has.
                    this.RaiseDataMemberChanging("MobUfExigeIdcliNfceConti");
                    this._MobUfExigeIdcliNfceConti = value;
                    // A change from null to text and a change from text to null both reach this
                    // notification, because the inequality above treats null as different from any
                    // string, including the empty one.
                    this.RaiseDataMemberChanged("MobUfExigeIdcliNfceConti");
                }
            }
        }
        
        /// <summary>
        /// UF da Loja
        /// </summary>
        [DataMemberAttribute(Name="MobUfLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Uf Loja", Description="", Order=69, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UF_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UF_LOJA")]
        public string MobUfLoja {
            get {
                // The limit here is 10 characters (BeltaroStringLength(10), Precision[10:0]). That
                // is shorter than most text members here, which allow 100 or 250; only
                // OperacaoVenda, at 3, is shorter.
                return this._MobUfLoja;
            }
            set {
                // When a binding writes back the unchanged text, this guard skips validation and
                // both notifications.
                if ((this._MobUfLoja != value)) {
                    this.ValidateProperty("MobUfLoja", value);
                    this.RaiseDataMemberChanging("MobUfLoja");
                    this._MobUfLoja = value;
                    // Listeners receive the change only after the field is set. Between the two
                    // notifications the field holds the new value; before them it holds the old
                    // one.
                    this.RaiseDataMemberChanged("MobUfLoja");
                }
            }
        }
        
        /// <summary>
        /// Unico habilita consulta de campanhas
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoCampanha", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Campanha", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_CAMPANHA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_CAMPANHA")]
        public System.Nullable<bool> MobUnicoCampanha {
            get {
                // Nullable bool has three states: null, false and true. The descriptor gives
                // ObjectClass[CheckBox], but null is still stored and returned as a value separate
                // from false.
                return this._MobUnicoCampanha;
            }
            set {
                // The lifted != on bool? treats null and false as different. Going from null to
                // false is a change that validates and notifies, while null to null or true to
                // true returns at once.
                if ((this._MobUnicoCampanha != value)) {
                    // Boolean members have no BeltaroStringLength attribute, unlike the text
                    // members, so no length limit is declared for this value.
                    this.ValidateProperty("MobUnicoCampanha", value);
                    this.RaiseDataMemberChanging("MobUnicoCampanha");
                    this._MobUnicoCampanha = value;
                    this.RaiseDataMemberChanged("MobUnicoCampanha");
                }
            }
        }
        
        /// <summary>
        /// Habilita acesso ao servico Unico pela Loja
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoHabilita", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Habilita", Description="", Order=69, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_HABILITA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_HABILITA")]
        public System.Nullable<bool> MobUnicoHabilita {
            get {
                // Reads return null until a value is assigned. A caller that needs a plain bool
                // must decide how to map null; for example, GetValueOrDefault() turns null into
                // false.
                return this._MobUnicoHabilita;
            }
            set {
                // Shares the Display Order value 69 with MobUfLoja and MobUnicoUrl, so the Order
                // attribute alone does not fix the relative position of these three.
                if ((this._MobUnicoHabilita != value)) {
                    this.ValidateProperty("MobUnicoHabilita", value);
                    this.RaiseDataMemberChanging("MobUnicoHabilita");
                    this._MobUnicoHabilita = value;
                    this.RaiseDataMemberChanged("MobUnicoHabilita");
                }
            }
        }
        
        /// <summary>
        /// Unico habilita consulta de campanhas de oficina
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoOficina", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Oficina", Description="", Order=73, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_OFICINA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_OFICINA")]
        public System.Nullable<bool> MobUnicoOficina {
            get {
                // Order=73 is also used by MobUnicoVcMais and MobUnicoVitrine. The three flags tie
                // on that value.
                return this._MobUnicoOficina;
            }
            set {
                // Example: a stored true replaced by null passes this check (true != null), is
                // validated, is announced as changing, is stored as null and is announced as
                // changed.
                if ((this._MobUnicoOficina != value)) {
                    this.ValidateProperty("MobUnicoOficina", value);
                    this.RaiseDataMemberChanging("MobUnicoOficina");
                    this._MobUnicoOficina = value;
                    this.RaiseDataMemberChanged("MobUnicoOficina");
                }
            }
        }
        
        /// <summary>
        /// Password do servico Unico
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoPassword", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Password", Description="", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_PASSWORD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_PASSWORD")]
        public string MobUnicoPassword {
            get {
                // Limited to 100 characters like the other service credentials here. The getter
                // returns the value exactly as it was assigned.
                return this._MobUnicoPassword;
            }
            set {
                // RoundtripOriginalAttribute on every member here marks the value so that its
                // original travels back with the current one when the entity is submitted. The
                // Changing notification is raised while that original is still in the field.
                if ((this._MobUnicoPassword != value)) {
                    this.ValidateProperty("MobUnicoPassword", value);
                    this.RaiseDataMemberChanging("MobUnicoPassword");
                    this._MobUnicoPassword = value;
                    // After this call the field holds the new value. Any later assignment with
                    // equal text is ignored by the guard above.
                    this.RaiseDataMemberChanged("MobUnicoPassword");
                }
            }
        }
        
        /// <summary>
        /// URL do servico Unico
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoUrl", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Url", Description="", Order=69, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_URL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_URL")]
        public string MobUnicoUrl {
            get {
                // Limited to 100 characters, while MobUrlMideClient allows 250. A URL accepted
                // there can exceed the limit declared for this member.
                return this._MobUnicoUrl;
            }
            set {
                // As with every text member, comparison is ordinal by content. "Http" and "http"
                // differ here, so changing only the case still validates and notifies.
                if ((this._MobUnicoUrl != value)) {
                    this.ValidateProperty("MobUnicoUrl", value);
                    this.RaiseDataMemberChanging("MobUnicoUrl");
                    this._MobUnicoUrl = value;
                    this.RaiseDataMemberChanged("MobUnicoUrl");
                }
            }
        }
        
        /// <summary>
        /// Username do servico Unico
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoUsername", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Username", Description="", Order=70, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_USERNAME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_USERNAME")]
        public string MobUnicoUsername {
            get {
                // Returns the stored user name unchanged; nothing trims or normalizes it on read.
                return this._MobUnicoUsername;
            }
            set {
                // An empty string and null are different values for this check, so clearing the
                // field with "" over null, or null over "", is reported as a change.
                if ((this._MobUnicoUsername != value)) {
                    this.ValidateProperty("MobUnicoUsername", value);
                    this.RaiseDataMemberChanging("MobUnicoUsername");
                    this._MobUnicoUsername = value;
                    this.RaiseDataMemberChanged("MobUnicoUsername");
                }
            }
        }
        
        /// <summary>
        /// Unico habilita consulta de dados VC Mais
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoVcMais", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Vc Mais", Description="", Order=73, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_VC_MAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_VC_MAIS")]
        public System.Nullable<bool> MobUnicoVcMais {
            get {
                // Returns the nullable flag as stored. Null stays null rather than being read as
                // false.
                return this._MobUnicoVcMais;
            }
            set {
                // Setting false over null passes the guard, because lifted != on bool? yields true
                // whenever exactly one side is null.
                if ((this._MobUnicoVcMais != value)) {
                    this.ValidateProperty("MobUnicoVcMais", value);
                    this.RaiseDataMemberChanging("MobUnicoVcMais");
                    this._MobUnicoVcMais = value;
                    this.RaiseDataMemberChanged("MobUnicoVcMais");
                }
            }
        }
        
        /// <summary>
        /// Unico habilita consulta de campanhas de vitrine
        /// </summary>
        [DataMemberAttribute(Name="MobUnicoVitrine", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Unico Vitrine", Description="", Order=73, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_UNICO_VITRINE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_UNICO_VITRINE")]
        public System.Nullable<bool> MobUnicoVitrine {
            get {
                // Shares Order=73 with MobUnicoOficina and MobUnicoVcMais. Like the other flags,
                // it is declared as a CheckBox in its descriptor.
                return this._MobUnicoVitrine;
            }
            set {
                // A repeat assignment of the same flag, such as false over false, returns here
                // with no validation and no notification.
                if ((this._MobUnicoVitrine != value)) {
                    this.ValidateProperty("MobUnicoVitrine", value);
                    this.RaiseDataMemberChanging("MobUnicoVitrine");
                    this._MobUnicoVitrine = value;
                    this.RaiseDataMemberChanged("MobUnicoVitrine");
                }
            }
        }
        
        /// <summary>
        /// Url do servico Mide Client
        /// </summary>
        [DataMemberAttribute(Name="MobUrlMideClient", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Url Mide Client", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[POS_SETUP_LOJA.MOB_URL_MIDE_CLIENT];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_URL_MIDE_CLIENT")]
        public string MobUrlMideClient {
            get {
                // This is the widest text member in the file, at 250 characters
                // (BeltaroStringLength(250), Precision[250:0]).
                return this._MobUrlMideClient;
            }
            set {
                // A URL of, say, 180 characters is within this member's declared limit but above
                // the 100 declared for MobUrlPromo and MobUnicoUrl.
                if ((this._MobUrlMideClient != value)) {
                    this.ValidateProperty("MobUrlMideClient", value);
                    this.RaiseDataMemberChanging("MobUrlMideClient");
                    this._MobUrlMideClient = value;
                    this.RaiseDataMemberChanged("MobUrlMideClient");
                }
            }
        }
        
        /// <summary>
        /// Url do servico de promoções
        /// </summary>
        [DataMemberAttribute(Name="MobUrlPromo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Url Promo", Description="", Order=83, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[POS_SETUP_LOJA.MOB_URL_PROMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_URL_PROMO")]
        public string MobUrlPromo {
            get {
                // Order=83 is the highest Display Order among these members, so ordering by that
                // value places this field last.
                return this._MobUrlPromo;
            }
            set {
                // Same guard and call order as every other setter: compare, validate, announce
                // changing, store, announce changed.
                if ((this._MobUrlPromo != value)) {
                    this.ValidateProperty("MobUrlPromo", value);
                    this.RaiseDataMemberChanging("MobUrlPromo");
                    this._MobUrlPromo = value;
                    this.RaiseDataMemberChanged("MobUrlPromo");
                }
            }
        }
        
        /// <summary>
        /// Valida cadastro do cliente
        /// </summary>
        [DataMemberAttribute(Name="MobValidaCadastroCliente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Mob Valida Cadastro Cliente", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.MOB_VALIDA_CADASTRO_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_VALIDA_CADASTRO_CLIENTE")]
        public System.Nullable<bool> MobValidaCadastroCliente {
            get {
                // Returns the validation flag as stored, with null kept separate from false.
                return this._MobValidaCadastroCliente;
            }
            set {
                // Only a real change of state, for example null to true or true to false,
                // continues past this check.
                if ((this._MobValidaCadastroCliente != value)) {
                    this.ValidateProperty("MobValidaCadastroCliente", value);
                    this.RaiseDataMemberChanging("MobValidaCadastroCliente");
                    this._MobValidaCadastroCliente = value;
                    this.RaiseDataMemberChanged("MobValidaCadastroCliente");
                }
            }
        }
        
        /// <summary>
        /// Operacao de venda
        /// </summary>
        [DataMemberAttribute(Name="OperacaoVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Operacao Venda", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OPERACAO_VENDA")]
        public string OperacaoVenda {
            get {
                // Order=0 is the lowest Display Order here, so ordering by that value places this
                // field first.
                return this._OperacaoVenda;
            }
            set {
                // Limited to 3 characters by BeltaroStringLength(3) and Precision[3:0]. A
                // 4-character code such as "ABCD" exceeds the declared limit, and ValidateProperty
                // receives it before it is stored.
                if ((this._OperacaoVenda != value)) {
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    // Handlers see the new code only from this notification on. During the
                    // Changing notification, the field still holds the previous code.
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }
        
        /// <summary>
        /// Obriga Cliente Op Venda
        /// </summary>
        [DataMemberAttribute(Name="OperacaoVendaObgCliente", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Operacao Venda Obg Cliente", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[POS_SETUP_LOJA.OPERACAO_VENDA_OBG_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OPERACAO_VENDA_OBG_CLIENTE")]
        public System.Nullable<bool> OperacaoVendaObgCliente {
            get {
                // Returns the flag as stored. Null, false and true are three distinct results a
                // caller must handle.
                return this._OperacaoVendaObgCliente;
            }
            set {
                // Example: with the field null, assigning true passes (null != true), and the
                // value is validated, announced, stored as true and announced again. Assigning
                // true a second time stops here.
                if ((this._OperacaoVendaObgCliente != value)) {
                    this.ValidateProperty("OperacaoVendaObgCliente", value);
                    this.RaiseDataMemberChanging("OperacaoVendaObgCliente");
                    this._OperacaoVendaObgCliente = value;
                    // This is the last notification in the setter, so once it is raised the entity
                    // already reflects the new value.
                    this.RaiseDataMemberChanged("OperacaoVendaObgCliente");
                }
            }
        }
        #endregion
    }
}
