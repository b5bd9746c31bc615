using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Hosting;
using System.Web.Security;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Lib = Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
		public class MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Cached per attribute instance. Once set, later checks reuse it instead of asking the
			/// context again.
			/// </summary>
			private MidCadastroProdutoDSDomainService _domainService;
	
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// A context lookup happens only while nothing is cached. With a null context, or a
				// service of another type, the field stays null.
				if (this._domainService == null)
				{
					this._domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				// Without a domain service, the headers come from ServiceHelper. Otherwise the
				// service's own headers are passed, so the central check sees whichever set was
				// chosen here.
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
			}

			/// <summary>
			/// Replaces any cached service, even with null. Passing nothing clears the cache, so
			/// the check falls back to ServiceHelper headers.
			/// </summary>
			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				this._domainService = domainService;
				// Principal and context are null here, so the decision rests only on the supplied
				// service or the fallback headers.
				return this.IsAuthorized(null, null);
			}		
		}

		public class MidCadastroProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			private MidCadastroProdutoDSDomainService _domainService;
	
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				if (this._domainService == null)
				{
					this._domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
			}

			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}		
		}

		public class MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			private MidCadastroProdutoDSDomainService _domainService;
	
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				if (this._domainService == null)
				{
					this._domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
			}

			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}		
		}

		public class MidCadastroProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			private MidCadastroProdutoDSDomainService _domainService;
	
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				if (this._domainService == null)
				{
					this._domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				// Same flow as update, insert and delete. Only the authorization type differs, and
				// all four share one resource name.
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
			}

			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}		
		}
}
