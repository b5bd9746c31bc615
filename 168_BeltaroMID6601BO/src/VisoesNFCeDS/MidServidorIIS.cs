/*
 * Defines an entity over the MID_SERVIDOR table that is only ever searched for rows whose server
 * type equals the IIS value of the dmvLxTipoServidor domain. It holds ten mapped columns and an
 * EntityUniqueKey, which the view declares as its primary key. Each mapped property setter first
 * skips values equal to the current ones, then calls ValidateProperty, RaiseDataMemberChanging,
 * assigns the field and calls RaiseDataMemberChanged, in that order. OnSearching narrows the
 * caller's query, and OnAfterAdd assigns both identifiers to a newly added row. The paired
 * VisualStateRule properties carry per-field display state and only raise RaisePropertyChanged.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	using System;
	using System.Linq;
	using System.Data.Linq; 
	using System.Data.Linq.Mapping; 
	using System.Data; 
	using System.Collections.Generic; 
	using System.ComponentModel; 
	using System.ComponentModel.DataAnnotations;
	using System.Linq.Expressions; 
	using System.Xml;
	using System.Web.Configuration;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Business.Tools;
	using Beltaro.Resources.Localization;
	using Beltaro.MID6601.BO.Domains;
	using Beltaro.Tools;
	

	[Serializable]
	[DataContract(IsReference = false, Name = @"MidServidorIIS")] 
	[BeltaroPublicationView(PrimaryKeys = "MidServidorIIS.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidServidorIIS];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MID_SERVIDOR];EdmParentEntityName[];IsIQueryable[true]")]	
	public partial class MidServidorIIS : Beltaro.Data.Entity
	{
		
		
		/// <summary>
		/// Backing fields for the mapped columns; they are read and written only through the
		/// matching properties below, so every change made through the class passes the setter's
		/// validation and notification sequence.
		/// </summary>
		private Int32 _IdServidor;
		
		/// <summary>
		/// Nullable, so "no type" and type 0 are distinct states; the LxTipoServidor setter
		/// compares both the value and HasValue to tell them apart.
		/// </summary>
		private Nullable<Byte> _LxTipoServidor;
		
		private String _ProxyDominioUsuario;
		
		private Boolean _ProxyIndicaUsuarioFixo;
		
		private Nullable<Int32> _ProxyPorta;
		
		private String _ProxySenhaUsuario;
		
		private String _ProxyServidor;
		
		private String _ProxyUsuario;
		
		private Boolean _ProxyUtiliza;
		
		private String _Servidor;

		/// <summary>
		/// The FunctionalPoint metadata marks this column as automatically sequenced and not
		/// editable, which matches OnAfterAdd generating the value rather than taking it from
		/// input.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = @"IdServidor", EmitDefaultValue = true)]
        [Editable(true)]
		[Display(Name = @"Id. Servidor", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.ID_SERVIDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.ID_SERVIDOR")]
		public Int32 IdServidor
        {
           	get
			{
				return _IdServidor;
			}
            set
			{
				// Assigning the current value again is a no-op: no validation runs and no changing
				// or changed notification is raised.
				if (_IdServidor != value)
				{
					// Validation receives the incoming value while the field still holds the old
					// one; the field is only overwritten after the changing notification.
					this.ValidateProperty("IdServidor", value);
					RaiseDataMemberChanging("IdServidor");
					_IdServidor = value;
					RaiseDataMemberChanged("IdServidor");
				}
			}
		}

		/// <summary>
		/// This is the only mapped property whose BeltaroRequired sets ForceAlways to true; its
		/// FunctionalPoint links it to the dmvLxTipoServidor domain and a ComboBox.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(IsRequired = true, Name = @"LxTipoServidor", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name = @"Tipo Servidor", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=true)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoServidor];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.LX_TIPO_SERVIDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.LX_TIPO_SERVIDOR")]
		public Nullable<Byte> LxTipoServidor
        {
           	get
			{
				return _LxTipoServidor;
			}
            set
			{
				// Both parts of the test are needed: going from null to 0 gives GetValueOrDefault
				// 0 on both sides, so only the HasValue mismatch detects the change; going from 1
				// to 2 is caught by the first part.
				if (_LxTipoServidor.GetValueOrDefault() != value.GetValueOrDefault() || (_LxTipoServidor.HasValue != value.HasValue))
				{
					this.ValidateProperty("LxTipoServidor", value);
					RaiseDataMemberChanging("LxTipoServidor");
					_LxTipoServidor = value;
					RaiseDataMemberChanged("LxTipoServidor");
				}
			}
		}

		[Display(Name = @"Domínio Usuário", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[DataMember(IsRequired = true, Name = @"ProxyDominioUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_DOMINIO_USUARIO")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_DOMINIO_USUARIO]")]
		public String ProxyDominioUsuario
        {
           	get
			{
				return _ProxyDominioUsuario;
			}
            set
			{
				// String inequality compares text, not references, so assigning an equal string
				// held in another instance raises nothing, while null and an empty string count as
				// different and do trigger the sequence.
				if (_ProxyDominioUsuario != value)
				{
					this.ValidateProperty("ProxyDominioUsuario", value);
					RaiseDataMemberChanging("ProxyDominioUsuario");
					_ProxyDominioUsuario = value;
					RaiseDataMemberChanged("ProxyDominioUsuario");
				}
			}
		}

		/// <summary>
		/// Boolean columns start as false on a new instance; setting false on a fresh object
		/// therefore raises no notification.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_INDICA_USUARIO_FIXO")]
		[DataMember(IsRequired = true, Name = @"ProxyIndicaUsuarioFixo", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name = @"Utiliza Usuário?", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_INDICA_USUARIO_FIXO]")]
		public Boolean ProxyIndicaUsuarioFixo
        {
           	get
			{
				return _ProxyIndicaUsuarioFixo;
			}
            set
			{
				// Only a real flip between true and false runs validation and the two
				// notifications.
				if (_ProxyIndicaUsuarioFixo != value)
				{
					this.ValidateProperty("ProxyIndicaUsuarioFixo", value);
					RaiseDataMemberChanging("ProxyIndicaUsuarioFixo");
					_ProxyIndicaUsuarioFixo = value;
					RaiseDataMemberChanged("ProxyIndicaUsuarioFixo");
				}
			}
		}

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_PORTA")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_PORTA]")]
		[DataMember(IsRequired = true, Name = @"ProxyPorta", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name = @"Porta", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		public Nullable<Int32> ProxyPorta
        {
           	get
			{
				return _ProxyPorta;
			}
            set
			{
				// Same two-part test as LxTipoServidor: clearing the port from 0 to null, or
				// setting it from null to 0, is detected only through HasValue.
				if (_ProxyPorta.GetValueOrDefault() != value.GetValueOrDefault() || (_ProxyPorta.HasValue != value.HasValue))
				{
					this.ValidateProperty("ProxyPorta", value);
					RaiseDataMemberChanging("ProxyPorta");
					_ProxyPorta = value;
					RaiseDataMemberChanged("ProxyPorta");
				}
			}
		}

		[DataMember(IsRequired = true, Name = @"ProxySenhaUsuario", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_SENHA_USUARIO")]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name = @"Senha", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_SENHA_USUARIO]")]
		public String ProxySenhaUsuario
        {
           	get
			{
				return _ProxySenhaUsuario;
			}
            set
			{
				// Text compare as in the other string setters; the value is stored and serialized
				// like the other text fields.
				if (_ProxySenhaUsuario != value)
				{
					this.ValidateProperty("ProxySenhaUsuario", value);
					RaiseDataMemberChanging("ProxySenhaUsuario");
					_ProxySenhaUsuario = value;
					RaiseDataMemberChanged("ProxySenhaUsuario");
				}
			}
		}

		[Display(Name = @"Servidor Proxy", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[DataMember(IsRequired = true, Name = @"ProxyServidor", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_SERVIDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_SERVIDOR")]
		public String ProxyServidor
        {
           	get
			{
				return _ProxyServidor;
			}
            set
			{
				// A change here runs the full validate, changing, assign, changed sequence, like
				// every mapped setter.
				if (_ProxyServidor != value)
				{
					this.ValidateProperty("ProxyServidor", value);
					RaiseDataMemberChanging("ProxyServidor");
					_ProxyServidor = value;
					RaiseDataMemberChanged("ProxyServidor");
				}
			}
		}

		[Display(Name = @"Usuário Proxy ", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[DataMember(IsRequired = true, Name = @"ProxyUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_USUARIO")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_USUARIO]")]
		public String ProxyUsuario
        {
           	get
			{
				return _ProxyUsuario;
			}
            set
			{
				// Same text-based change test as the other string properties.
				if (_ProxyUsuario != value)
				{
					this.ValidateProperty("ProxyUsuario", value);
					RaiseDataMemberChanging("ProxyUsuario");
					_ProxyUsuario = value;
					RaiseDataMemberChanged("ProxyUsuario");
				}
			}
		}

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_UTILIZA")]
		[DataMember(IsRequired = true, Name = @"ProxyUtiliza", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name = @"Utiliza Proxy?", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.PROXY_UTILIZA]")]
		public Boolean ProxyUtiliza
        {
           	get
			{
				return _ProxyUtiliza;
			}
            set
			{
				// Skips the sequence when the flag already holds the assigned value.
				if (_ProxyUtiliza != value)
				{
					this.ValidateProperty("ProxyUtiliza", value);
					RaiseDataMemberChanging("ProxyUtiliza");
					_ProxyUtiliza = value;
					RaiseDataMemberChanged("ProxyUtiliza");
				}
			}
		}

        [Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SERVIDOR")]
		[DataMember(IsRequired = true, Name = @"Servidor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = @"Servidor", Description = @"", Order = (-1),AutoGenerateField=true, GroupName = @"", ResourceType=null)]			
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVIDOR.SERVIDOR]")]
		public String Servidor
        {
           	get
			{
				return _Servidor;
			}
            set
			{
				// Same change test and notification order as the other string properties.
				if (_Servidor != value)
				{
					this.ValidateProperty("Servidor", value);
					RaiseDataMemberChanging("Servidor");
					_Servidor = value;
					RaiseDataMemberChanged("Servidor");
				}
			}
		}

		/// <summary>
		/// This Guid, not IdServidor, is the entity key and the primary key named by the
		/// publication view attribute.
		/// </summary>
		[RoundtripOriginal]		
		[DataMember(Name = @"EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
        {
			get
			{
				// The first read that finds the key unset fills it with a new Guid by writing the
				// field directly, so that generated key passes no validation and raises no change
				// notification; later reads return the same value.
				if ( _entityUniqueKey.IsNullOrEmpty()) { _entityUniqueKey = Guid.NewGuid();}
				return _entityUniqueKey ;
            }
            set 
			{
				// An explicit assignment goes through the normal validate and notify sequence and
				// replaces any lazily generated key.
				if (_entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
				    RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
				    RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		/// <summary>
		/// Holds the default Guid until the getter or setter fills it.
		/// </summary>
		private Guid _entityUniqueKey;
		#region "Searching"
		/// <summary>
		/// Replaces the caller's query through the ref parameter with one that keeps only rows
		/// whose LxTipoServidor equals the IIS domain value; rows with a null type fail the
		/// equality and are excluded.
		/// </summary>
		public static void OnSearching(ref IQueryable<MidServidorIIS> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The domain value is converted once into a local byte so the query expression
			// compares against a captured byte value instead of the domain member; Convert.ToByte
			// fails if the value does not fit a byte.
			byte tipoServidorIIS = Convert.ToByte(dmvLxTipoServidor.IIS.Value);
			searchDefinition = searchDefinition.Where(f => f.LxTipoServidor == tipoServidorIIS);
		}
		#endregion

		#region "After/Before"
		/// <summary>
		/// Runs after a row is added and sets both identifiers through their setters, so validation
		/// and notifications fire for each. Worked example for the IdServidor value: if the four
		/// bytes read give -5 (0xFFFFFFFB), masking with int.MaxValue (0x7FFFFFFF) yields
		/// 2147483643, while any non-negative value passes through unchanged.
		/// </summary>
		public void OnAfterAdd()
		{
			// Overwrites whatever key the getter may already have generated, so the added row ends
			// up with a key assigned through the setter.
			EntityUniqueKey = Guid.NewGuid();
			// The identifier comes from a separate Guid than EntityUniqueKey, so the two values
			// are unrelated. BitConverter reads the first four bytes of that Guid as an Int32, and
			// masking off the sign bit makes it non-negative before it is stored.
			IdServidor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
			
		}

		#endregion 
		
		/// <summary>
		/// Always returns null and is excluded from both data-contract and XML serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl { get { return null; } }

		/// <summary>
		/// Display-state holder for IdServidor; like every StateRule field below it is kept out of
		/// serialization and has no mapped column.
		/// </summary>
		VisualStateRule _IdServidorStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdServidorStateRule
		{
			get { return _IdServidorStateRule;  }
			set
			{
				// Only a different value raises RaisePropertyChanged; assigning the same instance
				// again is silent, and these setters never call ValidateProperty or the
				// data-member notifications.
				if (_IdServidorStateRule != value) 
				{
					_IdServidorStateRule = value;
					RaisePropertyChanged("IdServidorStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the server type field, changed through the same silent-when-equal
		/// setter pattern.
		/// </summary>
		VisualStateRule _LxTipoServidorStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxTipoServidorStateRule
		{
			get { return _LxTipoServidorStateRule;  }
			set
			{
				if (_LxTipoServidorStateRule != value) 
				{
					_LxTipoServidorStateRule = value;
					RaisePropertyChanged("LxTipoServidorStateRule");
				}
			}
		}

		/// <summary>
		/// Delegates to the domain's value dictionary, the same dmvLxTipoServidor domain that
		/// OnSearching reads the IIS value from, so the offered choices and the search filter share
		/// one source.
		/// </summary>
		public Dictionary<string, string> GetLxTipoServidorValues()
		{
			return dmvLxTipoServidor.GetValues();

		}
		/// <summary>
		/// Display state for the proxy domain user field.
		/// </summary>
		VisualStateRule _ProxyDominioUsuarioStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxyDominioUsuarioStateRule
		{
			get { return _ProxyDominioUsuarioStateRule;  }
			set
			{
				if (_ProxyDominioUsuarioStateRule != value) 
				{
					_ProxyDominioUsuarioStateRule = value;
					RaisePropertyChanged("ProxyDominioUsuarioStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the fixed-user flag.
		/// </summary>
		VisualStateRule _ProxyIndicaUsuarioFixoStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxyIndicaUsuarioFixoStateRule
		{
			get { return _ProxyIndicaUsuarioFixoStateRule;  }
			set
			{
				if (_ProxyIndicaUsuarioFixoStateRule != value) 
				{
					_ProxyIndicaUsuarioFixoStateRule = value;
					RaisePropertyChanged("ProxyIndicaUsuarioFixoStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the proxy port field.
		/// </summary>
		VisualStateRule _ProxyPortaStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxyPortaStateRule
		{
			get { return _ProxyPortaStateRule;  }
			set
			{
				if (_ProxyPortaStateRule != value) 
				{
					_ProxyPortaStateRule = value;
					RaisePropertyChanged("ProxyPortaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the proxy password field.
		/// </summary>
		VisualStateRule _ProxySenhaUsuarioStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxySenhaUsuarioStateRule
		{
			get { return _ProxySenhaUsuarioStateRule;  }
			set
			{
				if (_ProxySenhaUsuarioStateRule != value) 
				{
					_ProxySenhaUsuarioStateRule = value;
					RaisePropertyChanged("ProxySenhaUsuarioStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the proxy server field.
		/// </summary>
		VisualStateRule _ProxyServidorStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxyServidorStateRule
		{
			get { return _ProxyServidorStateRule;  }
			set
			{
				if (_ProxyServidorStateRule != value) 
				{
					_ProxyServidorStateRule = value;
					RaisePropertyChanged("ProxyServidorStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the proxy user field.
		/// </summary>
		VisualStateRule _ProxyUsuarioStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxyUsuarioStateRule
		{
			get { return _ProxyUsuarioStateRule;  }
			set
			{
				if (_ProxyUsuarioStateRule != value) 
				{
					_ProxyUsuarioStateRule = value;
					RaisePropertyChanged("ProxyUsuarioStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the use-proxy flag.
		/// </summary>
		VisualStateRule _ProxyUtilizaStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProxyUtilizaStateRule
		{
			get { return _ProxyUtilizaStateRule;  }
			set
			{
				if (_ProxyUtilizaStateRule != value) 
				{
					_ProxyUtilizaStateRule = value;
					RaisePropertyChanged("ProxyUtilizaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the server field; its setter follows the same pattern as the other
		/// StateRule properties.
		/// </summary>
		VisualStateRule _ServidorStateRule;

		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ServidorStateRule
		{
			get { return _ServidorStateRule;  }
			set
			{
				if (_ServidorStateRule != value) 
				{
					_ServidorStateRule = value;
					RaisePropertyChanged("ServidorStateRule");
				}
			}
		}
	}
}
