namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    // The query check of MidProcessoServidorAgenda, beside its update, insert and delete checks in
    // MidProcessoServidorDS.cs, under the same "MidProcessoServidor" resource name as they.

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
