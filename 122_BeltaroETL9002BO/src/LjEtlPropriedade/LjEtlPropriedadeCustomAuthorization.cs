using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlPropriedade
{
	/// <summary>
	/// A classe PropriedadeUpdateCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para alterar (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método UpdatePropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaUpdatePropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This override ignores the principal and the context and grants access to every caller.
		/// An Update restriction only takes effect by changing this body or by calling the base
		/// implementation here.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeInsertCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para inserir (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método InsertPropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaInsertPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Every caller may insert, because nothing here looks at the principal, the context or the
		/// configured permissions.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeDeleteCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para deletar (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método DeletePropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaDeletePropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Every caller may delete, because the result does not depend on the arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeQueryCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para buscar (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método GetPropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaQueryPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Every caller may query, because this check never consults the permission settings.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeUpdateCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para alterar (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método UpdatePropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaUpdatePropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// The service is looked up from the context on every call and is not kept on this
		/// instance, so each request is checked with its own headers; without a context, the
		/// service given to Authorize is used.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A null context, as Authorize passes, uses the service given to Authorize. The 'as'
			// cast gives null when the context holds no LjEtlPropriedadeDomainService, and then the
			// header fallback below applies.
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// Headers come from the domain service when one is known and from the current HTTP
			// request otherwise. The permission is asked for Update on the Propriedade resource
			// name, so the answer follows the central settings for that name and not the
			// principal.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// This entry point lets code outside the RIA pipeline run the same check. The given
		/// service is the one the check uses, so calling it with no argument makes the check
		/// fall back to the request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			// Principal and context are passed as null on purpose: with no context, IsAuthorized
			// takes the service just set.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeInsertCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para inserir (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método InsertPropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaInsertPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// The Insert variant asks for Create permission. Apart from that it follows the same steps
		/// as the Update variant: the service is looked up from the context on every call, and the
		/// one given to Authorize is used when there is no context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A null context uses the service given to Authorize; a context without an
			// LjEtlPropriedadeDomainService gives none, and the request headers are then used.
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// Create is the permission kind the settings check for insertion. The resource name is
			// the same one used by the Update, Delete and Query variants, so all four share one
			// permission entry and differ only in the action.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// The given service is the one the check uses. Passing nothing leaves none, so the check can
		/// fall back to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeDeleteCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para deletar (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método DeletePropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaDeletePropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// Delete variant: it asks for Delete permission on the same resource name. A service that
		/// is found in a call's context is used for that call only.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// When no domain service is known, the headers of the current HTTP request decide the
			// result, so this check needs a request to be in progress unless a service is
			// supplied.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// The argument replaces the stored service before the check, even when the argument is
		/// null.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeQueryCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para buscar (ou não) os dados da classe PropriedadeDomainService.
	/// Esse atributo está associado ao método GetPropriedade da classe PropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaQueryPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe PropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// Query variant: it asks for View permission. Reading is checked against the same resource
		/// name as the writing operations.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// View is the permission kind for fetching records. The headers are chosen the same
			// way as in the other variants, from the service when known and otherwise from the
			// current request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// This runs the View check outside the attribute pipeline. Principal and context are left
		/// null, so the result depends only on the service headers or the request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaUpdateCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para alterar (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método UpdateValidaPropriedadeBack da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaUpdateValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This always allows access. The real Update check against the settings lives in the
		/// matching Auto attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaInsertCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para inserir (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método InsertValidaPropriedadeBack da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaInsertValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This always allows access. The Create check against the settings lives in the matching
		/// Auto attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaDeleteCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para deletar (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método DeleteValidaPropriedadeBack da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaDeleteValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This always allows access, and no Delete permission is consulted here.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaQueryCustomAuthorizationAttribute é responsável por determinar se o usuário tem acesso para buscar (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método GetValidaPropriedade da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaQueryValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This always allows access, and no View permission is consulted here.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaUpdateCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para alterar (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método UpdateValidaPropriedadeBack da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaUpdateValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// The steps are the same as in PropriedadeUpdateCustomAuthorizationAutoAttribute. This
		/// class also resolves LjEtlPropriedadeDomainService and uses the Propriedade resource
		/// name, so the Update permission it checks is the same one.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A null context uses the service given to Authorize; a context without the service
			// gives none, and the request headers are then used.
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// Update permission is checked with headers taken from the service when one is known
			// and from the HTTP request otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// The supplied service replaces any stored one before the check runs, and null clears it.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaInsertCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para inserir (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método InsertValidaPropriedadeBack da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaInsertValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// The steps mirror the Propriedade Insert Auto check and ask for Create permission on the
		/// same resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// With no service, the current request headers are the only input besides the fixed
			// action and resource.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// The argument overwrites the stored service, and the check then runs with a null
		/// principal and context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaDeleteCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para deletar (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método DeleteValidaPropriedadeBack da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaDeleteValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// The steps mirror the Propriedade Delete Auto check, asking for Delete permission on the
		/// same resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// The headers come from the domain service or, failing that, from the current HTTP
			// request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// The argument replaces the stored service, and a null argument makes the check use the
		/// request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// A classe PropriedadeValidaQueryCustomAuthorizationAutoAttribute é responsável por determinar se o usuário tem acesso para buscar (ou não) os dados da classe ValidaPropriedadeDomainService.
	/// Esse atributo está associado ao método GetValidaPropriedade da classe ValidaPropriedadeDomainService.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaQueryValidaPropriedadeCustomValid na parcial da classe LjEtlPropriedadeDomainService.
	/// As configurações de requerimento de autenticação e de autorização para este método da classe de serviço podem ser realizadas através da classe ValidaPropriedadeDomainServiceAuthorizationConfiguration(localizada no Beltaro.ETL9002.MID projeto).
	/// </summary>	
	public class PropriedadeValidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlPropriedadeDomainService _domainService;

		/// <summary>
		/// The steps mirror the Propriedade Query Auto check, asking for View permission on the
		/// same resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlPropriedadeDomainService domainService = authorizationContext == null? _domainService: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;

			// View permission is checked with the same header selection rule as the other
			// variants.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
		}

		/// <summary>
		/// The argument resets the stored service before the View check runs.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
