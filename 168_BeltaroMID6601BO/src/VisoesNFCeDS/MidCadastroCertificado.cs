/*
 * Holds one certificate record that belongs to a parent MidCadastro row, joined by IdCadastro.
 * Every data property setter follows the same sequence when the value changes: ValidateProperty,
 * then RaiseDataMemberChanging, then the assignment, then RaiseDataMemberChanged. EntityUniqueKey
 * is the declared key; it gets a Guid the first time it is read and a fresh one when OnAfterAdd
 * runs. The parent reference and the per-field VisualStateRule properties take a lighter path:
 * they only raise RaisePropertyChanged and skip validation. The attributes carry the
 * serialization, display and publication metadata that the surrounding framework reads.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	/// <summary>
	/// The publication attribute names EntityUniqueKey as the primary key and marks the view as not
	/// updatable. The SubQueryInfo text links these rows to a parent whose ID_CADASTRO equals this
	/// table's ID_CADASTRO_FK.
	/// </summary>
	[DataContract(IsReference=false, Name = "MidCadastroCertificado")]
	[BeltaroPublicationView(PrimaryKeys = "MidCadastroCertificado.EntityUniqueKey", IsUpdatable = false,
												EdmName="")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_CADASTRO_CERTIFICADO as #Alias#  where #Alias#.ID_CADASTRO_FK == #ParentAlias#.ID_CADASTRO];EdmEntityName[MID_CADASTRO_CERTIFICADO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable()]
	public class MidCadastroCertificado : Beltaro.Data.Entity
	{
		/// <summary>
		/// These are backing fields with no initializers. Until something assigns them, the bools
		/// read false, the DateTimes read DateTime.MinValue, IdCadastro reads 0, and Conteudo and
		/// Senha read null.
		/// </summary>
		private bool _CertificadoInativo;
		private byte[] _Conteudo;
		private System.DateTime _DataValidadeInicio;
		private System.DateTime _DataValidadeTermino;
		private int _IdCadastro;
		private bool _Inativo;
		private string _Senha;
		/// <summary>
		/// Each read of EntityUniqueKey goes through its getter, which may fill this field on that
		/// first read.
		/// </summary>
		private System.Guid _entityUniqueKey;
		/// <summary>
		/// Parent row reference. Nothing in this class keeps it in step with _IdCadastro.
		/// </summary>
		private MidCadastro _MidCadastro;
		
		/// <summary>
		/// There is one visual rule per data property. These fields stay out of serialization
		/// because their properties are ignored by both serializers.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CertificadoInativoStateRule;
		private Beltaro.Tools.VisualStateRule _ConteudoStateRule;
		private Beltaro.Tools.VisualStateRule _DataValidadeInicioStateRule;
		private Beltaro.Tools.VisualStateRule _DataValidadeTerminoStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _SenhaStateRule;

		/// <summary>
		/// This property maps to MCERTIFICADO.INATIVO through its EdmKey. The separate Inativo
		/// property maps to MID_CADASTRO_CERTIFICADO.INATIVO, although both show the display name
		/// "Inativo".
		/// </summary>
		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="CertificadoInativo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.INATIVO]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.MCERTIFICADO.INATIVO", IsSuggestion = false,LookUpInfo = @"")]
		public bool CertificadoInativo
		{
			get
			{
				return this._CertificadoInativo;
			}
			set
			{
				// Setting the current value again skips validation and raises no events.
				// Validation runs before the changing event and the assignment, so if
				// ValidateProperty throws, the field keeps its old value and neither event fires.
				if ((this._CertificadoInativo != value))
				{
					this.ValidateProperty("CertificadoInativo", value);
					this.RaiseDataMemberChanging("CertificadoInativo");
					this._CertificadoInativo = value;
					this.RaiseDataMemberChanged("CertificadoInativo");
				}
			}
		}

		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Conteudo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="Conteudo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.CONTEUDO]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.MCERTIFICADO.CONTEUDO", IsSuggestion = false,LookUpInfo = @"Byte[]#Conteudo#false#::LookUpMcertificado##false#false#MCERTIFICADO#MID_CERTIFICADO#Beltaro.MID6601.BO.MidCadastroCertificadoDS#IQueryable")]
		public byte[] Conteudo
		{
			get
			{
				return this._Conteudo;
			}
			set
			{
				// For a byte array, != compares references, not contents. A new array with
				// identical bytes still counts as a change and raises the events. Editing the
				// bytes of the array already stored here raises nothing, because the setter is
				// never called.
				if ((this._Conteudo != value))
				{
					this.ValidateProperty("Conteudo", value);
					this.RaiseDataMemberChanging("Conteudo");
					this._Conteudo = value;
					this.RaiseDataMemberChanged("Conteudo");
				}
			}
		}

		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Validade Inicio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="DataValidadeInicio", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_INICIO]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_INICIO", IsSuggestion = false,LookUpInfo = @"System.DateTime#DataValidadeInicio#false#::LookUpMcertificado##false#false#MCERTIFICADO#MID_CERTIFICADO#Beltaro.MID6601.BO.MidCadastroCertificadoDS#IQueryable")]
		public System.DateTime DataValidadeInicio
		{
			get
			{
				return this._DataValidadeInicio;
			}
			set
			{
				// DateTime inequality compares Ticks only, so two values with equal ticks but
				// different Kind count as equal. Such an assignment leaves the field and its Kind
				// unchanged.
				if ((this._DataValidadeInicio != value))
				{
					this.ValidateProperty("DataValidadeInicio", value);
					this.RaiseDataMemberChanging("DataValidadeInicio");
					this._DataValidadeInicio = value;
					this.RaiseDataMemberChanged("DataValidadeInicio");
				}
			}
		}

		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Validade Termino", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="DataValidadeTermino", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_TERMINO]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_TERMINO", IsSuggestion = false,LookUpInfo = @"System.DateTime#DataValidadeTermino#false#::LookUpMcertificado##false#false#MCERTIFICADO#MID_CERTIFICADO#Beltaro.MID6601.BO.MidCadastroCertificadoDS#IQueryable")]
		public System.DateTime DataValidadeTermino
		{
			get
			{
				return this._DataValidadeTermino;
			}
			set
			{
				// This setter does not compare the value with DataValidadeInicio. Any ordering
				// between the two dates depends on what ValidateProperty and the attributes check.
				if ((this._DataValidadeTermino != value))
				{
					this.ValidateProperty("DataValidadeTermino", value);
					this.RaiseDataMemberChanging("DataValidadeTermino");
					this._DataValidadeTermino = value;
					this.RaiseDataMemberChanged("DataValidadeTermino");
				}
			}
		}

		/// <summary>
		/// IdCadastro is the foreign key paired with MidCadastro by the Association attribute
		/// below. Setting this value does not change MidCadastro, and setting MidCadastro does not
		/// change this value, so callers that change one must handle the other.
		/// </summary>
		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.ID_CADASTRO_FK]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.ID_CADASTRO_FK", IsSuggestion = false,LookUpInfo = @"")]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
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
		/// This is the editable inactive flag on the certificate link row itself, separate from
		/// CertificadoInativo.
		/// </summary>
		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.INATIVO]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.INATIVO", IsSuggestion = false,LookUpInfo = @"Boolean#Inativo#false#::LookUpMcertificado##false#false#MCERTIFICADO#MID_CERTIFICADO#Beltaro.MID6601.BO.MidCadastroCertificadoDS#IQueryable")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// BeltaroStringLength and Precision both limit Senha to 100 characters. The != check
		/// compares string contents, so assigning equal text raises no events.
		/// </summary>
		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Senha", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired=true, Name="Senha", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage")]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.SENHA]")]
		[BeltaroPublicationField(EdmKey="MID_CADASTRO_CERTIFICADO.MCERTIFICADO.SENHA", IsSuggestion = false,LookUpInfo = @"System.String#Senha#false#::LookUpMcertificado##false#false#MCERTIFICADO#MID_CERTIFICADO#Beltaro.MID6601.BO.MidCadastroCertificadoDS#IQueryable")]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
				if ((this._Senha != value))
				{
					this.ValidateProperty("Senha", value);
					this.RaiseDataMemberChanging("Senha");
					this._Senha = value;
					this.RaiseDataMemberChanged("Senha");
				}
			}
		}

		
		/// <summary>
		/// This is the only member marked with KeyAttribute, and it has no publication field, so
		/// the key belongs to the entity object and has no stored column behind it.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue=true)]
		[RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public System.Guid EntityUniqueKey
		{
			get
			{
				// On the first read, the getter stores a new Guid directly in the field. It does
				// not call ValidateProperty or raise the changing and changed events, so a plain
				// read changes the object silently. Later reads return that same Guid until the
				// setter or OnAfterAdd replaces it.
				if (_entityUniqueKey.IsNullOrEmpty())
				{ 
					this._entityUniqueKey = System.Guid.NewGuid();
				}
				return this._entityUniqueKey; 
			}
			set
			{
				// Unlike the getter's lazy fill, an explicit assignment runs the full validation
				// and notification sequence. Assigning the Guid already held raises nothing.
				if ((this._entityUniqueKey != value))
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		
		/// <summary>
		/// Include marks the parent as an associated entity that domain service results can carry
		/// along with this one. The XML and SOAP ignore attributes leave it out of XML
		/// serialization, and the Display setting keeps it out of generated fields.
		/// </summary>
		[DataMember(Name = "MidCadastro", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Association("FK_MidCadastro_MidCadastroCertificado", "IdCadastro", "IdCadastro", IsForeignKey=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ServiceModel.DomainServices.Server.Include()]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
		[System.Xml.Serialization.SoapIgnoreAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public MidCadastro MidCadastro
		{
			get
			{
				return this._MidCadastro;
			}
			set
			{
				// The comparison is by reference. The setter raises RaisePropertyChanged only and
				// skips the ValidateProperty and changing/changed pair used by the data
				// properties.
				if ((this._MidCadastro != value))
				{
					this._MidCadastro = value;
					this.RaisePropertyChanged ("MidCadastro");
				}
			}
		}

		/// <summary>
		/// This assigns through the EntityUniqueKey setter, so it validates and raises the data
		/// member events. It replaces any key the getter generated earlier, so a key read before
		/// this call will no longer match afterwards.
		/// </summary>
		public void OnAfterAdd() 
		{ 
			EntityUniqueKey = System.Guid.NewGuid();
		}

		public void OnBeforeDelete() {}

		/// <summary>
		/// The getter below always returns null, and both serializers ignore the property, so
		/// callers get no business context object from this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The visual state properties below are all ignored by XML and data contract
		/// serialization, so a rule exists only on the side that assigned it. Each setter compares
		/// references and raises RaisePropertyChanged only when a different rule object is
		/// assigned.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule CertificadoInativoStateRule 
		{
			get
			{
				return this._CertificadoInativoStateRule;
			}
			set
			{
				if ((this._CertificadoInativoStateRule != value))
				{
					this._CertificadoInativoStateRule = value;
					this.RaisePropertyChanged("CertificadoInativoStateRule");
				}
			}
		}


		/// <summary>
		/// This is the rule paired with Conteudo. Replacing it has no effect on the Conteudo value
		/// or its validation inside this class.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule ConteudoStateRule 
		{
			get
			{
				return this._ConteudoStateRule;
			}
			set
			{
				if ((this._ConteudoStateRule != value))
				{
					this._ConteudoStateRule = value;
					this.RaisePropertyChanged("ConteudoStateRule");
				}
			}
		}


		/// <summary>
		/// This is the rule paired with DataValidadeInicio. Assigning the same rule instance again
		/// raises no notification.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule DataValidadeInicioStateRule 
		{
			get
			{
				return this._DataValidadeInicioStateRule;
			}
			set
			{
				if ((this._DataValidadeInicioStateRule != value))
				{
					this._DataValidadeInicioStateRule = value;
					this.RaisePropertyChanged("DataValidadeInicioStateRule");
				}
			}
		}


		/// <summary>
		/// This is the rule paired with DataValidadeTermino. It is held only in memory, like the
		/// other rules.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule DataValidadeTerminoStateRule 
		{
			get
			{
				return this._DataValidadeTerminoStateRule;
			}
			set
			{
				if ((this._DataValidadeTerminoStateRule != value))
				{
					this._DataValidadeTerminoStateRule = value;
					this.RaisePropertyChanged("DataValidadeTerminoStateRule");
				}
			}
		}


		/// <summary>
		/// This is the rule paired with the IdCadastro foreign key.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule IdCadastroStateRule 
		{
			get
			{
				return this._IdCadastroStateRule;
			}
			set
			{
				if ((this._IdCadastroStateRule != value))
				{
					this._IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}


		/// <summary>
		/// This rule belongs to Inativo, not to CertificadoInativo, which has its own rule above.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule InativoStateRule 
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if ((this._InativoStateRule != value))
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}


		/// <summary>
		/// This is the rule paired with Senha. Like the other rule properties, it is excluded from
		/// both serializers.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public Beltaro.Tools.VisualStateRule SenhaStateRule 
		{
			get
			{
				return this._SenhaStateRule;
			}
			set
			{
				// A null rule counts as a normal value here: switching between null and a rule
				// raises the notification like any other change.
				if ((this._SenhaStateRule != value))
				{
					this._SenhaStateRule = value;
					this.RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
	}
} 
