/*
 * Defines two lookup records and eight authorization attributes for MidStatusSefazProduto. The
 * lookups are serializable through DataContract and XML attributes, and each pairs a description
 * with an integer key; FunctionalPoint metadata ties each property to an entity column used for
 * filtering. The plain attributes grant every request. The Auto attributes pass the operation type
 * and a fixed type name to BeltaroAutorization.ValidateAuthorization, with headers taken from a
 * domain service or, failing that, from the current HTTP request.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Net;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using System.Transactions;
using Newtonsoft.Json;

#region LookUp

namespace Beltaro.MID6601.BO.MidStatusSefazProdutoDS
{
	/// <summary>
	/// Lookup row for MID_PRODUTO: the class-level FunctionalPoint names the entity and uses
	/// IdProduto as its key, matching the [Key] property below.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
	public class LookUpMproduto
	{
		/// <summary>
		/// FilterDataKey binds this text to column MID_PRODUTO.DESCR_PRODUTO, and StringLength caps
		/// it at 90 characters during validation.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		[DisplayAttribute(Name="Descr Produto",Description="",Order=0,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[DataMember]
		[XmlAttribute]
		[StringLength(90)]
		[Editable(true)]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}

			set
			{
				// The setter raises no change notification, so the comparison only skips writing
				// an equal value.
				if (this._DescrProduto != value)
				{
					this._DescrProduto = value;
				}
			}
		}
		private string _DescrProduto;

		/// <summary>
		/// As the [Key] member this identifies the row; a new instance holds 0 until it is set.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		[DisplayAttribute(Name="Id Produto",Description="",Order=1,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[DataMember]
		[XmlAttribute]
		[Key]
		[Editable(true)]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}

			set
			{
				if (this._IdProduto != value)
				{
					this._IdProduto = value;
				}
			}
		}
		private int _IdProduto;

		#region Constructor
		public LookUpMproduto()
		{
		}
		#endregion
	}

	/// <summary>
	/// Lookup row for MID_STATUS_SEFAZ, shaped like LookUpMproduto but keyed on IdStatusSefaz, with
	/// a description of up to 250 characters.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up MID_STATUS_SEFAZ];DisplayName[Status Sefaz];Height[0];Width[0];Entities[MID_STATUS_SEFAZ:IdStatusSefaz];EdmEntityName[MID_STATUS_SEFAZ]")]
	public class LookUpMstatusSefaz
	{
		/// <summary>
		/// Filters against column MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ]")]
		[DisplayAttribute(Name="Descr Status Sefaz",Description="",Order=0,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[DataMember]
		[XmlAttribute]
		[StringLength(250)]
		[Editable(true)]
		public string DescrStatusSefaz
		{
			get
			{
				return this._DescrStatusSefaz;
			}

			set
			{
				if (this._DescrStatusSefaz != value)
				{
					this._DescrStatusSefaz = value;
				}
			}
		}
		private string _DescrStatusSefaz;

		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.ID_STATUS_SEFAZ]")]
		[DisplayAttribute(Name="Id Status Sefaz",Description="",Order=1,AutoGenerateField = true,GroupName="",ResourceType=null)]
		[DataMember]
		[XmlAttribute]
		[Key]
		[Editable(true)]
		public int IdStatusSefaz
		{
			get
			{
				return this._IdStatusSefaz;
			}

			set
			{
				if (this._IdStatusSefaz != value)
				{
					this._IdStatusSefaz = value;
				}
			}
		}
		private int _IdStatusSefaz;

		#region Constructor
		public LookUpMstatusSefaz()
		{
		}
		#endregion
	}
}
#endregion


#region Authorization
namespace Beltaro.MID6601.BO.MidStatusSefazProdutoDS
{
	/// <summary>
	/// The four non-Auto attributes ignore both the principal and the context and return Allowed,
	/// so no permission lookup happens for update, insert, delete or query.
	/// </summary>
	public class MidStatusSefazProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MidStatusSefazProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MidStatusSefazProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MidStatusSefazProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// The Auto variants defer to BeltaroAutorization.ValidateAuthorization, passing the operation
	/// type and the full MidStatusSefazProduto type name as the permission key.
	/// </summary>
	public class MidStatusSefazProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidStatusSefazProdutoDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A service stored by Authorize takes precedence; only when none is stored is the
			// context asked, and a null context leaves the service null.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazProdutoDSDomainService)) as MidStatusSefazProdutoDSDomainService;

			// With no service found, the headers come from ServiceHelper.GetHttpHeaders; otherwise
			// the service's Headers are used. The permission key is the same literal string in all
			// four Auto attributes, and only the AuthorizationType differs.
			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Lets code call the same check directly, outside RIA's attribute pipeline; passing null
		/// resets the stored service so the HTTP headers are used.
		/// </summary>
		public AuthorizationResult Authorize(MidStatusSefazProdutoDSDomainService domainService = null)
		{
			// The field keeps this value until the next Authorize call, so a later framework call
			// to IsAuthorized on the same instance will also use this service rather than the one
			// in its context.
			_domainService = domainService;
			// Principal and context are passed as null because the check only uses the stored
			// domain service or the HTTP headers.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert counterpart of the update Auto attribute; it differs only in passing
	/// AuthorizationType.Insert.
	/// </summary>
	public class MidStatusSefazProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidStatusSefazProdutoDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazProdutoDSDomainService)) as MidStatusSefazProdutoDSDomainService;

			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidStatusSefazProdutoDSDomainService domainService = null)
		{
			// As with update, the stored service persists on this instance beyond the current
			// call.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete counterpart; same service and header resolution, with AuthorizationType.Delete.
	/// </summary>
	public class MidStatusSefazProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidStatusSefazProdutoDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazProdutoDSDomainService)) as MidStatusSefazProdutoDSDomainService;

			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidStatusSefazProdutoDSDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query counterpart; same service and header resolution, with AuthorizationType.Query.
	/// </summary>
	public class MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidStatusSefazProdutoDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazProdutoDSDomainService)) as MidStatusSefazProdutoDSDomainService;

			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidStatusSefazProdutoDSDomainService domainService = null)
		{
			// Passing no argument clears any previously stored service, so the check falls back to
			// the context or the HTTP headers.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
#endregion
