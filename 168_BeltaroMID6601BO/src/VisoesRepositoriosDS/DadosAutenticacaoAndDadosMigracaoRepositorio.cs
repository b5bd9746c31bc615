/*
 * Models two kinds of data and a small service lookup. DadosAutenticacao is an entity holding a
 * Username (the key), a Password and an ApplicationId, and each setter validates and raises change
 * events around the write. DadosMigracaoRepositorio pairs an origin DadosAutenticacao with a
 * destination one under an integer key, using plain setters without validation or events.
 * VisoesRepositoriosDSServiceProvider wraps one VisoesRepositoriosDSDomainService and hands that
 * same object back for every lookup.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS {
	[Serializable]
	[DataContract(IsReference = false, Name="DadosAutenticacao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DadosAutenticacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "DadosAutenticacao.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[InjectClientsideCode("GetIdentity", @"
            if (_username == null) _username =  String.Empty;")]
    public partial class DadosAutenticacao : Entity 
    {
        #region Campos 
		
		/// <summary>
		/// Backing field for the key; it can hold null, but the Username getter never returns null.
		/// </summary>
		private string _Username;


		/// <summary>
		/// Backing field read back unchanged, so Password stays null until it is assigned.
		/// </summary>
		private string _Password;


		private string _ApplicationId;
		
        #endregion Campos
        
        #region Propriedades 
        
		/// <summary>
		/// Username is the only member marked as the key of this entity.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired = true,  Name = "Username")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.Display(Name="Usuário", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[XmlAttribute()]
		public string Username
		{
			get
			{
				// IsNullOrEmpty is called as an extension on the field, so a null field is
				// replaced with String.Empty instead of failing; reading a never-set Username
				// stores and returns an empty string.
				if(_Username.IsNullOrEmpty()) { _Username = global::System.String.Empty; }
				return _Username;
			}
			set
			{
				// String inequality compares contents, so assigning the same text again skips
				// validation and both change events.
				if (_Username != value)
				{
					// Validation runs before the changing event and the write, so if it throws,
					// the field keeps its old value and no event is raised.
					ValidateProperty("Username", value);
					// Changing is raised while the old value is still stored and Changed after the
					// new one is written, so listeners see the value before and after the change.
					RaiseDataMemberChanging("Username");
					_Username = value;
					RaiseDataMemberChanged("Username");
				}
			}
		}

		[RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired = true,  Name = "Password")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.Display(Name="Senha", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public string Password
		{
			// Unlike Username, this getter does no normalizing and can return null.
			get
			{
				return _Password;
			}
			set
			{
				if (_Password != value)
				{
					ValidateProperty("Password", value);
					RaiseDataMemberChanging("Password");
					_Password = value;
					RaiseDataMemberChanged("Password");
				}
			}
		}

		[RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired = true,  Name = "ApplicationId")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public string ApplicationId
		{
			get
			{
				// Returned raw, like Password, so a never-set ApplicationId reads as null.
				return _ApplicationId;
			}
			set
			{
				// Same order as the other setters: compare, validate, raise changing, assign,
				// raise changed.
				if (_ApplicationId != value)
				{
					ValidateProperty("ApplicationId", value);
					RaiseDataMemberChanging("ApplicationId");
					_ApplicationId = value;
					RaiseDataMemberChanged("ApplicationId");
				}
			}
		}
		#endregion Propriedades

		#region Métodos
		#region Crud Events

		public void OnAfterAdd()
		{
		}


		public void OnBeforeDelete()
		{
		}
		#endregion
		#endregion

		#region Controle de BC para Children Rule Conditions
		/// <summary>
		/// Controla a utilização do business context de cada tabela
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnoreAttribute()]
		public IBusinessContextControl BusinessControl
		{
			// No business context control is supplied; the getter returns null on every call, so
			// callers must handle null.
			get { return null; }
		}
        #endregion
        
		#region Visual State Rules
        /// <summary>
        /// The visual state rule fields are excluded from both data-contract and XML serialization,
        /// so they stay on the instance that set them.
        /// </summary>
        private VisualStateRule _UsernameStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UsernameStateRule
		{
			get { return _UsernameStateRule; }
			set
			{
				if (_UsernameStateRule != value)
				{
					_UsernameStateRule = value;
					// Only a property-change notification is raised here, without the
					// changing/changed pair that the data members raise, and no validation runs.
					RaisePropertyChanged("UsernameStateRule");
				}
			}
		}

		private VisualStateRule _PasswordStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PasswordStateRule
		{
			get { return _PasswordStateRule; }
			set
			{
				if (_PasswordStateRule != value)
				{
					_PasswordStateRule = value;
					RaisePropertyChanged("PasswordStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as the other rules; a null rule is a valid value and is stored like any
		/// other.
		/// </summary>
		private VisualStateRule _ApplicationIdStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ApplicationIdStateRule
		{
			get { return _ApplicationIdStateRule; }
			set
			{
				if (_ApplicationIdStateRule != value)
				{
					_ApplicationIdStateRule = value;
					RaisePropertyChanged("ApplicationIdStateRule");
				}
			}
		}
		#endregion
	}
	[Serializable]
    [BeltaroPublicationView(PrimaryKeys = "DadosMigracaoRepositorio.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[DataContract(IsReference = false, Name="DadosMigracaoRepositorio")]
	public partial class DadosMigracaoRepositorio 
    {
        #region Campos 
		
		/// <summary>
		/// Origin credentials, held by reference; the property setter assigns directly with no null
		/// check, validation or notification.
		/// </summary>
		private global::Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao _DadosAutenticacaoRepositorioOrigem;


		/// <summary>
		/// Destination credentials, also held by reference and assigned without checks.
		/// </summary>
		private global::Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao _DadosAutenticacaoRepositorioDestino;


		/// <summary>
		/// Key value, set by the constructor that takes a flag.
		/// </summary>
		private int _IdPN;
		
        #endregion Campos

        /// <summary>
        /// Chains to the flag constructor with true, so a default-constructed instance starts with
        /// IdPN 666.
        /// </summary>
        public DadosMigracaoRepositorio()
            : this(true)
        {
        }

        public DadosMigracaoRepositorio(bool setDefaults)
        {
            // When false is passed, IdPN keeps the int default of 0.
            if(setDefaults)
			{
                IdPN = 666;
			}
        }
    
        #region Propriedades 
        
		[DataMember(Name = "DadosAutenticacaoRepositorioOrigem")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[XmlAttribute()]
		public DadosAutenticacao DadosAutenticacaoRepositorioOrigem
		{
			get
			{
				return _DadosAutenticacaoRepositorioOrigem;
			}
			set
			{
				_DadosAutenticacaoRepositorioOrigem = value;
			}
		}

		[DataMember(Name = "DadosAutenticacaoRepositorioDestino")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[XmlAttribute()]
		public DadosAutenticacao DadosAutenticacaoRepositorioDestino
		{
			get
			{
				return _DadosAutenticacaoRepositorioDestino;
			}
			set
			{
				_DadosAutenticacaoRepositorioDestino = value;
			}
		}

		/// <summary>
		/// IdPN is the only member marked as the key of this class; its setter accepts any int,
		/// including 0 or negative values.
		/// </summary>
		[DataMember(Name = "IdPN")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
		[System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order = 0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Key]
		public int IdPN
		{
			get
			{
				return _IdPN;
			}
			set
			{
				_IdPN = value;
			}
		}
        #endregion Propriedades
    }
    /// <summary>
    /// Implementa <see cref="System.IServiceProvider"/>.
    /// </summary>
    public class VisoesRepositoriosDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// The one domain service object this provider hands out.
        /// </summary>
        private VisoesRepositoriosDSDomainService instance;

        public VisoesRepositoriosDSServiceProvider(VisoesRepositoriosDSDomainService serviceInstance)
        {
            // Stored as given; a null argument is kept and later returned from GetService.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored, so any requested type, related or not, receives the same stored
        /// instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
			return this.instance;
        }
    }
}
