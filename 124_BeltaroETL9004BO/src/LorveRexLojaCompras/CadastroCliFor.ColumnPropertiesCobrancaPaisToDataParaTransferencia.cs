/*
 * Defines one slice of the partial CadastroCliFor entity: seventeen bindable properties, fifteen
 * strings and two nullable DateTime values, each mapped through its EdmKey to a column of
 * CADASTRO_CLI_FOR. Every property stores its value in a private backing field of the same name
 * with a leading underscore. Every setter follows the same protocol: skip if the value is
 * unchanged, validate, raise a changing notification, assign, raise a changed notification. The
 * attributes on each property carry the metadata used elsewhere: length limits, display order, XML
 * attribute serialization and the FunctionalPoint descriptor string. These properties do not read
 * or depend on one another.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public partial class CadastroCliFor : Entity {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cobranca Pais", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_PAIS")]
        [BeltaroStringLength(35)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_PAIS]")]
        public string CobrancaPais {
            // Returns the backing field with no conversion or lazy loading. It is null until
            // something assigns it, and null is a valid stored value because the column is marked
            // IsNull[true].
            get {
                return this._CobrancaPais;
            }
            // This setter is the template that every property below repeats. Only the property
            // name string and the backing field change from one copy to the next, so any change to
            // the protocol has to be made in all seventeen copies.
            set {
                // String != compares by value, ordinally. Assigning "BR" when the field already
                // holds "BR" does nothing: no validation and no events. Going from null to ""
                // counts as a change and runs the full sequence.
                if ((this._CobrancaPais != value)) {
                    // Validation runs before any notification or assignment. If it rejects the
                    // value by throwing, the field keeps its old value and neither change event
                    // fires. The name is passed as a literal, so it must be kept identical to the
                    // property name if the property is renamed.
                    this.ValidateProperty("CobrancaPais", value);
                    // The changing notification comes before the assignment, so any handler that
                    // reads CobrancaPais at this point still sees the old value.
                    this.RaiseDataMemberChanging("CobrancaPais");
                    // The assignment sits between the two notifications. That is the only point
                    // where the stored value moves from the old value to the new one.
                    this._CobrancaPais = value;
                    // The changed notification comes after the assignment, so handlers read the
                    // new value. Swapping this call with the assignment would report a change
                    // before it has happened.
                    this.RaiseDataMemberChanged("CobrancaPais");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cobranca Razao Social", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL")]
        [BeltaroStringLength(90)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL]")]
        public string CobrancaRazaoSocial {
            // Holds up to 90 characters, the largest limit in this file, and may be null. The
            // getter returns the field as stored, with no trimming.
            get {
                return this._CobrancaRazaoSocial;
            }
            set {
                // Because the comparison is exact, "abc " versus "abc", or "Abc" versus "abc",
                // counts as a change. Either one triggers validation and both notifications even
                // though the visible difference is only spacing or case.
                if ((this._CobrancaRazaoSocial != value)) {
                    this.ValidateProperty("CobrancaRazaoSocial", value);
                    this.RaiseDataMemberChanging("CobrancaRazaoSocial");
                    this._CobrancaRazaoSocial = value;
                    this.RaiseDataMemberChanged("CobrancaRazaoSocial");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cobranca Telefone", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_TELEFONE")]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_TELEFONE]")]
        public string CobrancaTelefone {
            // Stored as a string limited to 10 characters rather than as a number. Leading zeros
            // and any punctuation in the assigned text are kept as they are.
            get {
                return this._CobrancaTelefone;
            }
            set {
                // Identical protocol to the other setters: equal values short-circuit, otherwise
                // validate, notify changing, assign, notify changed.
                if ((this._CobrancaTelefone != value)) {
                    this.ValidateProperty("CobrancaTelefone", value);
                    this.RaiseDataMemberChanging("CobrancaTelefone");
                    this._CobrancaTelefone = value;
                    this.RaiseDataMemberChanged("CobrancaTelefone");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [Display(Name="Cobranca Uf", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COBRANCA_UF")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(2)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_UF]")]
        public string CobrancaUf {
            // The getter performs no check, so a fresh instance can return null here even though
            // the property is marked required and IsNull[false].
            get {
                return this._CobrancaUf;
            }
            set {
                // This is the only required field shown (IsNull false, BeltaroRequired) and it is
                // limited to 2 characters, so a null, empty or longer state value is what
                // validation here is expected to catch.
                if ((this._CobrancaUf != value)) {
                    // DataMember IsRequired=true makes DataContractSerializer reject input in
                    // which this member is missing. In the setter, assigning null while the field
                    // is already null fails the equality check, so ValidateProperty is never
                    // reached on that path.
                    this.ValidateProperty("CobrancaUf", value);
                    // The changing notification fires only for a value that differs and that
                    // validation did not reject, following the same ordering as the other
                    // properties.
                    this.RaiseDataMemberChanging("CobrancaUf");
                    this._CobrancaUf = value;
                    this.RaiseDataMemberChanged("CobrancaUf");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cod Clifor", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_CLIFOR")]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[CADASTRO_CLI_FOR.COD_CLIFOR]")]
        public string CodClifor {
            // Limited to 6 characters, the tightest limit here after CobrancaUf. Its Display Order
            // of 34 places it just before CodMunicipioIbge (35) in generated layouts.
            get {
                return this._CodClifor;
            }
            set {
                // The same value-equality guard as the other setters. Repeating the current code
                // is a no-op and raises nothing.
                if ((this._CodClifor != value)) {
                    this.ValidateProperty("CodClifor", value);
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Codigo Chave", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CODIGO_CHAVE")]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CHAVE]")]
        public string CodigoChave {
            // Display Order 38 comes after the three CodMunicipioIbge properties (35 to 37) even
            // though CodigoChave is declared before them. Generated field order follows the Order
            // values, not the position in this file.
            get {
                return this._CodigoChave;
            }
            set {
                // Identical protocol. The 10-character limit is declared on the property and is
                // not enforced by any code in this setter.
                if ((this._CodigoChave != value)) {
                    this.ValidateProperty("CodigoChave", value);
                    this.RaiseDataMemberChanging("CodigoChave");
                    this._CodigoChave = value;
                    this.RaiseDataMemberChanged("CodigoChave");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Codigo Contato", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CODIGO_CONTATO")]
        [BeltaroStringLength(8)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CONTATO]")]
        public string CodigoContato {
            // Limited to 8 characters with Display Order 39, so it follows CodigoChave in
            // generated layouts.
            get {
                return this._CodigoContato;
            }
            set {
                // Unchanged values skip everything. Changed values pass through validation before
                // either notification.
                if ((this._CodigoContato != value)) {
                    this.ValidateProperty("CodigoContato", value);
                    this.RaiseDataMemberChanging("CodigoContato");
                    this._CodigoContato = value;
                    this.RaiseDataMemberChanged("CodigoContato");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cod Municipio Ibge", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE")]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge {
            // Display Order 35 places this property directly after CodClifor (34), ahead of
            // CodigoChave and CodigoContato, although it is declared after both.
            get {
                return this._CodMunicipioIbge;
            }
            set {
                // The same guarded sequence. This property and its Cobranca and Entrega variants
                // below are independent columns, and setting one never touches the others.
                if ((this._CodMunicipioIbge != value)) {
                    this.ValidateProperty("CodMunicipioIbge", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbge");
                    this._CodMunicipioIbge = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cod Municipio Ibge Cobranca", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA")]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA]")]
        public string CodMunicipioIbgeCobranca {
            // A separate column from CodMunicipioIbge with the same 10-character limit, at Display
            // Order 36. No code here copies or derives one value from the other.
            get {
                return this._CodMunicipioIbgeCobranca;
            }
            set {
                // Same protocol, so a handler subscribed to changes sees the property name
                // "CodMunicipioIbgeCobranca" and not the base CodMunicipioIbge name.
                if ((this._CodMunicipioIbgeCobranca != value)) {
                    this.ValidateProperty("CodMunicipioIbgeCobranca", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbgeCobranca");
                    this._CodMunicipioIbgeCobranca = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbgeCobranca");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Cod Municipio Ibge Entrega", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA")]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA]")]
        public string CodMunicipioIbgeEntrega {
            // Third column in the group, at Display Order 37. Like the other two it is nullable
            // and limited to 10 characters.
            get {
                return this._CodMunicipioIbgeEntrega;
            }
            set {
                // The same equality short-circuit. Assigning the value that
                // CodMunicipioIbgeCobranca already holds still counts as a change here, because
                // each property compares only against its own field.
                if ((this._CodMunicipioIbgeEntrega != value)) {
                    this.ValidateProperty("CodMunicipioIbgeEntrega", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbgeEntrega");
                    this._CodMunicipioIbgeEntrega = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbgeEntrega");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Complemento", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.COMPLEMENTO")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.COMPLEMENTO]")]
        public string Complemento {
            // Limited to 60 characters and nullable, at Display Order 41.
            get {
                return this._Complemento;
            }
            set {
                // Identical guarded set: validate, notify changing, assign, notify changed.
                if ((this._Complemento != value)) {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Conta Contabil", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CONTA_CONTABIL")]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.CONTA_CONTABIL]")]
        public string ContaContabil {
            // A string limited to 20 characters at Display Order 42. It maps to CONTA_CONTABIL, a
            // different column from CtbContaContabil below.
            get {
                return this._ContaContabil;
            }
            set {
                // Same protocol. Nothing here keeps this value in step with CtbContaContabil.
                if ((this._ContaContabil != value)) {
                    this.ValidateProperty("ContaContabil", value);
                    this.RaiseDataMemberChanging("ContaContabil");
                    this._ContaContabil = value;
                    this.RaiseDataMemberChanged("ContaContabil");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Contato", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CONTATO")]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.CONTATO]")]
        public string Contato {
            // Limited to 40 characters, at Display Order 43.
            get {
                return this._Contato;
            }
            set {
                // Identical guarded set.
                if ((this._Contato != value)) {
                    this.ValidateProperty("Contato", value);
                    this.RaiseDataMemberChanging("Contato");
                    this._Contato = value;
                    this.RaiseDataMemberChanged("Contato");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Ctb Conta Contabil", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL")]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL]")]
        public string CtbContaContabil {
            // Maps to CTB_CONTA_CONTABIL with the same 20-character limit as ContaContabil, at
            // Display Order 44. The two properties are set and notified independently.
            get {
                return this._CtbContaContabil;
            }
            set {
                // Same protocol, raising notifications under the name "CtbContaContabil".
                if ((this._CtbContaContabil != value)) {
                    this.ValidateProperty("CtbContaContabil", value);
                    this.RaiseDataMemberChanging("CtbContaContabil");
                    this._CtbContaContabil = value;
                    this.RaiseDataMemberChanged("CtbContaContabil");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Data Exportacao", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DATA_EXPORTACAO")]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_EXPORTACAO]")]
        public System.Nullable<System.DateTime> DataExportacao {
            // The first of the two Nullable<DateTime> properties. It has no string-length
            // attribute, and its descriptor asks for format "d" and a DateTimeTextBox, so its
            // display is a short date. Null means no date is set.
            get {
                return this._DataExportacao;
            }
            set {
                // Lifted != on Nullable<DateTime>: null against null is equal and skipped, null
                // against any date is a change, and two dates compare by DateTime equality.
                if ((this._DataExportacao != value)) {
                    // The boxed Nullable<DateTime> reaches ValidateProperty as either null or a
                    // DateTime, whichever the caller assigned.
                    this.ValidateProperty("DataExportacao", value);
                    this.RaiseDataMemberChanging("DataExportacao");
                    this._DataExportacao = value;
                    this.RaiseDataMemberChanged("DataExportacao");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Data Fixa Pgto", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DATA_FIXA_PGTO")]
        [BeltaroStringLength(20)]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[CADASTRO_CLI_FOR.DATA_FIXA_PGTO]")]
        public string DataFixaPgto {
            // Despite the name, this is a string of up to 20 characters, not a date. No parsing or
            // date formatting happens on get or set.
            get {
                return this._DataFixaPgto;
            }
            set {
                // Plain string comparison, so text that represents the same date in two spellings,
                // such as "05" and "5", is treated as a change.
                if ((this._DataFixaPgto != value)) {
                    this.ValidateProperty("DataFixaPgto", value);
                    this.RaiseDataMemberChanging("DataFixaPgto");
                    this._DataFixaPgto = value;
                    this.RaiseDataMemberChanged("DataFixaPgto");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [Display(Name="Data Para Transferencia", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            // The second Nullable<DateTime> property. Like DataExportacao it has format "d",
            // accepts null and has no length limit.
            get {
                return this._DataParaTransferencia;
            }
            set {
                // DateTime equality compares ticks and ignores DateTimeKind. Assigning the same
                // tick count with a different Kind, for example Utc against Unspecified, is seen
                // as unchanged, so the new Kind is not stored and no event fires.
                if ((this._DataParaTransferencia != value)) {
                    // Validation runs only for a real change in ticks or in null-ness, before
                    // either notification.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    // The changed notification fires after assignment, so subscribers read the new
                    // date or null through DataParaTransferencia.
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
    }
}
