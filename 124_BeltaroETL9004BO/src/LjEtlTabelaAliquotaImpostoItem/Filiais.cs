/*
 * Defines the Filiais entity, with two string properties, Filial and Uf. It also builds a metadata
 * map that ties those properties to the FILIAIS entity set and to a relation into
 * CADASTRO_CLI_FOR. The file also holds authorization attributes for Filiais and
 * TabelaAliquotaImpostoItem operations. Property setters validate and raise change notifications
 * only when the value actually differs. The plain authorization attributes allow every request.
 * The Auto variants pass Update, Insert, Delete or Query with module name Beltaro.ETL9004.BO to
 * BeltaroAutorization.ValidateAuthorization, taking headers from a resolved domain service or else
 * from the current HTTP request.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
	using System;
	using System.Xml;
	using System.Xml.Serialization; 
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;	
	using System.Data.Entity;
	using System.Collections.Generic;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using System.Web;
	using Beltaro.Tools;
    

	/// <summary>
	/// The 'Current' BeltaroBusinessObject.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="Filiais")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Filiais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="FILIAIS.FILIAL", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;")]
	public class Filiais : Entity
	{
		/// <summary>
		/// Backing field for the key property; nothing initializes it, so it holds null until the
		/// getter or setter first writes it.
		/// </summary>
		private string _Filial;

		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[Key()]
		[RoundtripOriginal()]
		[DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Filial", Description="", Order = 8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="FILIAIS.FILIAL")]
		public  string Filial
		{
			get
			{
				// Normalizes lazily: when the check reports null or empty, the field is reset to
				// String.Empty. For example, a fresh entity whose field is null returns "" and
				// keeps "" stored, so a later assignment of "" finds no difference and raises
				// nothing.
				if (_Filial.IsNullOrEmpty()) _Filial =  String.Empty;
				return _Filial;
			}
			set
			{
				// Compares with string value equality against the raw field, not the normalized
				// getter result. Reassigning an equal string skips validation and both
				// notifications, but setting "" while the field is still null does go through.
				if (_Filial != value)
				{
					// Validation runs ahead of the changing event and the write, and Changing and
					// Changed bracket the assignment in that order, so listeners on Changing still
					// see the old value.
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}

		/// <summary>
		/// Unlike _Filial, this field is never normalized, so the Uf getter can return null on an
		/// entity where Uf was never set.
		/// </summary>
		private string _Uf;

		[BeltaroStringLength(2)]
		[DataMember(IsRequired=true, Name="Uf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Display(Name="Uf", Description="", Order = 90, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL2.UF]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="FILIAIS.FILIAL2.UF")]
		public  string Uf
		{
			get
			{
				return _Uf;
			}
			set
			{
				// Same change detection and notification order as Filial: equal strings are
				// ignored, and validation comes before Changing, the write and Changed.
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}

		/// <summary>
		/// Extends the base metadata list so that the POS9531.FILIAIS entry carries mappings for
		/// both properties, creating that entry when the base list has none, and returns the same
		/// list object.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData edmEntityMetaData = null;
			List<EdmEntityMetaData> map = base.CreateMetaDataMaps();
			// When several entries share this set name, only the first one found is extended; the
			// rest are left as the base produced them.
			edmEntityMetaData = map.Where(e => e.QualifiedEntitySetName == "POS9531.FILIAIS").FirstOrDefault();

			if (edmEntityMetaData == null)
			{
				// A missing entry is built with CheckExistence false and the FILIAIS EDM type,
				// then appended so the returned list includes it.
				edmEntityMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.FILIAIS),
					QualifiedEntitySetName = "POS9531.FILIAIS",
				};
				map.Add(edmEntityMetaData);
			}

			// Filial maps to the FILIAL column as the key of POS9531.FILIAIS, flagged as key and
			// not as foreign key.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()	{ Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.FILIAIS", RelationPropertyName = "FILIAIS" });	
			// Uf maps to UF as a foreign-key field reached through relation property FILIAL2, and
			// its set name is POS9531.CADASTRO_CLI_FOR even though the map is added to the FILIAIS
			// entry. Each call appends these two maps again to whichever entry was found.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()	{ Source = "Uf", Target = "UF", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR", RelationPropertyName = "FILIAL2" });	

			return map;
		}

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, and there is no setter, so callers get no business context from
			// this entity.
			get
			{
				return null;
			}
		}
        
		/// <summary>
		/// The visual state rules are excluded from XML and data-contract serialization. They raise
		/// only a plain property-changed notification, with no validation and no data-member
		/// changing or changed events.
		/// </summary>
		private VisualStateRule _FilialStateRule;
	
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				// Reference comparison: assigning the same rule instance raises nothing, while a
				// different instance raises the notification.
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		/// <summary>
		/// Holds the rule for Uf and behaves exactly like FilialStateRule.
		/// </summary>
		private VisualStateRule _UfStateRule;
	
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UfStateRule
		{
			get
			{
				return _UfStateRule;
			}
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			}
		}
	}

	/// <summary>
	/// Wraps one domain service and returns it from GetService for every requested type, including
	/// unrelated ones; a null instance passed to the constructor is returned as it is.
	/// </summary>
	public class LjEtlTabelaAliquotaImpostoItemServiceProvider : IServiceProvider
	{
		private LjEtlTabelaAliquotaImpostoItemDomainService instance;

		public LjEtlTabelaAliquotaImpostoItemServiceProvider(LjEtlTabelaAliquotaImpostoItemDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
  	
	/// <summary>
	/// Unconditionally allows Filiais updates, ignoring both the principal and the context; the
	/// Insert, Delete and Query attributes that follow behave the same way.
	/// </summary>
	public class FiliaisUpdateCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
		
  	
	public class FiliaisInsertCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
		
  	
	public class FiliaisDeleteCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
		
	
	public class FiliaisQueryCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
  	
	/// <summary>
	/// Header-based update check; the domain service is the one given to Authorize, else the one
	/// in the context of each call, which is not kept on the attribute instance.
	/// </summary>
	public class FiliaisUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			/// <summary>
			/// Set only by Authorize and never cleared, so once Authorize has stored a service,
			/// later pipeline calls on the same attribute instance also use it instead of the
			/// context.
			/// </summary>
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			// A service given to Authorize takes precedence; otherwise the service of this call's
			// context is used, and it is not kept for later calls.
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context, or one that cannot supply this service type, leaves
				// domainService null, and the check falls back to the current HTTP request's
				// headers.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			// The result of ValidateAuthorization is returned unchanged, and only the choice of
			// header source depends on whether a domain service was resolved.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			/// <summary>
			/// Direct entry point outside the framework pipeline; it overwrites the stored service,
			/// including with null, which forces the context lookup and then the HTTP-header
			/// fallback.
			/// </summary>
			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			// Example: Authorize(svc) stores svc, and then IsAuthorized(null, null) skips the
			// context lookup and validates svc.Headers. Authorize() stores null, the null context
			// yields no service, and the HTTP request headers are used.
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
  	
	/// <summary>
	/// Resolves the domain service the same way as the Update variant and validates the request as
	/// Insert.
	/// </summary>
	public class FiliaisInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
  	
	/// <summary>
	/// Resolves the domain service the same way as the Update variant and validates the request as
	/// Delete.
	/// </summary>
	public class FiliaisDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
	
	/// <summary>
	/// Resolves the domain service the same way as the Update variant and validates the request as
	/// Query.
	/// </summary>
	public class FiliaisQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
  	
	/// <summary>
	/// Like the plain Filiais attributes, this one and its Insert, Delete and Query siblings allow
	/// every TabelaAliquotaImpostoItem operation whatever the principal or context.
	/// </summary>
	public class TabelaAliquotaImpostoItemUpdateCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
		
  	
	public class TabelaAliquotaImpostoItemInsertCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
		
  	
	public class TabelaAliquotaImpostoItemDeleteCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
		
	
	public class TabelaAliquotaImpostoItemQueryCustomAuthorizationAttribute: AuthorizationAttribute {
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				return AuthorizationResult.Allowed;
			}
	}
  	
	/// <summary>
	/// Header-based checks for TabelaAliquotaImpostoItem follow the Filiais pattern exactly: the
	/// service given to Authorize first, then context lookup, then HTTP headers, all validated under the same module
	/// name.
	/// </summary>
	public class TabelaAliquotaImpostoItemUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
  	
	/// <summary>
	/// Validates the request as Insert, with the same service resolution and header fallback as the
	/// Update variant.
	/// </summary>
	public class TabelaAliquotaImpostoItemInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
  	
	/// <summary>
	/// Validates the request as Delete, with the same service resolution and header fallback as the
	/// Update variant.
	/// </summary>
	public class TabelaAliquotaImpostoItemDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
	
	/// <summary>
	/// Validates the request as Query, with the same service resolution and header fallback as the
	/// Update variant.
	/// </summary>
	public class TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute {
			private LjEtlTabelaAliquotaImpostoItemDomainService _domainService;

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaAliquotaImpostoItemDomainService)) as LjEtlTabelaAliquotaImpostoItemDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			}


			public AuthorizationResult Authorize(LjEtlTabelaAliquotaImpostoItemDomainService domainService = null)
			{
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
	}
}
