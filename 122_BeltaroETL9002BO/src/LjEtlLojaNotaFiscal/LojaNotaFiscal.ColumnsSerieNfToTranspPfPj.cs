/*
 * Declares a block of column properties on the partial LojaNotaFiscal entity, one per
 * LOJA_NOTA_FISCAL column named in each EdmKey and FilterDataKey. Each is tagged for XML
 * serialization, data contracts, display ordering, length limits and a FunctionalPoint descriptor.
 * Every setter runs the same sequence: compare the incoming value with the stored field, and only
 * on a difference call ValidateProperty, raise the changing notification, store the value, then
 * raise the changed notification. Each of these base-class calls passes the property name as a
 * literal string, so renaming a property means renaming its four literals too. Most getters return
 * the field unchanged; SerieNf is the one getter that rewrites its field on read.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    public partial class LojaNotaFiscal : Entity
    {
        
        /// <summary>
        /// SerieNf is the only property in this block with KeyAttribute, so it is part of the
        /// entity key. It is required twice over: IsRequired=true on the data contract makes
        /// DataContractSerializer reject input that lacks it, and BeltaroRequiredAttribute is also
        /// applied. BeltaroStringLength(6) matches Precision[6:0] and IsNull[false] in the
        /// FunctionalPoint text. The FunctionalPoint pieces are joined into one constant string, so
        /// the splits inside words such as Is/Null do not affect its content.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="SerieNf", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Serie Nf", Description="", Order=65, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.SERIE_NF")]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LOJA_NOTA_FISCAL.SERIE_NF]")]
        public string SerieNf
        {
            // The getter normalizes on read instead of returning the raw field. Callers therefore
            // receive String.Empty whenever IsNullOrEmpty flags the stored value.
            get
            {
                // IsNullOrEmpty is called as an extension on the field itself, so the check works
                // on the stored value before anything is returned.
                if (this._SerieNf.IsNullOrEmpty())
                {
                    // This assignment goes straight to the field and bypasses the setter. Turning
                    // a flagged value into String.Empty on read therefore runs no validation and
                    // raises no changing or changed notification, and the substitution stays
                    // stored for later reads.
                    this._SerieNf = String.Empty;
                }
                // After the branch, the field and the return value are the same instance, so a
                // second read skips the branch.
                return this._SerieNf;
            }
            set
            {
                // String inequality compares contents, so assigning "1" over "1" skips validation
                // and both notifications. After a read has stored String.Empty, assigning null
                // still counts as a change ("" != null) and runs the whole sequence below.
                if ((this._SerieNf != value))
                {
                    // Validation receives the proposed value before anything is stored. If it
                    // throws, none of the lines below run, so the old value and all listeners are
                    // left untouched.
                    this.ValidateProperty("SerieNf", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a handler reading the property at this point sees the previous series.
                    this.RaiseDataMemberChanging("SerieNf");
                    // Storing between the two notifications is what lets listeners compare before
                    // and after.
                    this._SerieNf = value;
                    // This fires after the store, so handlers now see the new value. A handler
                    // that reads through the getter may itself trigger the String.Empty
                    // substitution.
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        
        /// <summary>
        /// Unlike SerieNf, SerieNfReferenciada has no key, no required attributes and no IsRequired
        /// on its data contract, and its descriptor says IsNull[true]. The length limit is the
        /// same: 6 characters.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="SerieNfReferenciada", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Serie Nf Referenciada", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.SERIE_NF_REFERENCIADA")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LOJA_NOTA_FISCAL.SERIE_NF_REFERENCIADA]")]
        public string SerieNfReferenciada
        {
            get
            {
                // The stored value is returned as is, with no String.Empty substitution. A null
                // that was stored therefore comes back as null, unlike with SerieNf.
                return this._SerieNfReferenciada;
            }
            set
            {
                // Content comparison means re-assigning an identical reference string raises
                // nothing. Null over a stored empty string counts as a change.
                if ((this._SerieNfReferenciada != value))
                {
                    // The proposed value, including null, is validated before it is stored or
                    // announced.
                    this.ValidateProperty("SerieNfReferenciada", value);
                    this.RaiseDataMemberChanging("SerieNfReferenciada");
                    this._SerieNfReferenciada = value;
                    this.RaiseDataMemberChanged("SerieNfReferenciada");
                }
            }
        }
        
        /// <summary>
        /// StatusNfe is a nullable short shown as a NumericTextBox. Null is a legal stored state
        /// here, matching IsNull[true].
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="StatusNfe", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Status Nfe", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.STATUS_NFE")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.STATUS_NFE]")]
        public Nullable<short> StatusNfe
        {
            get
            {
                // The getter returns the nullable value directly, so callers must handle the
                // no-value case themselves.
                return this._StatusNfe;
            }
            set
            {
                // The != operator is lifted over Nullable<short>. Null against null counts as
                // equal and does nothing, while null against 0 counts as different and runs the
                // full sequence. Going from 5 to 5 is skipped.
                if ((this._StatusNfe != value))
                {
                    // Validation gets the boxed nullable, which may be null.
                    this.ValidateProperty("StatusNfe", value);
                    this.RaiseDataMemberChanging("StatusNfe");
                    this._StatusNfe = value;
                    this.RaiseDataMemberChanged("StatusNfe");
                }
            }
        }
        
        /// <summary>
        /// TipoEmissaoNfe is a nullable byte, so it holds null or 0 to 255. Its descriptor records
        /// Precision[3:0] and a NumericTextBox.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TipoEmissaoNfe", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tipo Emissao Nfe", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TIPO_EMISSAO_NFE")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.TIPO_EMISSAO_NFE]")]
        public Nullable<byte> TipoEmissaoNfe
        {
            get
            {
                return this._TipoEmissaoNfe;
            }
            set
            {
                // The lifted comparison treats null and 0 as different. Clearing a stored 0 to
                // null, or setting 0 where null was stored, each fires validation and both
                // notifications.
                if ((this._TipoEmissaoNfe != value))
                {
                    this.ValidateProperty("TipoEmissaoNfe", value);
                    this.RaiseDataMemberChanging("TipoEmissaoNfe");
                    this._TipoEmissaoNfe = value;
                    this.RaiseDataMemberChanged("TipoEmissaoNfe");
                }
            }
        }
        
        /// <summary>
        /// TipoOrigem is a plain byte, so it can never be null, and its default 0 is already a
        /// value. IsRequired=true makes data-contract input without this member fail.
        /// EmitDefaultValue=true keeps 0 in the output rather than omitting it.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="TipoOrigem", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tipo Origem", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TIPO_ORIGEM")]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.TIPO_ORIGEM]")]
        public byte TipoOrigem
        {
            get
            {
                // The getter returns the stored byte directly, so an unset value reads as 0 rather
                // than as missing.
                return this._TipoOrigem;
            }
            set
            {
                // Ordinary byte comparison: assigning 0 when the field already holds 0 raises
                // nothing, so a changed notification never confirms that a default was chosen.
                if ((this._TipoOrigem != value))
                {
                    // Validation is called only when the value actually changes, so an unchanged 0
                    // is not re-validated here.
                    this.ValidateProperty("TipoOrigem", value);
                    this.RaiseDataMemberChanging("TipoOrigem");
                    this._TipoOrigem = value;
                    this.RaiseDataMemberChanged("TipoOrigem");
                }
            }
        }
        
        /// <summary>
        /// TipoVolume is free text limited to 20 characters by BeltaroStringLength, in line with
        /// Precision[20:0]. Its descriptor allows null.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TipoVolume", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tipo Volume", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TIPO_VOLUME")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LOJA_NOTA_FISCAL.TIPO_VOLUME]")]
        public string TipoVolume
        {
            get
            {
                // The raw field is returned with no normalization, so null and String.Empty stay
                // distinct.
                return this._TipoVolume;
            }
            set
            {
                // Comparison is by content, so null and "" count as different and each switch
                // between them runs the full sequence.
                if ((this._TipoVolume != value))
                {
                    this.ValidateProperty("TipoVolume", value);
                    this.RaiseDataMemberChanging("TipoVolume");
                    this._TipoVolume = value;
                    this.RaiseDataMemberChanged("TipoVolume");
                }
            }
        }
        
        /// <summary>
        /// TpEnteGoverno is a nullable byte with display Order 62. Its neighbours TpNfCredito,
        /// TpNfDebito and TpOperGoverno follow at 63, 64 and 65 and share the same shape.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TpEnteGoverno", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tp Ente Governo", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TP_ENTE_GOVERNO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.TP_ENTE_GOVERNO]")]
        public Nullable<byte> TpEnteGoverno
        {
            get
            {
                return this._TpEnteGoverno;
            }
            set
            {
                // The comparison is on Nullable<byte>, so only a real difference in value or
                // presence gets through. Null to null is ignored, and 3 to null is handled.
                if ((this._TpEnteGoverno != value))
                {
                    // The name literal must match the property name for validation and
                    // notifications to refer to this property.
                    this.ValidateProperty("TpEnteGoverno", value);
                    this.RaiseDataMemberChanging("TpEnteGoverno");
                    this._TpEnteGoverno = value;
                    this.RaiseDataMemberChanged("TpEnteGoverno");
                }
            }
        }
        
        /// <summary>
        /// TpNfCredito is another nullable byte marked IsNull[true] with no required attribute, so
        /// leaving it null is a valid state.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TpNfCredito", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tp Nf Credito", Description="", Order=63, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TP_NF_CREDITO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.TP_NF_CREDITO]")]
        public Nullable<byte> TpNfCredito
        {
            get
            {
                return this._TpNfCredito;
            }
            set
            {
                // Lifted comparison: 1 over 1 does nothing, while null over 1 runs validation and
                // both notifications.
                if ((this._TpNfCredito != value))
                {
                    // If ValidateProperty throws, the changing notification is never raised, so
                    // listeners never see a half-started change.
                    this.ValidateProperty("TpNfCredito", value);
                    this.RaiseDataMemberChanging("TpNfCredito");
                    this._TpNfCredito = value;
                    this.RaiseDataMemberChanged("TpNfCredito");
                }
            }
        }
        
        /// <summary>
        /// TpNfDebito mirrors TpNfCredito in type, precision and nullability. Only its name, column
        /// key and display Order (64) differ.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TpNfDebito", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tp Nf Debito", Description="", Order=64, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TP_NF_DEBITO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.TP_NF_DEBITO]")]
        public Nullable<byte> TpNfDebito
        {
            get
            {
                return this._TpNfDebito;
            }
            set
            {
                // Assigning the stored value again produces no notifications, so listeners cannot
                // use this setter to force a refresh.
                if ((this._TpNfDebito != value))
                {
                    this.ValidateProperty("TpNfDebito", value);
                    this.RaiseDataMemberChanging("TpNfDebito");
                    // The store sits between the two notifications so that changing handlers see
                    // the old value and changed handlers see the new one.
                    this._TpNfDebito = value;
                    this.RaiseDataMemberChanged("TpNfDebito");
                }
            }
        }
        
        /// <summary>
        /// TpOperGoverno is a nullable byte at display Order 65, the last of the four related
        /// nullable-byte properties.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TpOperGoverno", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Tp Oper Governo", Description="", Order=65, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TP_OPER_GOVERNO")]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LOJA_NOTA_FISCAL.TP_OPER_GOVERNO]")]
        public Nullable<byte> TpOperGoverno
        {
            get
            {
                return this._TpOperGoverno;
            }
            set
            {
                // Null and 0 count as different under the lifted comparison, so switching between
                // them triggers the full sequence.
                if ((this._TpOperGoverno != value))
                {
                    this.ValidateProperty("TpOperGoverno", value);
                    this.RaiseDataMemberChanging("TpOperGoverno");
                    this._TpOperGoverno = value;
                    this.RaiseDataMemberChanged("TpOperGoverno");
                }
            }
        }
        
        /// <summary>
        /// TranspCgc is limited to 19 characters and may be null. The setter does no reformatting,
        /// so the text is stored exactly as given once validation passes.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TranspCgc", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Transp Cgc", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_CGC")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_CGC]")]
        public string TranspCgc
        {
            get
            {
                return this._TranspCgc;
            }
            set
            {
                // Values are compared by content with no trimming: "A" and "A " differ and both
                // trigger validation.
                if ((this._TranspCgc != value))
                {
                    this.ValidateProperty("TranspCgc", value);
                    this.RaiseDataMemberChanging("TranspCgc");
                    this._TranspCgc = value;
                    this.RaiseDataMemberChanged("TranspCgc");
                }
            }
        }
        
        /// <summary>
        /// TranspCidade allows up to 35 characters per BeltaroStringLength and Precision[35:0], and
        /// null is allowed.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TranspCidade", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Transp Cidade", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_CIDADE")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(35)]
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_CIDADE]")]
        public string TranspCidade
        {
            get
            {
                return this._TranspCidade;
            }
            set
            {
                // An unchanged city string raises no notifications, so a bulk copy that repeats a
                // value produces no change traffic for this property.
                if ((this._TranspCidade != value))
                {
                    this.ValidateProperty("TranspCidade", value);
                    this.RaiseDataMemberChanging("TranspCidade");
                    this._TranspCidade = value;
                    this.RaiseDataMemberChanged("TranspCidade");
                }
            }
        }
        
        /// <summary>
        /// TranspEndereco has the largest limit in this block, at 40 characters, and its descriptor
        /// marks it nullable.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TranspEndereco", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Transp Endereco", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_ENDERECO")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_ENDERECO]")]
        public string TranspEndereco
        {
            get
            {
                return this._TranspEndereco;
            }
            set
            {
                // Content comparison decides whether the notification sequence runs at all.
                if ((this._TranspEndereco != value))
                {
                    // The length limit attribute is declared on the property, and the value passed
                    // to validation is the one about to be stored.
                    this.ValidateProperty("TranspEndereco", value);
                    this.RaiseDataMemberChanging("TranspEndereco");
                    this._TranspEndereco = value;
                    this.RaiseDataMemberChanged("TranspEndereco");
                }
            }
        }
        
        /// <summary>
        /// TranspInscricao shares TranspCgc's 19-character limit and nullability.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="TranspInscricao", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Transp Inscricao", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_INSCRICAO")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_INSCRICAO]")]
        public string TranspInscricao
        {
            get
            {
                return this._TranspInscricao;
            }
            set
            {
                // Only a real content change gets past this check, so repeated identical
                // assignments are free of side effects.
                if ((this._TranspInscricao != value))
                {
                    this.ValidateProperty("TranspInscricao", value);
                    this.RaiseDataMemberChanging("TranspInscricao");
                    this._TranspInscricao = value;
                    this.RaiseDataMemberChanged("TranspInscricao");
                }
            }
        }
        
        /// <summary>
        /// Transportadora is free text of up to 25 characters with display Order 66, the highest
        /// Order in this block.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="Transportadora", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Transportadora", Description="", Order=66, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSPORTADORA")]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LOJA_NOTA_FISCAL.TRANSPORTADORA]")]
        public string Transportadora
        {
            get
            {
                return this._Transportadora;
            }
            set
            {
                // The value is compared before validation, so an identical string is never
                // validated a second time.
                if ((this._Transportadora != value))
                {
                    this.ValidateProperty("Transportadora", value);
                    this.RaiseDataMemberChanging("Transportadora");
                    this._Transportadora = value;
                    this.RaiseDataMemberChanged("Transportadora");
                }
            }
        }
        
        /// <summary>
        /// TranspPfPj is a bool shown as a CheckBox, with Precision[0:0]. It is required through
        /// both IsRequired=true and BeltaroRequiredAttribute. Because a bool always holds true or
        /// false, the object itself can never lack a value; IsRequired only affects incoming
        /// data-contract input, which must contain the member.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="TranspPfPj", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Transp Pf Pj", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_PF_PJ")]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_PF_PJ]")]
        public bool TranspPfPj
        {
            get
            {
                // Returns the stored flag, which is false until something assigns true.
                return this._TranspPfPj;
            }
            set
            {
                // Only a flip between true and false passes this check. Assigning false over false
                // raises nothing.
                if ((this._TranspPfPj != value))
                {
                    // Validation runs for each flip, before either notification is raised.
                    this.ValidateProperty("TranspPfPj", value);
                    this.RaiseDataMemberChanging("TranspPfPj");
                    this._TranspPfPj = value;
                    this.RaiseDataMemberChanged("TranspPfPj");
                }
            }
        }
    }
}
