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
		/// The lookup below runs only while the field is still null. Once a service has been found
		/// or passed in, it is kept on this instance and later calls reuse it without asking the
		/// context again.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				// A null context happens when the check is reached through Authorize, which passes
				// null for both arguments. The 'as' cast also gives null when the context holds no
				// LjEtlPropriedadeDomainService, and both cases fall through to the header
				// fallback below.
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// Headers come from the domain service when one is known and from the current HTTP
			// request otherwise. The permission is asked for Update on the Propriedade resource
			// name, so the answer follows the central settings for that name and not the
			// principal.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// This entry point lets code outside the RIA pipeline run the same check. The given
		/// service replaces any service cached earlier, including with null, so calling it with no
		/// argument makes the next check fall back to the request headers unless a context supplies
		/// a service.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			// Principal and context are passed as null on purpose. The service has just been set,
			// so IsAuthorized skips the context lookup whenever a service was given.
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
		/// as the Update variant: the service is looked up only while the field is null, and then
		/// it is kept for later calls.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				// A null context, or a context without an LjEtlPropriedadeDomainService, leaves
				// the field null, and the request headers are then used instead.
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// Create is the permission kind the settings check for insertion. The resource name is
			// the same one used by the Update, Delete and Query variants, so all four share one
			// permission entry and differ only in the action.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// The given service overwrites the cached one. Passing nothing clears it, so the check can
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
		/// was cached once is reused by later calls on this instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// When no domain service is known, the headers of the current HTTP request decide the
			// result, so this check needs a request to be in progress unless a service is
			// supplied.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// The argument replaces the cached service before the check, even when the argument is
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// View is the permission kind for fetching records. The headers are chosen the same
			// way as in the other variants, from the service when known and otherwise from the
			// current request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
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
			if (_domainService == null)
			{
				// A null context or a missing service leaves the field null, and the request
				// headers are then used.
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// Update permission is checked with headers taken from the service when one is known
			// and from the HTTP request otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// The supplied service replaces any cached one before the check runs, and null clears it.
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// With no service, the current request headers are the only input besides the fixed
			// action and resource.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// The argument overwrites the cached service, and the check then runs with a null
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// The headers come from the cached service or, failing that, from the current HTTP
			// request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// The argument replaces the cached service, and a null argument makes the check use the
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
			if (_domainService == null)
			{
				_domainService = authorizationContext == null? null: authorizationContext.GetService(typeof(LjEtlPropriedadeDomainService)) as LjEtlPropriedadeDomainService;
			}

			// View permission is checked with the same header selection rule as the other
			// variants.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade", _domainService == null ? ServiceHelper.GetHttpHeaders(): _domainService.Headers);
		}

		/// <summary>
		/// The argument resets the cached service before the View check runs.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropriedadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
