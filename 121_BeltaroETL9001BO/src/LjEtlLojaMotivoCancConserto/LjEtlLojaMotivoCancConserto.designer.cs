using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto;
using SolsaDex.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto
{
	#region [rgn][Beltaro] [BO] [Tabela PDV] Automap Complete

    #region [Attributes]

    #region [Update]

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Original Code #1

            return AuthorizationResult.Allowed;

            #endregion
        }
    }

    #region Libary

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMotivoCancConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoCancConsertoDomainService)) as LjEtlLojaMotivoCancConsertoDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que faz a verificação da autorização do método.
        /// </summary>
        /// <returns>Retorna uma instancia de um AuthorizationResult.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivoCancConsertoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #endregion

    #region [Insert]

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Original Code #1

            return AuthorizationResult.Allowed;

            #endregion
        }
    }

    #region Libary

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMotivoCancConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoCancConsertoDomainService)) as LjEtlLojaMotivoCancConsertoDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que faz a verificação da autorização do método.
        /// </summary>
        /// <returns>Retorna uma instancia de um AuthorizationResult.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivoCancConsertoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #endregion

    #region [Delete]

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Original Code #1

            return AuthorizationResult.Allowed;

            #endregion
        }
    }
  
    #region Libary

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMotivoCancConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoCancConsertoDomainService)) as LjEtlLojaMotivoCancConsertoDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que faz a verificação da autorização do método.
        /// </summary>
        /// <returns>Retorna uma instancia de um AuthorizationResult.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivoCancConsertoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #endregion

    #region [Query]

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Original Code #1

            return AuthorizationResult.Allowed;

            #endregion
        }
    }

    #region Libary

    /// <summary>
    /// Atributo que define se o método passível de autorização pode ser acionado dependendo 
    /// do usuário que está querendo acessar o recurso do servidor.
	/// </summary>
    public class LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMotivoCancConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoCancConsertoDomainService)) as LjEtlLojaMotivoCancConsertoDomainService;
            }

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo que faz a verificação da autorização do método.
        /// </summary>
        /// <returns>Retorna uma instancia de um AuthorizationResult.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivoCancConsertoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #endregion

	#endregion

    #endregion
}
#pragma warning restore 1591
