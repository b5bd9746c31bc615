namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Data;
    using Beltaro.Tools;
	using Beltaro.Business.Tools;

    public class MidCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class MidCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

	public class MidCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    public class MidCadastroCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

	public class MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    public class MidCadastroProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

	public class MidCadastroProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidCadastroProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    public class MidPfjUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidPfjInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidPfjDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidPfjQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
       
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class MidPfjUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

	public class MidPfjInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidPfjDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class MidPfjQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidPfjDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjDSDomainService)) as MidPfjDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
		{
            _domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
