/*
 * Defines part of the CadastroCliFor entity: ten properties, from RazaoSocial through
 * VencimentoPassweb, each read from and written to a backing field whose name is the property name
 * with a leading underscore. Attributes on each property set its serialized name, display order,
 * length limit, required flag and publication key. Every setter works in the same order: compare
 * with the stored value, call ValidateProperty, raise the changing notification, assign, then
 * raise the changed notification. Because the comparison comes first, assigning the value already
 * held does nothing. When a column changes, the DataMember, BeltaroRequired, BeltaroStringLength
 * and FunctionalPoint settings for that property must all be updated together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class CadastroCliFor : Beltaro.Data.Entity
    {

        /// <summary>
        /// RazaoSocial is mandatory in three places that must agree: DataMember IsRequired=true,
        /// BeltaroRequired and IsNull[false]. The 90-character limit appears in both
        /// BeltaroStringLength and Precision[90:0]. Changing one without the others lets the
        /// contract and the validation disagree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="RazaoSocial", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAZAO_SOCIAL")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Razao Social", Description = "", Order = 103, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength( 90 )]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAZAO_SOCIAL]")]
        public string RazaoSocial
        {
            // The getter returns the backing field directly, so reading never triggers validation
            // or change notification.
            get
            {
                return this._RazaoSocial;
            }
            set
            {
                // String != compares content rather than references, so assigning an equal string
                // from another instance is skipped. Null and an empty string are different values,
                // so replacing one with the other counts as a change.
                if ((this._RazaoSocial != value))
                {
                    // Validation runs before any state changes. If ValidateProperty throws, the
                    // assignment below is never reached: the old value stays and neither
                    // notification is raised.
                    this.ValidateProperty(nameof(RazaoSocial), value);
                    // The changing notification fires while the old value is still stored, so its
                    // handlers see the state before the change.
                    this.RaiseDataMemberChanging(nameof(RazaoSocial));
                    this._RazaoSocial = value;
                    // The changed notification fires only after the assignment, so a handler that
                    // reads RazaoSocial sees the new value.
                    this.RaiseDataMemberChanged(nameof(RazaoSocial));
                }
            }
        }
        
        
        /// <summary>
        /// RefAnterior is optional: IsNull[true], and it has no BeltaroRequired. A non-null value
        /// is limited to 7 characters, matching Precision[7:0].
        /// </summary>
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.REF_ANTERIOR")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="RefAnterior", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Ref Anterior", Description = "", Order = 104, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength( 7 )]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.REF_ANTERIOR]")]
        public string RefAnterior
        {
            get
            {
                // Returns the stored value as is, without applying the 7-character limit; that
                // limit is checked only on assignment.
                return this._RefAnterior;
            }
            set
            {
                // Setting RefAnterior to null when it is already null is equal by this test, so no
                // validation or notification happens.
                if ((this._RefAnterior != value))
                {
                    // A value of 8 or more characters reaches validation here, before the field or
                    // any listener is touched.
                    this.ValidateProperty(nameof(RefAnterior), value);
                    this.RaiseDataMemberChanging(nameof(RefAnterior));
                    this._RefAnterior = value;
                    // The changed notification is raised last, once the new value is in place.
                    this.RaiseDataMemberChanged(nameof(RefAnterior));
                }
            }
        }

        /// <summary>
        /// ReportFatura is optional: DataMember IsRequired=false, no BeltaroRequired, and
        /// IsNull[true]. A non-null value is limited to 9 characters by BeltaroStringLength(9),
        /// which matches Precision[9:0]. Because EmitDefaultValue=true, a null value is still
        /// written by the data-contract serializer instead of being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ReportFatura", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Report Fatura", Description = "", Order = 105, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength( 9 )]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.REPORT_FATURA]")]
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.REPORT_FATURA")]
        public string ReportFatura
        {
            get
            {
                return this._ReportFatura;
            }
            set
            {
                // Only a real change in content passes this test. Reassigning the current text
                // skips the validate, notify and assign sequence.
                if ((this._ReportFatura != value))
                {
                    // Validating first keeps an over-length value from ever being stored.
                    this.ValidateProperty(nameof(ReportFatura), value);
                    this.RaiseDataMemberChanging(nameof(ReportFatura));
                    this._ReportFatura = value;
                    this.RaiseDataMemberChanged(nameof(ReportFatura));
                }
            }
        }
        
        /// <summary>
        /// RgIe is mandatory in the same three places as RazaoSocial: DataMember IsRequired=true,
        /// BeltaroRequired and IsNull[false]. Its 19-character limit appears in both
        /// BeltaroStringLength(19) and Precision[19:0]. With IsRequired=true on the data contract,
        /// input that lacks the RgIe member fails deserialization by the data-contract serializer.
        /// </summary>
        [DisplayAttribute (Name = "Rg Ie", Description = "", Order = 106, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="RgIe", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength( 19 )]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RG_IE]")]
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RG_IE")]
        public string RgIe
        {
            get
            {
                return this._RgIe;
            }
            set
            {
                // Because the required check sits in ValidateProperty, it runs only when the value
                // actually changes; an instance whose RgIe has never been assigned is not checked
                // here.
                if ((this._RgIe != value))
                {
                    // A null or over-length value is rejected here before the changing
                    // notification is raised.
                    this.ValidateProperty(nameof(RgIe), value);
                    this.RaiseDataMemberChanging(nameof(RgIe));
                    this._RgIe = value;
                    // Raised after the store, in the same order as every other setter in this
                    // class.
                    this.RaiseDataMemberChanged(nameof(RgIe));
                }
            }
        }
        
        /// <summary>
        /// StatusEnvio holds at most one character, from BeltaroStringLength(1). Null is allowed
        /// because IsNull[true] is set and there is no required attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="StatusEnvio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Status Envio", Description = "", Order = 107, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength( 1 )]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.STATUS_ENVIO]")]
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.STATUS_ENVIO")]
        public string StatusEnvio
        {
            get
            {
                return this._StatusEnvio;
            }
            set
            {
                // For a one-character field, switching between two different letters is a change,
                // and switching between null and a letter is also a change.
                if ((this._StatusEnvio != value))
                {
                    // A two-character value fails BeltaroStringLength(1) here, and the stored
                    // value stays as it was.
                    this.ValidateProperty(nameof(StatusEnvio), value);
                    this.RaiseDataMemberChanging(nameof(StatusEnvio));
                    this._StatusEnvio = value;
                    this.RaiseDataMemberChanged(nameof(StatusEnvio));
                }
            }
        }
        
        /// <summary>
        /// Telefone1 is an optional text of at most 10 characters: BeltaroStringLength(10) and
        /// Precision[10:0], with IsNull[true] and no required attribute. Its display order of 108
        /// places it just before Telefone2.
        /// </summary>
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.TELEFONE1")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Telefone1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Telefone1", Description = "", Order = 108, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength( 10 )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TELEFONE1]")]
        public string Telefone1
        {
            get
            {
                return this._Telefone1;
            }
            set
            {
                if ((this._Telefone1 != value))
                {
                    // An 11-character value fails the 10-character limit here, before anything is
                    // stored or announced.
                    this.ValidateProperty(nameof(Telefone1), value);
                    this.RaiseDataMemberChanging(nameof(Telefone1));
                    this._Telefone1 = value;
                    this.RaiseDataMemberChanged(nameof(Telefone1));
                }
            }
        }
        
        /// <summary>
        /// Telefone2 has the same rules as Telefone1: optional, nullable and limited to 10
        /// characters.
        /// </summary>
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.TELEFONE2")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="Telefone2", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Telefone2", Description = "", Order = 109, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength( 10 )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TELEFONE2]")]
        public string Telefone2
        {
            get
            {
                return this._Telefone2;
            }
            set
            {
                // Assigning Telefone2 the same text as Telefone1 is fine; each property compares
                // only against its own field.
                if ((this._Telefone2 != value))
                {
                    this.ValidateProperty(nameof(Telefone2), value);
                    this.RaiseDataMemberChanging(nameof(Telefone2));
                    this._Telefone2 = value;
                    this.RaiseDataMemberChanged(nameof(Telefone2));
                }
            }
        }
        
        /// <summary>
        /// TipoRelacaoComercial is a nullable short with no BeltaroStringLength and no required
        /// attribute. The short type itself bounds non-null values to -32768 through 32767. The
        /// FunctionalPoint text marks it as NumericTextBox with Precision[6:0] and IsNull[true].
        /// </summary>
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.TIPO_RELACAO_COMERCIAL")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="TipoRelacaoComercial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Tipo Relacao Comercial", Description = "", Order = 111, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TIPO_RELACAO_COMERCIAL]")]
        public short? TipoRelacaoComercial
        {
            get
            {
                return this._TipoRelacaoComercial;
            }
            set
            {
                // The lifted != on short? treats null and null as equal, and null and 0 as
                // different. So clearing a value of 0 to null counts as a change, while assigning
                // null again when the value is already null does not.
                if ((this._TipoRelacaoComercial != value))
                {
                    // The value is boxed here as a short? and passed in; validation still comes
                    // before the field is written.
                    this.ValidateProperty(nameof(TipoRelacaoComercial), value);
                    this.RaiseDataMemberChanging(nameof(TipoRelacaoComercial));
                    this._TipoRelacaoComercial = value;
                    this.RaiseDataMemberChanged(nameof(TipoRelacaoComercial));
                }
            }
        }
        
        /// <summary>
        /// Uf is required and limited to 2 characters. A 3-character value such as "ABC" is
        /// rejected by BeltaroStringLength(2).
        /// </summary>
        [DisplayAttribute (Name = "Uf", Description = "", Order = 113, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Uf", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength( 2 )]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.UF]")]
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.UF")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                // The comparison is case-sensitive, so changing "ab" to "AB" counts as a change
                // and goes through validation and both notifications.
                if ((this._Uf != value))
                {
                    // Both the required check and the 2-character limit apply at this point, so an
                    // empty or too-long value stops here.
                    this.ValidateProperty(nameof(Uf), value);
                    this.RaiseDataMemberChanging(nameof(Uf));
                    this._Uf = value;
                    this.RaiseDataMemberChanged(nameof(Uf));
                }
            }
        }
        
        /// <summary>
        /// VencimentoPassweb is an optional date with no required attribute and IsNull[true].
        /// FunctionalPoint marks it as a DateTimeTextBox with DataFormatString[d]; in .NET, d is
        /// the short-date format pattern. It is serialized as an XML attribute because of
        /// XmlAttributeAttribute, and its original value is sent back with updates because of
        /// RoundtripOriginalAttribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="VencimentoPassweb", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DisplayAttribute (Name = "Vencimento Passweb", Description = "", Order = 114, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.VENCIMENTO_PASSWEB]")]
        [BeltaroPublicationFieldAttribute (IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.VENCIMENTO_PASSWEB")]
        public System.Nullable<System.DateTime> VencimentoPassweb
        {
            get
            {
                return this._VencimentoPassweb;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. Two values at the same
                // instant in ticks but with different Kind therefore count as equal, and the new
                // value is not stored.
                if ((this._VencimentoPassweb != value))
                {
                    // Validation sees the full DateTime, including the time of day, even though
                    // the display format shows only the date.
                    this.ValidateProperty(nameof(VencimentoPassweb), value);
                    this.RaiseDataMemberChanging(nameof(VencimentoPassweb));
                    this._VencimentoPassweb = value;
                    // Listeners are told about the new date only after it has been stored,
                    // matching every other setter in this class.
                    this.RaiseDataMemberChanged(nameof(VencimentoPassweb));
                }
            }
        }
    }

}
