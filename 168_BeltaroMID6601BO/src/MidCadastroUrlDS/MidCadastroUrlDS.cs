/*
 * Defines one record of the MID_CADASTRO_URL table, which links an optional registration
 * (IdCadastro) to a URL (IdUrl) with an order and a processing type, plus a service provider that
 * hands out a domain service. Every persisted property setter runs the same steps: it skips
 * unchanged values, validates, raises the changing notification, assigns and then raises the
 * changed notification. CreateMetaDataMaps adds to the base class's list the mapping from these
 * properties to table columns. OnAfterAdd gives a new row a random positive key, and
 * TemporaryIdCadastroUrl copies that key on first read when its own value counts as empty.
 * OnTransactedContextChanges passes change sets to a shared logging helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Resources.Localization;
using System.Data;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using BeltaroResources = Beltaro.Resources.Localization;
namespace Beltaro.MID6601.BO.MidCadastroUrlDS {
	#region Entity

	/// <summary>
	/// The FunctionalPoint string names IdCadastroUrl as the temporary key and MID_URL as the
	/// parent entity. Its sub-query ties each row to its parent through ID_URL. The publication
	/// view marks ID_CADASTRO_URL as the primary key and sets IsUpdatable to false.
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Terdceiros Vinculados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroUrl];ReadOnly[false];Entities[MID_CADASTRO_URL:IdCadastroUrl|MID_CADASTRO:IdCadastro];SubQueryInfo[Select 1 From MID_CADASTRO_URL as #Alias#  where #Alias#.MID_URL.ID_URL == #ParentAlias#.ID_URL];EdmEntityName[MID_CADASTRO_URL];EdmParentEntityName[MID_URL];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MidCadastroUrl")]

	[BeltaroPublicationView(PrimaryKeys = "MID_CADASTRO_URL.ID_CADASTRO_URL", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	public class MidCadastroUrl:  Beltaro.Data.Entity {

		#region Properties
				
		/// <summary>
		/// Display-only CNPJ/CPF, looked up through MID_CADASTRO into CADASTRO.CNPJ_CPF as its
		/// EdmKey shows, and limited to 18 characters. CreateMetaDataMaps does not map it, so it is
		/// not among the columns that map lists.
		/// </summary>
		private string _CnpjCpf;
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[Display(Name = "CNPJ", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CnpjCpf#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroUrlDS#IQueryable", EdmKey = "MID_CADASTRO_URL.MID_CADASTRO.CADASTRO.CNPJ_CPF")]		
		[BeltaroStringLength(18)]
		[DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		public string CnpjCpf 
			{ 
				get
				{ 
					return _CnpjCpf; 
				}
				set
				{
					// Assigning the value already held does nothing: there is no validation and no
					// notification. ValidateProperty comes before the changing event and the
					// assignment, so the field changes only after validation returns.
					if (_CnpjCpf != value)
					{
						ValidateProperty("CnpjCpf", value);
						RaiseDataMemberChanging("CnpjCpf");
						_CnpjCpf = value;
						RaiseDataMemberChanged("CnpjCpf");
					}
				}
			}
				
		/// <summary>
		/// Nullable foreign key to MID_CADASTRO. CreateMetaDataMaps maps it with IsFK true against
		/// the MID_CADASTRO entity set.
		/// </summary>
		private Nullable<int> _IdCadastro;
		[DataMember(Name = "IdCadastro", EmitDefaultValue = true)]
		[Display(Name = "Id Cadastro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.Nullable<Int32>#IdCadastro#true#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroUrlDS#IQueryable", EdmKey = "MID_CADASTRO_URL.MID_CADASTRO.ID_CADASTRO")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.MID_CADASTRO.ID_CADASTRO]")]
		public Nullable<int> IdCadastro 
			{ 
				get
				{ 
					return _IdCadastro; 
				}
				set
				{
					// Lifted nullable comparison: null against null counts as equal and is
					// skipped, while null against 5 counts as a change and goes through the full
					// setter sequence.
					if (_IdCadastro != value)
					{
						ValidateProperty("IdCadastro", value);
						RaiseDataMemberChanging("IdCadastro");
						_IdCadastro = value;
						RaiseDataMemberChanged("IdCadastro");
					}
				}
			}
				
		/// <summary>
		/// Primary key of the row. It is the only property mapped with IsKey true, and it is the
		/// key property passed to the change log. OnAfterAdd fills it for new rows.
		/// </summary>
		private int _IdCadastroUrl;
		[Key]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "MID_CADASTRO_URL.ID_CADASTRO_URL")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.ID_CADASTRO_URL]")]
		[DataMember(IsRequired = true, Name = "IdCadastroUrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro URL", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdCadastroUrl 
			{ 
				get
				{ 
					return _IdCadastroUrl; 
				}
				set
				{
					if (_IdCadastroUrl != value)
					{
						ValidateProperty("IdCadastroUrl", value);
						RaiseDataMemberChanging("IdCadastroUrl");
						_IdCadastroUrl = value;
						RaiseDataMemberChanged("IdCadastroUrl");
					}
				}
			}
				
		/// <summary>
		/// Required foreign key to MID_URL, held as a short. The MidUrl association below uses
		/// IdUrl on both sides, and the mapping marks it IsFK against MID_URL.
		/// </summary>
		private short _IdUrl;
		[Editable(true)]
		[Display(Name = "Id URL", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "IdUrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.MID_URL.ID_URL]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "MID_CADASTRO_URL.MID_URL.ID_URL")]
		public short IdUrl 
			{ 
				get
				{ 
					return _IdUrl; 
				}
				set
				{
					if (_IdUrl != value)
					{
						ValidateProperty("IdUrl", value);
						RaiseDataMemberChanging("IdUrl");
						_IdUrl = value;
						RaiseDataMemberChanged("IdUrl");
					}
				}
			}
				
		/// <summary>
		/// Display name read from CADASTRO through MID_CADASTRO and limited to 40 characters. Like
		/// CnpjCpf, it is left out of the column mapping.
		/// </summary>
		private string _NomeFantasiaApelido;
		[Editable(true)]
		[Display(Name = "Nome Fantasia Apelido", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroStringLength(40)]
		[XmlAttribute]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#NomeFantasiaApelido#false#::LookUpMidCadastro##false#false#MID_CADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroUrlDS#IQueryable", EdmKey = "MID_CADASTRO_URL.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelido 
			{ 
				get
				{ 
					return _NomeFantasiaApelido; 
				}
				set
				{
					if (_NomeFantasiaApelido != value)
					{
						ValidateProperty("NomeFantasiaApelido", value);
						RaiseDataMemberChanging("NomeFantasiaApelido");
						_NomeFantasiaApelido = value;
						RaiseDataMemberChanged("NomeFantasiaApelido");
					}
				}
			}

		/// <summary>
		/// Required position value. As a byte, it only holds 0 to 255, so a larger number cannot be
		/// assigned without a cast.
		/// </summary>
		private byte _Ordem;
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "MID_CADASTRO_URL.ORDEM")]
		[DataMember(IsRequired = true, Name = "Ordem", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.ORDEM]")]
		[Display(Name = "Ordem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		public byte Ordem 
			{ 
				get
				{ 
					return _Ordem; 
				}
				set
				{
					if (_Ordem != value)
					{
						ValidateProperty("Ordem", value);
						RaiseDataMemberChanging("Ordem");
						_Ordem = value;
						RaiseDataMemberChanged("Ordem");
					}
				}
			}
				
		/// <summary>
		/// Optional processing type, stored unchanged in the TIPO_PROCESSAMENTO_URL column. Null
		/// means no type is set.
		/// </summary>
		private Nullable<int> _TipoProcessamentoUrl;
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "MID_CADASTRO_URL.TIPO_PROCESSAMENTO_URL")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_URL.TIPO_PROCESSAMENTO_URL]")]
		[RoundtripOriginal]
		[Display(Name = "Tipo Processamento URL", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "TipoProcessamentoUrl", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public Nullable<int> TipoProcessamentoUrl 
			{ 
				get
				{ 
					return _TipoProcessamentoUrl; 
				}
				set
				{
					if (_TipoProcessamentoUrl != value)
					{
						ValidateProperty("TipoProcessamentoUrl", value);
						RaiseDataMemberChanging("TipoProcessamentoUrl");
						_TipoProcessamentoUrl = value;
						RaiseDataMemberChanged("TipoProcessamentoUrl");
					}
				}
			}

		private int _TemporaryIdCadastroUrl;
		[Display(Name = "Id Cadastro URL (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true)]
		public int TemporaryIdCadastroUrl 
			{ 
				get
				{
					// On read, a value that IsNullOrEmpty reports as empty is replaced by the
					// current IdCadastroUrl and kept. For example, after OnAfterAdd sets the key
					// to 12345, the first read stores and returns 12345. From then on, later
					// changes to IdCadastroUrl are not copied unless the stored value counts as
					// empty again.
					if (_TemporaryIdCadastroUrl.IsNullOrEmpty())
						_TemporaryIdCadastroUrl = _IdCadastroUrl; 
				 return _TemporaryIdCadastroUrl; 
				}
				set
				{
					if (_TemporaryIdCadastroUrl != value)
					{
						_TemporaryIdCadastroUrl = value;
					}
				}
			}
		#endregion

		#region EF Navigation

		/// <summary>
		/// Navigation to the parent URL entity, joined on IdUrl. Include sends it along with this
		/// entity. Setting it does not change IdUrl, so the two can differ until something else
		/// syncs them.
		/// </summary>
		private MidUrl _MidUrl;
		[Display(AutoGenerateField = false)]
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_MidUrl_MidCadastroUrl", "IdUrl", "IdUrl", IsForeignKey = true)]
		[DataMember(Name = "MidUrl", EmitDefaultValue = true)]
		[XmlAttribute]
		public MidUrl MidUrl
		{
			get
			{
				return _MidUrl;
			}
			set
			{
				// Compares by reference, so assigning the same instance raises nothing. It raises
				// PropertyChanged rather than the data-member events, so this assignment skips
				// validation.
				if (!ReferenceEquals(_MidUrl, value))
				{
					_MidUrl = value;
					RaisePropertyChanged("MidUrl");
				}
			}
		}
		#endregion

		#region Mappings

		/// <summary>
		/// Retrieve entity property mapping.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData _entityMetaDataMap;
			// Starts from the base class's maps and then adds this entity's own entry to them.
			var _metaDataMapFilter = base.CreateMetaDataMaps();

			// FirstOrDefault gives null when the base list has no entry for this entity set. The
			// branch below handles that case.
			_entityMetaDataMap = _metaDataMapFilter.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CADASTRO_URL").FirstOrDefault();
			
			if (_entityMetaDataMap == null)
			{
				// Creates the entry with CheckExistence false and the EDM MID_CADASTRO_URL type,
				// then appends it. This way the returned list always holds an entry for this set
				// before properties are added.
				_entityMetaDataMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(EDM.MID_CADASTRO_URL), QualifiedEntitySetName = "MID6601.MID_CADASTRO_URL" };
				
				_metaDataMapFilter.Add(_entityMetaDataMap);
			}															
			// Maps five properties. CnpjCpf, NomeFantasiaApelido, TemporaryIdCadastroUrl and
			// MidUrl get no entry. The two foreign-key entries name their parent sets, MID_URL and
			// MID_CADASTRO, rather than this table.
			_entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ordem", Target = "ORDEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_URL", RelationPropertyName = "MID_CADASTRO_URL" });
			_entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdUrl", Target = "ID_URL", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_URL", RelationPropertyName = "MID_URL" });
			_entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroUrl", Target = "ID_CADASTRO_URL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_URL", RelationPropertyName = "MID_CADASTRO_URL" });
			_entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoProcessamentoUrl", Target = "TIPO_PROCESSAMENTO_URL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_URL", RelationPropertyName = "MID_CADASTRO_URL" });
			_entityMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
			return _metaDataMapFilter;			
		}
		
		#endregion
		
		#region Log de alterações

		/// <summary>
		/// Hands the domain service and the change set to the generic log helper. It passes a fixed
		/// description and IdCadastroUrl as the property that identifies each changed row.
		/// </summary>
		public static void OnTransactedContextChanges(MidCadastroUrlDSDomainService context, ChangeSetEntry[] entities)
		{
			Beltaro.MID6601.BO.Classes.Util.SalvaLogModificacoesGeneric<MidCadastroUrlDSDomainService, MidCadastroUrlDS.MidCadastroUrl>(context, entities, "Modificação em Cadastro de URL - Terceiro", "IdCadastroUrl");
		}
		#endregion

		#region Event Methods

		/// <summary>
		/// The key is assigned through the IdCadastroUrl setter, so it is validated and raises
		/// change notifications like any other edit. Any key already set is overwritten.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is the first four bytes of a fresh Guid read as an int, then made
			// non-negative. Uniqueness is only probable, not checked against existing rows.
			IdCadastroUrl = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		

		public void OnBeforeDelete()
		{
		   
		}

		/// <summary>
		/// Excluded from data-contract and XML serialization. The getter returns null on every
		/// call.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl {
			get { return null; }
		}

		#endregion

		#region Attribute Visual State Rules

		/// <summary>
		/// Holds the visual state rule for each field in the same way. These rules are never
		/// serialized, and a change raises only PropertyChanged, with no validation.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}

		private VisualStateRule _IdCadastroStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}

		private VisualStateRule _IdCadastroUrlStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroUrlStateRule
		{
			get
			{
				return _IdCadastroUrlStateRule;
			}
			set
			{
				if (_IdCadastroUrlStateRule != value)
				{
					_IdCadastroUrlStateRule = value;
					RaisePropertyChanged("IdCadastroUrlStateRule");
				}
			}
		}

		private VisualStateRule _IdUrlStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdUrlStateRule
		{
			get
			{
				return _IdUrlStateRule;
			}
			set
			{
				if (_IdUrlStateRule != value)
				{
					_IdUrlStateRule = value;
					RaisePropertyChanged("IdUrlStateRule");
				}
			}
		}

		private VisualStateRule _NomeFantasiaApelidoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}

		private VisualStateRule _OrdemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule OrdemStateRule
		{
			get
			{
				return _OrdemStateRule;
			}
			set
			{
				if (_OrdemStateRule != value)
				{
					_OrdemStateRule = value;
					RaisePropertyChanged("OrdemStateRule");
				}
			}
		}

		private VisualStateRule _TipoProcessamentoUrlStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TipoProcessamentoUrlStateRule
		{
			get
			{
				return _TipoProcessamentoUrlStateRule;
			}
			set
			{
				if (_TipoProcessamentoUrlStateRule != value)
				{
					_TipoProcessamentoUrlStateRule = value;
					RaisePropertyChanged("TipoProcessamentoUrlStateRule");
				}
			}
		}
		#endregion

	}
	#endregion

	#region Services
	/// <summary>
	/// Métodos expostos pelo serviço MidCadastroUrlDSDomainService
	/// </summary>
	
	public class MidCadastroUrlDSServiceProvider : IServiceProvider
    {
		/// <summary>
		/// The one domain service given to the constructor. It is not checked for null, so
		/// GetService returns whatever was passed in.
		/// </summary>
		private MidCadastroUrlDSDomainService instance;

		public MidCadastroUrlDSServiceProvider(MidCadastroUrlDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

        /// <summary>
        /// Ignores serviceType and returns the same instance for any requested type.
        /// </summary>
        public object GetService(Type serviceType)
        {
			return instance;
        }
    }
	#endregion

}
