using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlBlocoX
{
	#region Custom authorization attributes user defined functions

	#region BlocoxDomainService custom authorization attributes

	public class BlocoxXmlUpdateCustomAuthorizationAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// This check always allows, whatever the principal or context.
			return AuthorizationResult.Allowed;
		}
	}

	public class BlocoxXmlInsertCustomAuthorizationAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// This check always allows, whatever the principal or context.
			return AuthorizationResult.Allowed;
		}
	}

	public class BlocoxXmlDeleteCustomAuthorizationAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// This check always allows, whatever the principal or context.
			return AuthorizationResult.Allowed;
		}
	}

	// Custom query authorization attributes
	public class BlocoxXmlQueryCustomAuthorizationAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// This check always allows, whatever the principal or context.
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region Custom authorization attributes auto generated
	#region BlocoxXml entity custom authorization AUTO attributes
	/// <summary>
	/// Class generated to custom authorization Update methods of Domain Service.
	/// </summary>
	/// <reference nome="RuleSetAnalyse"></reference>
	public class BlocoxXmlUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		private LjEtlBlocoXDomainService _domainService;

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <returns>Authorization result.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService : null;

			// All four auto attributes check rights against the parent entity name
			// BlocoxControleGeraXml, not BlocoxXml, so this record shares the parent's Update
			// permission. Headers come from the domain service when one is known; otherwise they
			// come from the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <param name="domainService">DomainService needed to perform BeltaroAutorization.</param>
		/// <returns>Authorization result.</returns>
		public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
		{
			// This stores the given service, which may be null, and then calls with a null
			// principal and context. The check therefore relies only on the stored service or, if
			// it is null, on the HTTP headers.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Class generated to custom authorization Insert methods of Domain Service.
	/// </summary>
	/// <reference nome="RuleSetAnalyse"></reference>
	public class BlocoxXmlInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		private LjEtlBlocoXDomainService _domainService;

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <returns>Authorization result.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService : null;

			// Insert maps to AuthorizationType.Insert, checked against the parent entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <param name="domainService">DomainService needed to perform BeltaroAutorization.</param>
		/// <returns>Authorization result.</returns>
		public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
		{
			// This overwrites any stored service, including with null, so a previous service is
			// not reused.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Class generated to custom authorization Delete methods of Domain Service.
	/// </summary>
	/// <reference nome="RuleSetAnalyse"></reference>
	public class BlocoxXmlDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		private LjEtlBlocoXDomainService _domainService;

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <returns>Authorization result.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService : null;

			// Delete rights are checked against the parent entity name, like the other operations.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <param name="domainService">DomainService needed to perform BeltaroAutorization.</param>
		/// <returns>Authorization result.</returns>
		public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
		{
			// This overwrites any stored service, including with null, so a previous service is
			// not reused.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Class generated to custom authorization Query methods of Domain Service.
	/// </summary>
	/// <reference nome="RuleSetAnalyse"></reference>
	public class BlocoxXmlQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
		private LjEtlBlocoXDomainService _domainService;

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <returns>Authorization result.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService : null;

			// Query maps to AuthorizationType.Query, checked against the parent entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		/// Performs authorization validation testing the user and the roles of it.
		/// </summary>
		/// <param name="domainService">DomainService needed to perform BeltaroAutorization.</param>
		/// <returns>Authorization result.</returns>
		public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
		{
			// This overwrites any stored service, including with null, so a previous service is
			// not reused.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion
	#endregion

	/// <summary>
	/// Authorization related to domain service
	/// </summary>
	public class LjEtlBlocoXDomainServiceCustomAuthorizationAttribute: AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// This check applies to the whole domain service and always allows.
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region BlocoxXml entity custom authorization methods


	#endregion
}
#region ServiceProvider

namespace Beltaro.ETL9002.BO.LjEtlBlocoX
{
	///<summary>
	///Classe para fornecimento de serviços aos Entities geradas por template T4..
	///</summary>
	public partial class LjEtlBlocoXServiceProvider: IServiceProvider
	{
		LjEtlBlocoXDomainService instance;

		/// <summary>
		/// Construtor.
		/// </summary>
		/// <param name="serviceInstance">Instância do Serviço caller.</param>
		public LjEtlBlocoXServiceProvider(LjEtlBlocoXDomainService serviceInstance)
		{
			// The instance is stored as given. A null service makes GetService return null.
			this.instance = serviceInstance;
		}

		/// <summary>
		/// Função de resolução de serviços aos entities.
		/// </summary>
		/// <param name="serviceType">Tipo de serviço a ser fornecido.</param>
		/// <returns>Instância do serviço solicitado.</returns>
		public object GetService(Type serviceType)
		{
			// The same domain service instance is returned for every requested type, including
			// types it does not implement. Callers using "as" casts get null for those types.
			return instance;
		}
	}
}
#endregion
namespace Beltaro.ETL9002.BO.LjEtlBlocoX
{
	/// <summary>
	/// Classe BlocoxXml generada por template Entity.t4.
	/// </summary>
	#pragma warning disable 1591
	[Serializable()]
	[DataContractAttribute(IsReference = false, Name = "BlocoxXml")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From BLOCOX_XML as #Alias#  where #Alias#.ID_BLOCOX == #ParentAlias#.ID_BLOCOX && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[BLOCOX_XML];EdmParentEntityName[BLOCOX_CONTROLE_GERA_XML];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[BeltaroPublicationView(PrimaryKeys="BLOCOX_XML.CODIGO_FILIAL,BLOCOX_XML.ID_XML", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	public class BlocoxXml : Entity
	{
		#region Private Properties

		private String _CodigoFilial;

		private Nullable<DateTime> _DataParaTransferencia;

		private Nullable<Int32> _IdBlocox;

		private Int32 _IdXml;

		private String _XmlArquivo;


		private BlocoxControleGeraXml _BlocoxControleGeraXml;

		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _IdBlocoxStateRule;
		private VisualStateRule _IdXmlStateRule;
		private VisualStateRule _XmlArquivoStateRule;
		#endregion
		#region Public Properties
			#region Fields Properties
				#region Key Properties
				/// <summary>
				/// Dado CodigoFilial da entidade BlocoxXml que indica filial ao qual a informação pertence.
				/// Precision: 6 Scale: 0
				/// Dado pertence a PK: Sim
				/// Dado TargetKeyName:  Fonte: CodigoFilial
				/// Dado obrigatório: Sim
				/// </summary>
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="")]
				[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodigoFilial")]
				[Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_XML.CODIGO_FILIAL]")]
				[BeltaroPublicationField(EdmKey="BLOCOX_XML.CODIGO_FILIAL", LookUpInfo = "", IsSuggestion = false)]				[RoundtripOriginal]				[Key]				[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]				[BeltaroStringLength(6)]
				public String CodigoFilial
				{
					get
					{
						// Null is replaced by an empty string, so the getter never returns null.
						// This matches the client-side code injected for GetIdentity, which keeps
						// this key part comparable.
						if (_CodigoFilial.IsNullOrEmpty())
							_CodigoFilial = String.Empty;
						return _CodigoFilial;
					}
					set
					{
						// An unchanged value skips validation and change events. Validation runs
						// before the Changing event, so a rejected value leaves the field and the
						// change notifications untouched. The 6-character length rule is checked
						// here.
						if (_CodigoFilial != value)
						{		
							ValidateProperty("CodigoFilial", value);
				 			RaiseDataMemberChanging("CodigoFilial");
							_CodigoFilial = value;
							RaiseDataMemberChanged("CodigoFilial");
				
						}
					}
				}
				#endregion
				
				/// <summary>
				/// Dado DataParaTransferencia da entidade BlocoxXml que indica data real que o Blox deve ser transferido.
				/// Precision: 10 Scale: 0
				/// Dado pertence a PK: Não
				/// Dado TargetKeyName:  Fonte: DataParaTransferencia
				/// Dado obrigatório: Não
				/// </summary>
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="")]
				[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
				[Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_XML.DATA_PARA_TRANSFERENCIA]")]
				[BeltaroPublicationField(EdmKey="BLOCOX_XML.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false)]				[RoundtripOriginal]
				public Nullable<DateTime> DataParaTransferencia
				{
					get
					{
						return _DataParaTransferencia;
					}
					set
					{
						// Nullable comparison: assigning null over null, or the same date, raises
						// no events.
						if (_DataParaTransferencia != value)
						{
							ValidateProperty("DataParaTransferencia", value);
							RaiseDataMemberChanging("DataParaTransferencia");
							_DataParaTransferencia = value;
							RaiseDataMemberChanged("DataParaTransferencia");
						}
					}
				}
				
				/// <summary>
				/// Dado IdBlocox da entidade BlocoxXml que indica ID do Blox retornado pelo servidor cloud.
				/// Precision: 12 Scale: 0
				/// Dado pertence a PK: Não
				/// Dado TargetKeyName:  Fonte: IdBlocox
				/// Dado obrigatório: Não
				/// </summary>
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Id Blocox", Description="", Order=3, AutoGenerateField=true, GroupName="")]
				[DataMember(EmitDefaultValue = true, Name = "IdBlocox")]
				[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_XML.ID_BLOCOX]")]
				[BeltaroPublicationField(EdmKey="BLOCOX_XML.ID_BLOCOX", LookUpInfo = "", IsSuggestion = false)]				[RoundtripOriginal]
				public Nullable<Int32> IdBlocox
				{
					get
					{
						return _IdBlocox;
					}
					set
					{
						// Nullable comparison: assigning null over null, or the same number,
						// raises no events.
						if (_IdBlocox != value)
						{
							ValidateProperty("IdBlocox", value);
							RaiseDataMemberChanging("IdBlocox");
							_IdBlocox = value;
							RaiseDataMemberChanged("IdBlocox");
						}
					}
				}
				
				#region Key Properties
				/// <summary>
				/// Dado IdXml da entidade BlocoxXml que indica ID principal da Tabela BLOCOX_XML, Gerado automaticamente pela aplicação.
				/// Precision: 12 Scale: 0
				/// Dado pertence a PK: Sim
				/// Dado TargetKeyName:  Fonte: IdXml
				/// Dado obrigatório: Sim
				/// </summary>
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Id Xml", Description="", Order=4, AutoGenerateField=true, GroupName="")]
				[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdXml")]
				[Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_XML.ID_XML]")]
				[BeltaroPublicationField(EdmKey="BLOCOX_XML.ID_XML", LookUpInfo = "", IsSuggestion = false)]				[RoundtripOriginal]				[Key]				[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
				public Int32 IdXml
				{
					get
					{
						return _IdXml;
					}
					set
					{
						// IdXml is part of the key. Setting it after OnAfterAdd replaces the
						// generated value and raises the change events.
						if (_IdXml != value)
						{		
							ValidateProperty("IdXml", value);
				 			RaiseDataMemberChanging("IdXml");
							_IdXml = value;
							RaiseDataMemberChanged("IdXml");
				
						}
					}
				}
				#endregion
				
				/// <summary>
				/// Dado XmlArquivo da entidade BlocoxXml que indica arquivo XML(compactado), gerado pela aplicação.
				/// Precision: 0 Scale: 0
				/// Dado pertence a PK: Não
				/// Dado TargetKeyName:  Fonte: XmlArquivo
				/// Dado obrigatório: Não
				/// </summary>
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name="Xml Arquivo", Description="", Order=5, AutoGenerateField=true, GroupName="")]
				[DataMember(EmitDefaultValue = true, Name = "XmlArquivo")]
				[Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[BLOCOX_XML.XML_ARQUIVO]")]
				[BeltaroPublicationField(EdmKey="BLOCOX_XML.XML_ARQUIVO", LookUpInfo = "", IsSuggestion = false)]				[RoundtripOriginal]
				public String XmlArquivo
				{
					get
					{
						return _XmlArquivo;
					}
					set
					{
						// The compressed XML text is compared by string value, so assigning equal
						// content raises no events.
						if (_XmlArquivo != value)
						{
							ValidateProperty("XmlArquivo", value);
							RaiseDataMemberChanging("XmlArquivo");
							_XmlArquivo = value;
							RaiseDataMemberChanged("XmlArquivo");
						}
					}
				}
			#endregion
			#region Navigation Properties
				/// <summary>
				/// Dados do relacionamento BlocoxControleGeraXml
				/// </summary>
				[DataMember(EmitDefaultValue = true, Name = "BlocoxControleGeraXml")]
				[Include]
				[XmlIgnore]
				[SoapIgnore()]
				[Association("FK_BlocoxControleGeraXml_BlocoxXml", "IdBlocox,CodigoFilial", "IdBlocox,CodigoFilial", IsForeignKey = true)]
				[Display(AutoGenerateField=false)]
				[XmlAttribute()]
				public BlocoxControleGeraXml BlocoxControleGeraXml
				{
					get
					{
						return _BlocoxControleGeraXml;
					}
					set
					{
						// This raises only a property-changed notification, with no
						// DataMemberChanging or DataMemberChanged. Changing the reference is
						// therefore not reported the way the data fields are.
						if (_BlocoxControleGeraXml != value)
						{		
							_BlocoxControleGeraXml = value;
							RaisePropertyChanged("BlocoxControleGeraXml");
						}
					}
				}
			#endregion
		#endregion
		#region Meta Data
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();
			// The entry for POS9502.BLOCOX_XML is reused if the base already created one.
			// Otherwise a new one is added with CheckExistence false.
			var props = ret.Where(e => e.QualifiedEntitySetName == "POS9502.BLOCOX_XML").FirstOrDefault();
			if (props == null)
			{
				props = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9502.EDM.BLOCOX_XML), QualifiedEntitySetName = "POS9502.BLOCOX_XML" };
				ret.Add(props);
			}
			// ID_XML and CODIGO_FILIAL are flagged IsKey, matching the [Key] attributes and the
			// PrimaryKeys of the publication view. Change all three together.
			props.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdXml", Target = "ID_XML", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_XML", RelationPropertyName = "BLOCOX_XML" });
			// ID_BLOCOX is mapped as a plain column with IsFK false, although it is part of the
			// association with BlocoxControleGeraXml.
			props.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdBlocox", Target = "ID_BLOCOX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_XML", RelationPropertyName = "BLOCOX_XML" });
			props.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlArquivo", Target = "XML_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_XML", RelationPropertyName = "BLOCOX_XML" });
			props.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_XML", RelationPropertyName = "BLOCOX_XML" });
			props.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_XML", RelationPropertyName = "BLOCOX_XML" });
			return ret;
		}
		#endregion
		/// <summary>
		/// Hook run after the entity is added. It assigns the IdXml part of the key (CODIGO_FILIAL,
		/// ID_XML), so any IdXml set before the add is overwritten.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is the first four bytes of a new Guid read as a signed Int32 with the sign
			// bit masked off, so it is random rather than sequential. For example, if those
			// bytes read as -1234567, IdXml becomes 2146249081. Keep this consistent with
			// IsAutomaticSequency[true] on IdXml, which marks the value as filled in by the
			// application.
			IdXml = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		
		public void OnBeforeDelete()
		{
		}
		#region IBusinessContextControl Members

		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// This always returns null, so no business context is attached to this entity.
				return null;
			}
		}

		#endregion
		#region VisualStateRules

		[XmlIgnore()]
		[IgnoreDataMember()]

		
		public VisualStateRule CodigoFilialStateRule
		{
			// The visual state rule is UI-only state. It is excluded from XML and data contract
			// serialization.
			get { return _CodigoFilialStateRule; }
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdBlocoxStateRule
		{
			get { return _IdBlocoxStateRule; }
			set
			{
				if (_IdBlocoxStateRule != value)
				{
					_IdBlocoxStateRule = value;
					RaisePropertyChanged("IdBlocoxStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdXmlStateRule
		{
			get { return _IdXmlStateRule; }
			set
			{
				if (_IdXmlStateRule != value)
				{
					_IdXmlStateRule = value;
					RaisePropertyChanged("IdXmlStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule XmlArquivoStateRule
		{
			get { return _XmlArquivoStateRule; }
			set
			{
				if (_XmlArquivoStateRule != value)
				{
					_XmlArquivoStateRule = value;
					RaisePropertyChanged("XmlArquivoStateRule");
				}
			}
		}
		
		#endregion
	}
}
