/*
 * Holds one MID_CADASTRO record together with the CADASTRO document number and name, the record's
 * copy address, site and logo, and SMTP sending settings whose keys point at MID_SERVIDOR, as a
 * serializable entity derived from Beltaro.Data.Entity. Every data property setter uses the same
 * sequence: it skips unchanged values, passes the new value to ValidateProperty, raises the
 * changing notification, stores the value, then raises the changed notification.
 * TemporaryIdCadastro fills itself lazily from IdCadastro when read. OnAfterAdd writes a
 * provisional IdCadastro through the normal setter. The VisualStateRule properties sit beside the
 * data, use plain property-changed notification, and are left out of XML and data contract
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    
    /// <summary>
    /// Publication metadata names MID_CADASTRO.ID_CADASTRO as the primary key and declares
    /// TemporaryKeyName[IdCadastro], which ties IdCadastro to TemporaryIdCadastro below. The
    /// DataContract name equals the class name, so serialized payloads use MidCadastroForEmail as
    /// their element name.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidCadastroForEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastro];ReadOnly[false];Entities[MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_CADASTRO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="MidCadastroForEmail")]
    [BeltaroPublicationView(PrimaryKeys="MID_CADASTRO.ID_CADASTRO", IsUpdatable=false, EdmName="")]
    public class MidCadastroForEmail : global::Beltaro.Data.Entity
    {        
		/// <summary>
		/// Backing fields for the data properties have no initializers. Strings and the logo start
		/// null, numbers start at 0, the flags start false and SmtpPorta starts null. Writes
		/// through the properties, not to these fields, are what trigger validation and change
		/// notifications.
		/// </summary>
		private string _CnpjCpf;
        
		private string _EmailCc;
        
		private int _IdCadastro;
        
		/// <summary>
		/// The Logo setter stores the caller's array reference as is, so later edits to that same
		/// array change this entity's logo with no notification.
		/// </summary>
		private byte[] _Logo;
        
		private string _RazaoSocialNomeCompleto;
        
		private string _Site;
        
		private string _SmtpDisplayName;
        
		private string _SmtpEmailDe;
        
		private string _SmtpHost;
        
		private bool _SmtpIndicaCredencial;
        
		private bool _SmtpIndicaSsl;
        
		/// <summary>
		/// Nullable so that a missing port stays distinct from port 0; the setter compares both
		/// presence and value.
		/// </summary>
		private int? _SmtpPorta;
        
		private string _SmtpSenhaUsuario;
        
		private string _SmtpUsuario;
                
		/// <summary>
		/// Neither OnAfterAdd nor the IdCadastro setter writes this field. It is filled only by the
		/// TemporaryIdCadastro getter's lazy copy or by its setter.
		/// </summary>
		private int _TemporaryIdCadastro;

		/// <summary>
		/// One VisualStateRule slot exists for each data property except TemporaryIdCadastro. They
		/// carry no record data and never pass through ValidateProperty.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
        
		private VisualStateRule _EmailCcStateRule;
        
		private VisualStateRule _IdCadastroStateRule;
        
		private VisualStateRule _LogoStateRule;
        
		private VisualStateRule _RazaoSocialNomeCompletoStateRule;
        
		private VisualStateRule _SiteStateRule;
        
		private VisualStateRule _SmtpDisplayNameStateRule;
        
		private VisualStateRule _SmtpEmailDeStateRule;
        
		private VisualStateRule _SmtpHostStateRule;
        
		private VisualStateRule _SmtpIndicaCredencialStateRule;
        
		private VisualStateRule _SmtpIndicaSslStateRule;
        
		private VisualStateRule _SmtpPortaStateRule;
        
		private VisualStateRule _SmtpSenhaUsuarioStateRule;
        
		private VisualStateRule _SmtpUsuarioStateRule;

        
		/// <summary>
		/// Document number read through the related CADASTRO record: its EdmKey and FilterDataKey
		/// run through MID_CADASTRO.CADASTRO, and its lookup points at LookUpCadastro in
		/// MidCadastroDS. BeltaroStringLength caps it at 20 characters.
		/// </summary>
		[DataMember(IsRequired=true, Name="CnpjCpf", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CnpjCpf#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey="MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[Display(Name="Cnpj Cpf", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
            
				// String != compares text, not references, so assigning equal text does nothing:
				// no validation and no events. Null and the empty string count as different, so
				// switching between them does go through.
				if ((this._CnpjCpf != value))
				{
					// Validation sees the incoming value before anything is stored, so it judges
					// the new value while the getter still returns the old one. Changing is raised
					// before the write and Changed after, so listeners can observe both states.
					this.ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

        
		/// <summary>
		/// Copy address stored directly on MID_CADASTRO, capped at 1000 characters, the largest
		/// text limit in this class.
		/// </summary>
		[Display(Name="Cópia Para", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="EmailCc", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(1000)]
		[Beltaro.Tools.FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.EMAIL_CC]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO.EMAIL_CC")]
		public string EmailCc
		{
			get
			{
				return this._EmailCc;
			}
			set
			{
            
				// Same equal-text rule as CnpjCpf: only a real change reaches ValidateProperty and
				// the two notifications.
				if ((this._EmailCc != value))
				{
					this.ValidateProperty("EmailCc", value);
					this.RaiseDataMemberChanging("EmailCc");
					this._EmailCc = value;
					this.RaiseDataMemberChanged("EmailCc");
				}
			}
		}

        
		/// <summary>
		/// Entity key through [Key] and the publication primary key. FunctionalPoint flags it
		/// IsAutomaticSequency[true], and OnAfterAdd supplies a provisional value on new rows
		/// through this setter.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO.ID_CADASTRO")]
		[Key()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id. Cadastro", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				// Plain int comparison, so writing 0 over the default 0 raises nothing. A change
				// here is not copied into TemporaryIdCadastro once that has been filled.
				if ((this._IdCadastro != value))
				{
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

        
		/// <summary>
		/// Binary image data. Unlike the text properties it carries no BeltaroStringLength
		/// attribute, so this class puts no size cap on it.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.LOGO]")]
		[DataMember(IsRequired=true, Name="Logo", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO.LOGO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name="Logo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginalAttribute()]
		public byte[] Logo
		{
			get
			{
				return this._Logo;
			}
			set
			{
            
				// For arrays, != compares references. A new array with identical bytes still
				// counts as a change and fires validation and both events. Overwriting bytes
				// inside the current array is never seen by this setter.
				if ((this._Logo != value))
				{
					this.ValidateProperty("Logo", value);
					this.RaiseDataMemberChanging("Logo");
					this._Logo = value;
					this.RaiseDataMemberChanged("Logo");
				}
			}
		}

        
		/// <summary>
		/// Name read through the same CADASTRO lookup as CnpjCpf, capped at 120 characters.
		/// AutoGenerateField=false keeps it out of generated field lists, which among the data
		/// properties it shares only with TemporaryIdCadastro.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#RazaoSocialNomeCompleto#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidCadastroDS#IQueryable", EdmKey="MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[Display(Name="Razao Social Nome Completo", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId="Member", Justification="Corresponds to a field in the database")]
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
		[DataMember(IsRequired=true, Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(120)]
		public string RazaoSocialNomeCompleto
		{
			get
			{
				return this._RazaoSocialNomeCompleto;
			}
			set
			{
            
				// Same rule as the other strings: null and empty differ, equal text is skipped.
				if ((this._RazaoSocialNomeCompleto != value))
				{
					this.ValidateProperty("RazaoSocialNomeCompleto", value);
					this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
					this._RazaoSocialNomeCompleto = value;
					this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
				}
			}
		}

        
		/// <summary>
		/// Site address stored on MID_CADASTRO, capped at 100 characters.
		/// </summary>
		[Display(Name="Site", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(100)]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SITE]")]
		[DataMember(IsRequired=true, Name="Site", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_CADASTRO.SITE")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		public string Site
		{
			get
			{
				return this._Site;
			}
			set
			{
            
				// Only a change of text reaches ValidateProperty and the Changing/Changed pair.
				if ((this._Site != value))
				{
					this.ValidateProperty("Site", value);
					this.RaiseDataMemberChanging("Site");
					this._Site = value;
					this.RaiseDataMemberChanged("Site");
				}
			}
		}

        
		/// <summary>
		/// First of the SMTP settings. From here down, EdmKey and FilterDataKey point at
		/// MID_SERVIDOR instead of MID_CADASTRO, and FunctionalPoint sets ExcludedAsFilter[true],
		/// whereas every earlier data property has it false.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_DISPLAY_NAME]")]
		[DataMember(IsRequired=true, Name="SmtpDisplayName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_DISPLAY_NAME")]
		[Editable(true)]
		[Display(Name="Display Name", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		public string SmtpDisplayName
		{
			get
			{
				return this._SmtpDisplayName;
			}
			set
			{
            
				// Same string sequence as above; the new display name is validated before
				// listeners are told it is changing.
				if ((this._SmtpDisplayName != value))
				{
					this.ValidateProperty("SmtpDisplayName", value);
					this.RaiseDataMemberChanging("SmtpDisplayName");
					this._SmtpDisplayName = value;
					this.RaiseDataMemberChanged("SmtpDisplayName");
				}
			}
		}

        
		/// <summary>
		/// Sender address, capped at 100 characters. The only checks on it are the attributes and
		/// ValidateProperty; no address format test appears in this class.
		/// </summary>
		[Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="SmtpEmailDe", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_EMAIL_DE")]
		[Display(Name="E-mail De", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_EMAIL_DE]")]
		public string SmtpEmailDe
		{
			get
			{
				return this._SmtpEmailDe;
			}
			set
			{
            
				if ((this._SmtpEmailDe != value))
				{
					this.ValidateProperty("SmtpEmailDe", value);
					this.RaiseDataMemberChanging("SmtpEmailDe");
					this._SmtpEmailDe = value;
					this.RaiseDataMemberChanged("SmtpEmailDe");
				}
			}
		}

        
		/// <summary>
		/// Server host name, capped at 250 characters, the longest limit among the SMTP text
		/// fields.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_HOST")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_HOST]")]
		[DataMember(IsRequired=true, Name="SmtpHost", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(250)]
		[Display(Name="Host", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string SmtpHost
		{
			get
			{
				return this._SmtpHost;
			}
			set
			{
            
				// Same skip-when-equal rule, so re-entering the same host raises no events.
				if ((this._SmtpHost != value))
				{
					this.ValidateProperty("SmtpHost", value);
					this.RaiseDataMemberChanging("SmtpHost");
					this._SmtpHost = value;
					this.RaiseDataMemberChanged("SmtpHost");
				}
			}
		}

        
		/// <summary>
		/// Its display name asks whether credentials are used, but nothing in this class makes
		/// SmtpUsuario or SmtpSenhaUsuario depend on this flag. As a non-nullable bool it always
		/// has a value, false on a new instance.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool", Justification="Is bool (not Boolean, which has a C# shortcut)")]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_INDICA_CREDENCIAL")]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_INDICA_CREDENCIAL]")]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired=true, Name="SmtpIndicaCredencial", EmitDefaultValue=true)]
		[Display(Name="Usa Credenciais?", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public bool SmtpIndicaCredencial
		{
			get
			{
				return this._SmtpIndicaCredencial;
			}
			set
			{
				// Toggling between false and true always counts as a change; assigning the current
				// value is skipped.
				if ((this._SmtpIndicaCredencial != value))
				{
					this.ValidateProperty("SmtpIndicaCredencial", value);
					this.RaiseDataMemberChanging("SmtpIndicaCredencial");
					this._SmtpIndicaCredencial = value;
					this.RaiseDataMemberChanged("SmtpIndicaCredencial");
				}
			}
		}

        
		/// <summary>
		/// CheckBox flag for SSL. Like SmtpIndicaCredencial it is non-nullable, so it reads false
		/// until set.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="bool", Justification="Is bool (not Boolean, which has a C# shortcut)")]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_INDICA_SSL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_INDICA_SSL")]
		[DataMember(IsRequired=true, Name="SmtpIndicaSsl", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="SSL", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public bool SmtpIndicaSsl
		{
			get
			{
				return this._SmtpIndicaSsl;
			}
			set
			{
				// Same bool rule: only a real toggle runs validation and both notifications.
				if ((this._SmtpIndicaSsl != value))
				{
					this.ValidateProperty("SmtpIndicaSsl", value);
					this.RaiseDataMemberChanging("SmtpIndicaSsl");
					this._SmtpIndicaSsl = value;
					this.RaiseDataMemberChanged("SmtpIndicaSsl");
				}
			}
		}

        
		/// <summary>
		/// The only nullable data property. No range attribute appears here, so this class does not
		/// restrict the port number.
		/// </summary>
		[Editable(true)]
		[DataMember(IsRequired=true, Name="SmtpPorta", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_PORTA")]
		[System.Xml.Serialization.XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_PORTA]")]
		[Display(Name="Porta", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int? SmtpPorta
		{
			get
			{
				return this._SmtpPorta;
			}
			set
			{
				// The old and new values are compared as equal only when they share both HasValue
				// and GetValueOrDefault. Old null and new 0 give 0 == 0 but HasValue false versus
				// true, so the update runs. Old 25 and new 25 match on both, so it is skipped. Old
				// null and new null also match and are skipped.
				int? nullableValue = this._SmtpPorta;
				int? value2 = value;
				if ((((nullableValue.GetValueOrDefault() == value2.GetValueOrDefault()) && (nullableValue.HasValue == value2.HasValue)) != true))
				{
					this.ValidateProperty("SmtpPorta", value);
					this.RaiseDataMemberChanging("SmtpPorta");
					this._SmtpPorta = value;
					this.RaiseDataMemberChanged("SmtpPorta");
				}
			}
		}

        
		/// <summary>
		/// Password text, capped at 100 characters, set through the same validate-then-notify
		/// sequence as the other strings.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_SENHA_USUARIO")]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="SmtpSenhaUsuario", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_SENHA_USUARIO]")]
		[Display(Name="Senha", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		public string SmtpSenhaUsuario
		{
			get
			{
				return this._SmtpSenhaUsuario;
			}
			set
			{
            
				// Equal text is skipped; null versus empty counts as a change.
				if ((this._SmtpSenhaUsuario != value))
				{
					this.ValidateProperty("SmtpSenhaUsuario", value);
					this.RaiseDataMemberChanging("SmtpSenhaUsuario");
					this._SmtpSenhaUsuario = value;
					this.RaiseDataMemberChanged("SmtpSenhaUsuario");
				}
			}
		}

        
		/// <summary>
		/// Unlike most properties, this one has no BeltaroPublicationField ordering difference that
		/// matters. Its maximum length is 100, the same as the password.
		/// </summary>
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="SmtpUsuario", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_USUARIO")]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[MID_SERVIDOR.SMTP_USUARIO]")]
		[Display(Name="Usuário", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(100)]
		public string SmtpUsuario
		{
			get
			{
				return this._SmtpUsuario;
			}
			set
			{
            
				// Same string rule as the other SMTP fields; only a change reaches
				// ValidateProperty and the notifications.
				if ((this._SmtpUsuario != value))
				{
					this.ValidateProperty("SmtpUsuario", value);
					this.RaiseDataMemberChanging("SmtpUsuario");
					this._SmtpUsuario = value;
					this.RaiseDataMemberChanged("SmtpUsuario");
				}
			}
		}

        
		/// <summary>
		/// Serialized under the data contract name EntityKeyLocalRelation, not its property name,
		/// and IsRequired=false lets payloads omit it. Unlike the data properties it has no
		/// RoundtripOriginal, BeltaroRequired or FunctionalPoint attribute.
		/// </summary>
		[Editable(true)]
		[Display(Name="Id. Cadastro (Tmp)", Description="Temporary Key", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=false, Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		public int TemporaryIdCadastro
		{
			get
			{
				// Lazy fill: when ObjectExtension.IsNullOrEmpty reports the stored temporary key
				// as empty, the getter copies the current IdCadastro, so reading it can write a
				// field. Suppose the check treats the initial 0 as empty and OnAfterAdd has set
				// IdCadastro to 2147483643. A first read then copies 2147483643, and a later
				// change of IdCadastro to 7 leaves this at 2147483643.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdCadastro))
				{
					this._TemporaryIdCadastro = this._IdCadastro;
				}

				return this._TemporaryIdCadastro;
			}
			set
			{
				// Writes only the field: no ValidateProperty call and no change notification, so
				// bound views are not told about the new value.
				if (this._TemporaryIdCadastro != value)
				{
					this._TemporaryIdCadastro = value;
				}
			}
		}		

        
        #region Business Logic

        /// <summary>
        /// Runs after a row is added. Writing through the IdCadastro property rather than the field
        /// means ValidateProperty and both notifications fire for the new key. If the first four
        /// Guid bytes read as -5 (0xFFFFFFFB), the mask gives 0x7FFFFFFB = 2147483643. If they read
        /// as int.MinValue, the mask gives 0, the same as the default key.
        /// </summary>
        public void OnAfterAdd()
        {            
            // Gives a newly added row a provisional key taken from the first four bytes of a fresh
            // Guid. Masking off the sign bit keeps it non-negative. Two rows can receive the same
            // number by chance, since only 32 of the Guid's bits are kept.
            this.IdCadastro = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Delete hook with an empty body; deleting a row does no extra work in this class.
        /// </summary>
        public void OnBeforeDelete()
        {            
        }
        
        #endregion
        
        #region Business Logic Manager
            
        /// <summary>
        /// The getter always returns null, so callers receive no business context control from this
        /// entity. Both serializers ignore the property, so it never appears in payloads.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore] 
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification="The business control must be regenerated for each invocation")]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion
        
        #region Visual State

    	/// <summary>
    	/// Visual state properties differ from data properties. They raise RaisePropertyChanged
    	/// instead of the Changing/Changed pair and skip ValidateProperty. Both serializers ignore
    	/// them, so they are null on any new or deserialized entity until assigned.
    	/// </summary>
    	[System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule CnpjCpfStateRule
    	{ 
		    get
		    {
			    return this._CnpjCpfStateRule;
		    }
		    set
		    {
		        // Only a different rule triggers the event; assigning the rule already held raises
		        // nothing.
		        if(this._CnpjCpfStateRule != value)
		        {		    
			        this._CnpjCpfStateRule = value;
				        // The event carries the rule property's own name, CnpjCpfStateRule, so
				        // handlers watching CnpjCpf itself are not triggered by a rule change.
				        RaisePropertyChanged("CnpjCpfStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for EmailCc, with the same compare-store-notify pattern and the same exclusion
    	/// from serialization.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule EmailCcStateRule
    	{ 
		    get
		    {
			    return this._EmailCcStateRule;
		    }
		    set
		    {
		        if(this._EmailCcStateRule != value)
		        {		    
			        this._EmailCcStateRule = value;
				        RaisePropertyChanged("EmailCcStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for the key property. It is separate from IdCadastro's data notifications, so
    	/// swapping the rule never revalidates the key.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule IdCadastroStateRule
    	{ 
		    get
		    {
			    return this._IdCadastroStateRule;
		    }
		    set
		    {
		        if(this._IdCadastroStateRule != value)
		        {		    
			        this._IdCadastroStateRule = value;
				        RaisePropertyChanged("IdCadastroStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for Logo. Its own != check on the rule object is unrelated to the reference
    	/// comparison in the Logo data setter.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule LogoStateRule
    	{ 
		    get
		    {
			    return this._LogoStateRule;
		    }
		    set
		    {
		        if(this._LogoStateRule != value)
		        {		    
			        this._LogoStateRule = value;
				        RaisePropertyChanged("LogoStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for RazaoSocialNomeCompleto, which is available even though that property is
    	/// hidden from generated field lists.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule RazaoSocialNomeCompletoStateRule
    	{ 
		    get
		    {
			    return this._RazaoSocialNomeCompletoStateRule;
		    }
		    set
		    {
		        if(this._RazaoSocialNomeCompletoStateRule != value)
		        {		    
			        this._RazaoSocialNomeCompletoStateRule = value;
				        RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
		        }
		    }
	    }

	    /// <summary>
	    /// Rule slot for Site; the event name is SiteStateRule, not Site.
	    /// </summary>
	    [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SiteStateRule
    	{ 
		    get
		    {
			    return this._SiteStateRule;
		    }
		    set
		    {
		        if(this._SiteStateRule != value)
		        {		    
			        this._SiteStateRule = value;
				        RaisePropertyChanged("SiteStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// First rule slot for the MID_SERVIDOR fields; it follows the same pattern as the
    	/// MID_CADASTRO ones.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpDisplayNameStateRule
    	{ 
		    get
		    {
			    return this._SmtpDisplayNameStateRule;
		    }
		    set
		    {
		        if(this._SmtpDisplayNameStateRule != value)
		        {		    
			        this._SmtpDisplayNameStateRule = value;
				        RaisePropertyChanged("SmtpDisplayNameStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for SmtpEmailDe; like the other rule slots it is held only in memory and is
    	/// not carried across serialization.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpEmailDeStateRule
    	{ 
		    get
		    {
			    return this._SmtpEmailDeStateRule;
		    }
		    set
		    {
		        if(this._SmtpEmailDeStateRule != value)
		        {		    
			        this._SmtpEmailDeStateRule = value;
				        RaisePropertyChanged("SmtpEmailDeStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for SmtpHost; setting it leaves the host value and its validation untouched.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpHostStateRule
    	{ 
		    get
		    {
			    return this._SmtpHostStateRule;
		    }
		    set
		    {
		        if(this._SmtpHostStateRule != value)
		        {		    
			        this._SmtpHostStateRule = value;
				        RaisePropertyChanged("SmtpHostStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for the credentials flag. It is independent of the SmtpUsuario and
    	/// SmtpSenhaUsuario rule slots, so each must be set on its own.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpIndicaCredencialStateRule
    	{ 
		    get
		    {
			    return this._SmtpIndicaCredencialStateRule;
		    }
		    set
		    {
		        if(this._SmtpIndicaCredencialStateRule != value)
		        {		    
			        this._SmtpIndicaCredencialStateRule = value;
				        RaisePropertyChanged("SmtpIndicaCredencialStateRule");
		        }
		    }
	    }
	    
    	/// <summary>
    	/// Rule slot for the SSL flag, with the same unchanged-value skip before
    	/// RaisePropertyChanged.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpIndicaSslStateRule
    	{ 
		    get
		    {
			    return this._SmtpIndicaSslStateRule;
		    }
		    set
		    {
		        if(this._SmtpIndicaSslStateRule != value)
		        {		    
			        this._SmtpIndicaSslStateRule = value;
				        RaisePropertyChanged("SmtpIndicaSslStateRule");
		        }
		    }
	    }
	    
    	/// <summary>
    	/// Rule slot for the nullable port. Here the comparison is a plain != on the rule object,
    	/// not the HasValue-aware test used in the SmtpPorta data setter.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpPortaStateRule
    	{ 
		    get
		    {
			    return this._SmtpPortaStateRule;
		    }
		    set
		    {
		        if(this._SmtpPortaStateRule != value)
		        {		    
			        this._SmtpPortaStateRule = value;
				        RaisePropertyChanged("SmtpPortaStateRule");
		        }
		    }

	    }
	    
    	/// <summary>
    	/// Rule slot for the password field; the event is raised only when a different rule is
    	/// assigned.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpSenhaUsuarioStateRule
    	{ 
		    get
		    {
			    return this._SmtpSenhaUsuarioStateRule;
		    }
		    set
		    {
		        if(this._SmtpSenhaUsuarioStateRule != value)
		        {		    
			        this._SmtpSenhaUsuarioStateRule = value;
				        RaisePropertyChanged("SmtpSenhaUsuarioStateRule");
		        }
		    }
	    }
	    
    	/// <summary>
    	/// Last rule slot. No rule property exists for TemporaryIdCadastro, so a visual state
    	/// cannot be attached to the temporary key through this class.
    	/// </summary>
    	[global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]  
    	public VisualStateRule SmtpUsuarioStateRule
    	{ 
		    get
		    {
			    return this._SmtpUsuarioStateRule;
		    }
		    set
		    {
		        if(this._SmtpUsuarioStateRule != value)
		        {		    
			        this._SmtpUsuarioStateRule = value;
				        RaisePropertyChanged("SmtpUsuarioStateRule");
		        }
		    }

	    }
	    
        #endregion 
    }
}
