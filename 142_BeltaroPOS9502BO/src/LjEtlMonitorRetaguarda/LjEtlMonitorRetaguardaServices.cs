/*
 * Declares authorization attributes for one domain service's repository operations and two
 * serializable lookup row types. The four plain attributes grant every call. The four Auto
 * variants pass the operation kind, a fixed entity name and a set of HTTP headers to a shared
 * validator. Those headers come from a domain service handed to Authorize, or else from one
 * resolved through the authorization context, or else from the current request via ServiceHelper.
 * The lookup classes carry key, length and display metadata that the data-contract and XML
 * serializers and UI generation read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Net.Http;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
	/// <summary>
	/// Always returns Allowed for updates, whatever the principal or context; the Insert, Delete
	/// and Query attributes below behave the same way.
	/// </summary>
	public class LjEtlRepositorioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed; //Permite acesso
		}
	}

	public class LjEtlRepositorioInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed; //Permite acesso
		}
	}

	public class LjEtlRepositorioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed; //Permite acesso
		}
	}

	public class LjEtlRepositorioQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed; //Permite acesso
		}
	}

	/// <summary>
	/// Unlike the plain Update attribute, this one defers to the shared validator with the Update
	/// operation kind, so the result depends on the caller's headers.
	/// </summary>
	public class LjEtlRepositorioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and never cleared, so once assigned it also takes precedence in
		/// any later IsAuthorized call on the same attribute instance.
		/// </summary>
		LjEtlMonitorRetaguardaDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Prefers the stored service; if there is none, asks the context for one, and the
			// as-cast yields null when the context returns nothing or some other type.
			var domainService = _domainService;
			if (domainService == null)
			    domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService : null;

			// When no service was found, for example when Authorize was called without an
			// argument, the headers fall back to ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Lets code check Update rights directly: it stores the given service, then passes a null
		/// principal and context, so only the stored service or the ServiceHelper fallback can
		/// supply headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Resolves its headers the same way as the Update variant, but validates the Insert operation
	/// kind.
	/// </summary>
	public class LjEtlRepositorioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlMonitorRetaguardaDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService : null;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Uses the same header resolution, checked against the Delete operation kind.
	/// </summary>
	public class LjEtlRepositorioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlMonitorRetaguardaDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService : null;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Uses the same header resolution, checked against the Query operation kind.
	/// </summary>
	public class LjEtlRepositorioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlMonitorRetaguardaDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService : null;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Calling this with no argument after an earlier call with a service clears the stored
		/// service, so the headers come from ServiceHelper again.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	#region Classes de LookUp

	/// <summary>
	/// Lookup row for the LJ_LX_ETL_TIPO entity; IsReference=false makes the data-contract
	/// serializer write shared instances by value rather than as references.
	/// </summary>
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Serializable]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Tabelas];Height[0];Width[0];EdmEntityName[LJ_LX_ETL_TIPO]")]
	public class LookUpLjLxEtlTipo
	{
		private string _DescEtlTipo;
		private short _IdEtlTipo;
		private byte _Origem;

		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		[StringLength(40)]
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desc Etl Tipo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescEtlTipo
		{
			get
			{
				return _DescEtlTipo;
			}
			set
			{
				// Setters assign only on change and raise no notification, so assigning an equal
				// value leaves the object untouched.
				if (_DescEtlTipo != value)
				{
					_DescEtlTipo = value;
				}
			}
		}

		/// <summary>
		/// Marked [Key], so this short identifies the row; like the other properties, the XML
		/// serializer writes it as an attribute.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Etl Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public short IdEtlTipo
		{
			get
			{
				return _IdEtlTipo;
			}
			set
			{
				if (_IdEtlTipo != value)
				{
					_IdEtlTipo = value;
				}
			}
		}

		/// <summary>
		/// AutoGenerateField=false keeps this value out of generated UI fields, even though it is
		/// still serialized.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJ_LX_ETL_TIPO.ORIGEM]")]
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Display(Name = "Origem", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public byte Origem
		{
			get
			{
				return _Origem;
			}
			set
			{
				if (_Origem != value)
				{
					_Origem = value;
				}
			}
		}
	}
	#endregion

	#region Classes de LookUp

	/// <summary>
	/// Lookup row for the LOJAS_VAREJO entity, keyed by CodigoFilial (at most 6 characters), with
	/// Filial limited to 25 characters.
	/// </summary>
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Serializable]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Lojas Varejo];Height[0];Width[0];EdmEntityName[LOJAS_VAREJO]")]
	public class LookUpLojasVarejo
	{
		private string _CodigoFilial;
		private string _Filial;

		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
		[StringLength(6)]
		[System.Runtime.Serialization.DataMemberAttribute]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// String inequality compares by value, so reassigning equal text keeps the
				// existing reference.
				if (_CodigoFilial != value)
				{
					_CodigoFilial = value;
				}
			}
		}

		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
		[StringLength(25)]
		[System.Runtime.Serialization.DataMemberAttribute]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string Filial
		{
			get
			{
				return _Filial;
			}
			set
			{
				if (_Filial != value)
				{
					_Filial = value;
				}
			}
		}
	}
	#endregion
}
