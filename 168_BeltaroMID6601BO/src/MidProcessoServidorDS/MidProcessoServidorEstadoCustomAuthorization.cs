namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    // The query, insert, update and delete authorization attributes of MidProcessoServidorEstado, in the shape of
    // MidProcessoServidorDS.cs's for MidProcessoServidor and MidProcessoServidorAgenda.

    public class MidProcessoServidorEstadoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class MidProcessoServidorEstadoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class MidProcessoServidorEstadoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class MidProcessoServidorEstadoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorEstadoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorEstado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorEstadoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorEstado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorEstadoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorEstado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorEstadoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorEstado", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
