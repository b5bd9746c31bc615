/*
 * Defines part of the CadastroCliFor entity as a set of string properties, each tied by its EdmKey
 * and FilterDataKey to one CADASTRO_CLI_FOR.<COLUMN> name and annotated for data-contract and XML
 * serialization, display, length and required checks. Every getter returns its private backing
 * field directly. Every setter follows one sequence: compare with the stored value, call
 * ValidateProperty, call RaiseDataMemberChanging, assign, then call RaiseDataMemberChanged.
 * Because of the compare step, assigning an equal string does nothing at all. The properties never
 * read or write one another, and the only thing they share is the Entity base that receives the
 * validation and notification calls.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class CadastroCliFor : Entity
    {

        /// <summary>
        /// Representa o valor  de Cobranca Ie
        /// </summary>
        [DataMember(IsRequired=true, Name="CobrancaIe", EmitDefaultValue=true)]
        [BeltaroStringLength(19)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_IE")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cobranca Ie", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_IE]")]
        [RoundtripOriginal()]
        public string CobrancaIe
        {
            // The getter returns the backing field as stored, null included, with no validation or
            // notification; the DefaultValue[] slot in the FunctionalPoint metadata is empty, so
            // no default value is supplied when nothing was set.
            get
            {
                return this._CobrancaIe;
            }
            // CobrancaIe is one of only two properties here whose DataMember has IsRequired=true,
            // so DataContractSerializer rejects a serialized payload that omits it, and
            // EmitDefaultValue=true makes the member appear even when its value is null.
            set
            {
                // String inequality compares contents ordinally, so assigning "12345" over a
                // stored "12345" skips validation and both notifications, while "abc" over "ABC",
                // or "" over null, counts as a change and runs the full sequence.
                if ((this._CobrancaIe != value))
                {
                    // Validation runs before anything is stored or announced, so if
                    // ValidateProperty throws for the new value, _CobrancaIe keeps its old value
                    // and neither notification is raised; the declared limit of 19 matches
                    // Precision[19:0] in the FunctionalPoint string.
                    this.ValidateProperty("CobrancaIe", value);
                    // Raised while the old value is still in the field, so a handler of this
                    // notification can still read the previous CobrancaIe; putting the assignment
                    // before this call would expose the new value too early.
                    this.RaiseDataMemberChanging("CobrancaIe");
                    this._CobrancaIe = value;
                    // Called only after the field holds the new value, so a handler that reads
                    // CobrancaIe here sees the updated text.
                    this.RaiseDataMemberChanged("CobrancaIe");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cobranca Numero
        /// </summary>
        [DataMember(Name="CobrancaNumero", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_NUMERO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cobranca Numero", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_NUMERO]")]
        [RoundtripOriginal()]
        public string CobrancaNumero
        {
            // CobrancaNumero has no IsRequired flag and its metadata says IsNull[true], so a null
            // from this getter is a value the property's own metadata permits.
            get
            {
                // RoundtripOriginal on this and every other property in the group marks it for WCF
                // RIA Services to send its original value back along with updates.
                return this._CobrancaNumero;
            }
            set
            {
                // Null equals null under this comparison, so clearing an already null
                // CobrancaNumero is a no-op, while clearing a stored "10" validates null and
                // raises both notifications.
                if ((this._CobrancaNumero != value))
                {
                    // The length declared for this property is 10, mirrored by Precision[10:0];
                    // the check sees the incoming value before it replaces the stored one.
                    this.ValidateProperty("CobrancaNumero", value);
                    this.RaiseDataMemberChanging("CobrancaNumero");
                    this._CobrancaNumero = value;
                    // Fires after the assignment with the property name as a string literal, so
                    // renaming the property without updating these literals would announce a name
                    // that no longer exists.
                    this.RaiseDataMemberChanged("CobrancaNumero");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cobranca Pais
        /// </summary>
        [DataMember(Name="CobrancaPais", EmitDefaultValue=true)]
        [BeltaroStringLength(35)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_PAIS")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cobranca Pais", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_PAIS]")]
        [RoundtripOriginal()]
        public string CobrancaPais
        {
            // Display Order 29 places CobrancaPais right after CobrancaNumero (28) and before
            // CobrancaRazaoSocial (30) wherever fields are laid out by Order.
            get
            {
                // XmlAttribute on each property makes XmlSerializer write the value as an XML
                // attribute named after the property rather than as a child element.
                return this._CobrancaPais;
            }
            set
            {
                if ((this._CobrancaPais != value))
                {
                    // The declared limit here is 35 characters; whatever ValidateProperty decides
                    // about the value is settled before the changing notification, so a throw
                    // leaves both the field and any listeners untouched.
                    this.ValidateProperty("CobrancaPais", value);
                    this.RaiseDataMemberChanging("CobrancaPais");
                    // Assignment sits between the two notifications, which is the only point at
                    // which _CobrancaPais changes in this setter.
                    this._CobrancaPais = value;
                    this.RaiseDataMemberChanged("CobrancaPais");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cobranca Razao Social
        /// </summary>
        [DataMember(Name="CobrancaRazaoSocial", EmitDefaultValue=true)]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cobranca Razao Social", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL]")]
        [RoundtripOriginal()]
        public string CobrancaRazaoSocial
        {
            // CobrancaRazaoSocial has the widest limit in this group, 90 characters, matching
            // Precision[90:0], and it is nullable per IsNull[true].
            get
            {
                return this._CobrancaRazaoSocial;
            }
            set
            {
                // The same equality gate applies: replacing a stored name with identical text
                // raises nothing, so listeners only hear about real edits.
                if ((this._CobrancaRazaoSocial != value))
                {
                    // Validation sees the full new string, so a 91-character value is checked
                    // against the 90-character declaration before anything is stored or raised.
                    this.ValidateProperty("CobrancaRazaoSocial", value);
                    this.RaiseDataMemberChanging("CobrancaRazaoSocial");
                    this._CobrancaRazaoSocial = value;
                    this.RaiseDataMemberChanged("CobrancaRazaoSocial");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cobranca Telefone
        /// </summary>
        [DataMember(Name="CobrancaTelefone", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_TELEFONE")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cobranca Telefone", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_TELEFONE]")]
        [RoundtripOriginal()]
        public string CobrancaTelefone
        {
            // CobrancaTelefone shares the 10-character limit with CobrancaNumero, CodigoChave and
            // the three CodMunicipioIbge properties; each keeps its own field.
            get
            {
                return this._CobrancaTelefone;
            }
            set
            {
                // An empty string and null are different here, so changing a null phone to ""
                // still runs validation and both notifications.
                if ((this._CobrancaTelefone != value))
                {
                    // As in every setter in this group, the property name passed to
                    // ValidateProperty must match the name used by the two notification calls
                    // below it.
                    this.ValidateProperty("CobrancaTelefone", value);
                    this.RaiseDataMemberChanging("CobrancaTelefone");
                    this._CobrancaTelefone = value;
                    this.RaiseDataMemberChanged("CobrancaTelefone");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cobranca Uf
        /// </summary>
        [DataMember(IsRequired=true, Name="CobrancaUf", EmitDefaultValue=true)]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_UF")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cobranca Uf", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_UF]")]
        [RoundtripOriginal()]
        public string CobrancaUf
        {
            // CobrancaUf has the narrowest limit in the group, 2 characters with Precision[2:0],
            // and Display Order 32 places it right after CobrancaTelefone at 31.
            get
            {
                return this._CobrancaUf;
            }
            set
            {
                // CobrancaUf, like CobrancaIe, carries IsRequired on its DataMember and a
                // BeltaroRequired attribute. Its metadata also says IsNull[false], so a null value
                // is expected to fail validation rather than be stored.
                if ((this._CobrancaUf != value))
                {
                    // Because these checks run before RaiseDataMemberChanging, a value that fails
                    // them never reaches _CobrancaUf, and listeners never see a notification for
                    // it.
                    this.ValidateProperty("CobrancaUf", value);
                    this.RaiseDataMemberChanging("CobrancaUf");
                    this._CobrancaUf = value;
                    // Raised last, so by the time handlers run, CobrancaUf already returns the new
                    // two-character value.
                    this.RaiseDataMemberChanged("CobrancaUf");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cod Clifor
        /// </summary>
        [DataMember(Name="CodClifor", EmitDefaultValue=true)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_CLIFOR")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Clifor", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_CLIFOR]")]
        [RoundtripOriginal()]
        public string CodClifor
        {
            // CodClifor accepts up to 6 characters, Precision[6:0], is nullable per IsNull[true],
            // and has Display Order 33.
            get
            {
                return this._CodClifor;
            }
            set
            {
                // A repeated assignment of the same code is filtered here, so reloading identical
                // data does not mark the property as changed.
                if ((this._CodClifor != value))
                {
                    // If validation throws, the setter exits before either notification, leaving
                    // CodClifor exactly as it was.
                    this.ValidateProperty("CodClifor", value);
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Codigo Chave
        /// </summary>
        [DataMember(Name="CodigoChave", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CODIGO_CHAVE")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Chave", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CHAVE]")]
        [RoundtripOriginal()]
        public string CodigoChave
        {
            // Display Order 37 puts CodigoChave after the three CodMunicipioIbge properties (34 to
            // 36) even though it is declared before them, so generated layouts and source order
            // differ for this stretch.
            get
            {
                return this._CodigoChave;
            }
            set
            {
                // As elsewhere, a case-only edit such as "ab" to "AB" counts as a change under
                // this ordinal comparison.
                if ((this._CodigoChave != value))
                {
                    this.ValidateProperty("CodigoChave", value);
                    this.RaiseDataMemberChanging("CodigoChave");
                    this._CodigoChave = value;
                    this.RaiseDataMemberChanged("CodigoChave");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Codigo Contato
        /// </summary>
        [DataMember(Name="CodigoContato", EmitDefaultValue=true)]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CODIGO_CONTATO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Contato", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CONTATO]")]
        [RoundtripOriginal()]
        public string CodigoContato
        {
            // CodigoContato is a separate 8-character field with Display Order 38; nothing in this
            // setter reads or writes Contato.
            get
            {
                return this._CodigoContato;
            }
            set
            {
                if ((this._CodigoContato != value))
                {
                    // The new value is validated against the 8-character declaration before the
                    // changing notification goes out.
                    this.ValidateProperty("CodigoContato", value);
                    this.RaiseDataMemberChanging("CodigoContato");
                    this._CodigoContato = value;
                    this.RaiseDataMemberChanged("CodigoContato");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Codigo Spc
        /// </summary>
        [DataMember(Name="CodigoSpc", EmitDefaultValue=true)]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CODIGO_SPC")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Spc", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_SPC]")]
        [RoundtripOriginal()]
        public string CodigoSpc
        {
            // CodigoSpc has a 5-character limit with Precision[5:0] and Display Order 39, the last
            // of the Codigo group in display order.
            get
            {
                return this._CodigoSpc;
            }
            set
            {
                // A null assigned over null is filtered here just like an identical string, so
                // nothing is validated or raised.
                if ((this._CodigoSpc != value))
                {
                    this.ValidateProperty("CodigoSpc", value);
                    this.RaiseDataMemberChanging("CodigoSpc");
                    this._CodigoSpc = value;
                    this.RaiseDataMemberChanged("CodigoSpc");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cod Municipio Ibge
        /// </summary>
        [DataMember(Name="CodMunicipioIbge", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Municipio Ibge", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE]")]
        [RoundtripOriginal()]
        public string CodMunicipioIbge
        {
            // Display Order 34 puts CodMunicipioIbge before CodigoChave, CodigoContato and
            // CodigoSpc (37 to 39) even though it is declared after them.
            get
            {
                return this._CodMunicipioIbge;
            }
            set
            {
                // The comparison covers the whole string, so "3550308" and " 3550308" differ, and
                // the second value is validated and stored as given, with nothing here trimming
                // it.
                if ((this._CodMunicipioIbge != value))
                {
                    this.ValidateProperty("CodMunicipioIbge", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbge");
                    this._CodMunicipioIbge = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cod Municipio Ibge Cobranca
        /// </summary>
        [DataMember(Name="CodMunicipioIbgeCobranca", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Municipio Ibge Cobranca", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA]")]
        [RoundtripOriginal()]
        public string CodMunicipioIbgeCobranca
        {
            // CodMunicipioIbgeCobranca keeps its own 10-character field; setting it leaves
            // CodMunicipioIbge and CobrancaUf untouched, because no setter in this group writes
            // another property.
            get
            {
                return this._CodMunicipioIbgeCobranca;
            }
            set
            {
                if ((this._CodMunicipioIbgeCobranca != value))
                {
                    // Validation for this property runs under its own name, so any rules attached
                    // to CodMunicipioIbge are not applied here.
                    this.ValidateProperty("CodMunicipioIbgeCobranca", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbgeCobranca");
                    this._CodMunicipioIbgeCobranca = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbgeCobranca");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Cod Municipio Ibge Entrega
        /// </summary>
        [DataMember(Name="CodMunicipioIbgeEntrega", EmitDefaultValue=true)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Municipio Ibge Entrega", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA]")]
        [RoundtripOriginal()]
        public string CodMunicipioIbgeEntrega
        {
            // CodMunicipioIbgeEntrega is the last of the three CodMunicipioIbge properties,
            // Display Order 36, with the same 10-character limit.
            get
            {
                return this._CodMunicipioIbgeEntrega;
            }
            set
            {
                if ((this._CodMunicipioIbgeEntrega != value))
                {
                    // If this call throws, no changing or changed notification is raised and the
                    // previous value remains.
                    this.ValidateProperty("CodMunicipioIbgeEntrega", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbgeEntrega");
                    this._CodMunicipioIbgeEntrega = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbgeEntrega");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Complemento
        /// </summary>
        [DataMember(Name="Complemento", EmitDefaultValue=true)]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COMPLEMENTO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Complemento", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COMPLEMENTO]")]
        [RoundtripOriginal()]
        public string Complemento
        {
            // Complemento allows up to 60 characters with Precision[60:0] and Display Order 40,
            // and it is nullable per IsNull[true].
            get
            {
                return this._Complemento;
            }
            set
            {
                if ((this._Complemento != value))
                {
                    // Validation comes before the notifications, so a failing value leaves
                    // Complemento and its listeners unchanged.
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Conta Contabil
        /// </summary>
        [DataMember(Name="ContaContabil", EmitDefaultValue=true)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CONTA_CONTABIL")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Conta Contabil", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CONTA_CONTABIL]")]
        [RoundtripOriginal()]
        public string ContaContabil
        {
            // ContaContabil and CtbContaContabil both allow 20 characters but are separate fields
            // with Display Orders 41 and 43; setting one never updates the other.
            get
            {
                return this._ContaContabil;
            }
            set
            {
                // The equality gate means copying the same value into ContaContabil twice raises
                // the notifications once, on the first assignment only.
                if ((this._ContaContabil != value))
                {
                    this.ValidateProperty("ContaContabil", value);
                    this.RaiseDataMemberChanging("ContaContabil");
                    this._ContaContabil = value;
                    this.RaiseDataMemberChanged("ContaContabil");
                }
            }
        }
        
        /// <summary>
        /// Representa o valor  de Contato
        /// </summary>
        [DataMember(Name="Contato", EmitDefaultValue=true)]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CONTATO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Contato", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CONTATO]")]
        [RoundtripOriginal()]
        public string Contato
        {
            // Contato allows up to 40 characters, and its Display Order 42 places it between
            // ContaContabil and CtbContaContabil.
            get
            {
                return this._Contato;
            }
            set
            {
                if ((this._Contato != value))
                {
                    // The changing notification below is raised only after this call returns, so
                    // listeners never hear about a value that failed validation.
                    this.ValidateProperty("Contato", value);
                    this.RaiseDataMemberChanging("Contato");
                    this._Contato = value;
                    this.RaiseDataMemberChanged("Contato");
                }
            }
        }

        /// <summary>
        /// Representa o valor  de Ctb Conta Contabil
        /// </summary>
        [DataMember(Name="CtbContaContabil", EmitDefaultValue=true)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ctb Conta Contabil", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL]")]
        [RoundtripOriginal()]

        public String CtbContaContabil
        {
            // CtbContaContabil is declared with System.String, the same type as the string keyword
            // used elsewhere, and the blank line after the attribute list does not detach those
            // attributes from the property.
            get
            {
                return this._CtbContaContabil;
            }
            set
            {
                // A value equal to the stored one stops here, so no validation and no
                // notifications follow.
                if ((this._CtbContaContabil != value))
                {
                    // Validated under the name "CtbContaContabil", which must stay in step with
                    // the literals in the two notification calls below.
                    this.ValidateProperty("CtbContaContabil", value);
                    // Raised before the assignment, so handlers still see the old account value.
                    this.RaiseDataMemberChanging("CtbContaContabil");
                    // The field changes only once validation has passed and the changing
                    // notification has been raised.
                    this._CtbContaContabil = value;
                    // Raised after the store, so CtbContaContabil already returns the new account
                    // value to any handler.
                    this.RaiseDataMemberChanged("CtbContaContabil");
                }
            }
        }
    }
}
