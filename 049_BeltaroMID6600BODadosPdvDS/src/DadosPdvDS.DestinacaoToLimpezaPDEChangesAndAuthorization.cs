namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;


    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        //================================================================================
        // Metodos que chamam as validações para itens da CabecalhoChavesDestinacao
        //================================================================================
        [Delete()]
        [CabecalhoChavesDestinacaoDeleteCustomAuthorizationAuto()]
        [CabecalhoChavesDestinacaoDeleteCustomAuthorization()]
        public void DeleteCabecalhoChavesDestinacao(global::Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteCabecalhoChavesDestinacao")))))
			{
                // Only the Auto attribute is evaluated here; the Custom attribute on this method
                // is not run on this path. Passing this service lets the check read its Headers
                // instead of the HTTP headers.
                var authorize = new CabecalhoChavesDestinacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the delete before anything else runs, and
				// its ErrorMessage reaches the client through a DomainException.
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }

        //================================================================================
        // Metodos que chamam as validações para itens da ChavesDestinacao
        //================================================================================
        [Update()]
        [ChavesDestinacaoUpdateCustomAuthorizationAuto()]
        [ChavesDestinacaoUpdateCustomAuthorization()]
        public void UpdateChavesDestinacao(global::Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateChavesDestinacao"))))) 
			{
                // The manual check runs only when IsSecure is still false and this method is not
                // the operation being dispatched with an authorization context, for example when
                // another method calls it directly. When the framework is running this very
                // operation, the attributes above handle the check, so it is not repeated.
                var authorize = new ChavesDestinacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// The guard and the check below follow the same rules as UpdateChavesDestinacao; only the
        /// operation name and the attribute type change.
        /// </summary>
        [Insert()]
        [ChavesDestinacaoInsertCustomAuthorization()]
        [ChavesDestinacaoInsertCustomAuthorizationAuto()]
        public void InsertChavesDestinacao(global::Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertChavesDestinacao")))))
			{
				// Only the Auto attribute is evaluated by hand; the Custom attribute listed first
				// is applied only by the framework.
				var authorize = new ChavesDestinacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// The operation name compared in the guard must match the method name exactly, or the
        /// manual check runs on every call, including framework dispatch.
        /// </summary>
        [Delete()]
        [ChavesDestinacaoDeleteCustomAuthorizationAuto()]
        [ChavesDestinacaoDeleteCustomAuthorization()]
        public void DeleteChavesDestinacao(global::Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteChavesDestinacao")))))
			{
                // A refusal throws, so the entity is not processed.
                var authorize = new ChavesDestinacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }

        //================================================================================
        // Metodos que chamam as validações para itens da RetornoIntegrador
        //================================================================================
        [Update()]
        [RetornoIntegradorUpdateCustomAuthorizationAuto()]
        [RetornoIntegradorUpdateCustomAuthorization()]
        public void UpdateRetornoIntegrador(global::Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateRetornoIntegrador")))))
			{
                // Same pattern as the other Update methods: the check is checked by hand only
                // outside framework dispatch.
                var authorize = new RetornoIntegradorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// The attribute order differs from the Update method, but the manual check below still
        /// uses only the Auto attribute.
        /// </summary>
        [Insert()]
        [RetornoIntegradorInsertCustomAuthorization()]
        [RetornoIntegradorInsertCustomAuthorizationAuto()]
        public void InsertRetornoIntegrador(global::Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertRetornoIntegrador")))))
			{
				// Same check pattern, with the Insert authorization type applied to
				// RetornoIntegrador.
				var authorize = new RetornoIntegradorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same check pattern, with the Delete authorization type applied to RetornoIntegrador.
        /// </summary>
        [Delete()]
        [RetornoIntegradorDeleteCustomAuthorizationAuto()]
        [RetornoIntegradorDeleteCustomAuthorization()]
        public void DeleteRetornoIntegrador(global::Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteRetornoIntegrador")))))
			{
                var authorize = new RetornoIntegradorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }

        //================================================================================
        // Metodos que chamam as validações para itens da MidConcilicacaoIntegrador
        //================================================================================
        [Update()]
        [MidConcilicacaoIntegradorUpdateCustomAuthorizationAuto()]
        [MidConcilicacaoIntegradorUpdateCustomAuthorization()]
        public void UpdateMidConcilicacaoIntegrador(global::Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateMidConcilicacaoIntegrador")))))
			{
                // This check also covers the Update operation on MidConcilicacaoIntegrador when
                // the method is not being run as the current operation.
                var authorize = new MidConcilicacaoIntegradorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same guard as the other Insert methods, keyed on "InsertMidConcilicacaoIntegrador".
        /// </summary>
        [Insert()]
        [MidConcilicacaoIntegradorInsertCustomAuthorization()]
        [MidConcilicacaoIntegradorInsertCustomAuthorizationAuto()]
        public void InsertMidConcilicacaoIntegrador(global::Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertMidConcilicacaoIntegrador")))))
			{
				// A new attribute instance is created for every manual check, so no cached service
				// from an earlier call carries over.
				var authorize = new MidConcilicacaoIntegradorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same guard as the other Delete methods, keyed on "DeleteMidConcilicacaoIntegrador".
        /// </summary>
        [Delete()]
        [MidConcilicacaoIntegradorDeleteCustomAuthorization()]
        [MidConcilicacaoIntegradorDeleteCustomAuthorizationAuto()]
        public void DeleteMidConcilicacaoIntegrador(global::Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteMidConcilicacaoIntegrador")))))
			{
                var authorize = new MidConcilicacaoIntegradorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }

        //================================================================================
        // Metodos que chamam as validações para itens da ConsultaLimpezaPDE
        //================================================================================
        [Update()]
        [ConsultaLimpezaPDEUpdateCustomAuthorization()]
        [ConsultaLimpezaPDEUpdateCustomAuthorizationAuto()]
        public void UpdateConsultaLimpezaPDE(global::Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateConsultaLimpezaPDE"))))) 
			{
                // Same check pattern for the Update operation on ConsultaLimpezaPDE.
                var authorize = new ConsultaLimpezaPDEUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same guard as the other Insert methods, keyed on "InsertConsultaLimpezaPDE".
        /// </summary>
        [Insert()]
        [ConsultaLimpezaPDEInsertCustomAuthorization()]
        [ConsultaLimpezaPDEInsertCustomAuthorizationAuto()]
        public void InsertConsultaLimpezaPDE(global::Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertConsultaLimpezaPDE")))))
			{
				// Same check pattern for the Insert operation on ConsultaLimpezaPDE.
				var authorize = new ConsultaLimpezaPDEInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same guard as the other Delete methods, keyed on "DeleteConsultaLimpezaPDE".
        /// </summary>
        [Delete()]
        [ConsultaLimpezaPDEDeleteCustomAuthorizationAuto()]
        [ConsultaLimpezaPDEDeleteCustomAuthorization()]
        public void DeleteConsultaLimpezaPDE(global::Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteConsultaLimpezaPDE")))))
			{
                // Same check pattern for the Delete operation on ConsultaLimpezaPDE.
                var authorize = new ConsultaLimpezaPDEDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }

        //================================================================================
        // Metodos que chamam as validações para itens da RetornoLimpezaPDE
        //================================================================================
        [Update()]
        [RetornoLimpezaPDEUpdateCustomAuthorization()]
        [RetornoLimpezaPDEUpdateCustomAuthorizationAuto()]
        public void UpdateRetornoLimpezaPDE(global::Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "UpdateRetornoLimpezaPDE")))))
			{
                // Same check pattern for the Update operation on RetornoLimpezaPDE.
                var authorize = new RetornoLimpezaPDEUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same guard as the other Insert methods, keyed on "InsertRetornoLimpezaPDE".
        /// </summary>
        [Insert()]
        [RetornoLimpezaPDEInsertCustomAuthorizationAuto()]
        [RetornoLimpezaPDEInsertCustomAuthorization()]
        public void InsertRetornoLimpezaPDE(global::Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "InsertRetornoLimpezaPDE")))))
			{
				// Same check pattern for the Insert operation on RetornoLimpezaPDE.
				var authorize = new RetornoLimpezaPDEInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }
        /// <summary>
        /// Same guard as the other Delete methods, keyed on "DeleteRetornoLimpezaPDE".
        /// </summary>
        [Delete()]
        [RetornoLimpezaPDEDeleteCustomAuthorizationAuto()]
        [RetornoLimpezaPDEDeleteCustomAuthorization()]
        public void DeleteRetornoLimpezaPDE(global::Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE entity)
        {
            // Verificação de autorização caso ainda não tenha sido feito
			if (!this.IsSecure && ((((this.AuthorizationContext == null) 
						|| (this.ServiceContext == null) 
						|| (this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "DeleteRetornoLimpezaPDE")))))
			{
                // Same check pattern for the Delete operation on RetornoLimpezaPDE.
                var authorize = new RetornoLimpezaPDEDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorize != AuthorizationResult.Allowed)
					throw new DomainException(authorize.ErrorMessage);
			}
        }

    }

    //================================================================================
    // Atributo de classe para validação e verificação de autorização customizada das views do DP
    // Criado a partir do template de métodos
    //================================================================================
    public class dupUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This override ignores the principal and the context and always allows, so the real
        /// decision for "dup" rests on the Auto attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Always returns Allowed for Insert, whoever the caller is.
    /// </summary>
    public class dupInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Always returns Allowed for Delete, whoever the caller is.
    /// </summary>
    public class dupDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Always returns Allowed for Query, whoever the caller is.
    /// </summary>
    public class dupQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    //================================================================================
    // Atributo de classe para validação e verificação de autorização automática das views do DP
    // Criado a partir do template de métodos
    //================================================================================
    public class dupUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// When called from Authorize, authorizationContext is null, so the lookup below yields
        /// null unless a service was already stored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The resource name string must match what BeltaroAutorization expects for "dup". When
            // no domain service is known, the headers of the current HTTP request are used
            // instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6600.BO.DadosPdvDS.dup", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Entry point for manual checks. Passing null makes the check fall back to the HTTP
        /// request headers, because the null context given to IsAuthorized cannot supply a service.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // This overwrites any service stored by an earlier call on the same instance,
            // including with null.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the Update version, but it validates the Insert authorization type for "dup".
    /// </summary>
    public class dupInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The authorization type is Insert; the header source follows the same fallback as the
            // Update variant.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6600.BO.DadosPdvDS.dup", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service, or null, and then evaluates with no principal or context.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the Update version, but it validates the Delete authorization type for "dup".
    /// </summary>
    public class dupDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The authorization type is Delete; headers come from the service when present,
            // otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6600.BO.DadosPdvDS.dup", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A manual entry point with the same null fallback as the other Auto attributes.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the Update version, but it validates the Query authorization type for "dup".
    /// </summary>
    public class dupQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The authorization type is Query; headers come from the service when present,
            // otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.dup", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A manual entry point with the same null fallback as the other Auto attributes.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }



    /// <summary>
    /// Always allows Update for EmailsEntradaPorGruposAcesso; the check with access rights is in
    /// the matching Auto attribute.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Always allows Insert, regardless of the principal.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Always allows Delete, regardless of the principal.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Always allows Query, regardless of the principal.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    //================================================================================
    // Atributo de classe para validação e verificação de autorização automática das views do DP
    // Criado a partir do template de métodos
    //================================================================================
    public class EmailsEntradaPorGruposAcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The resource name here is
            // "Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso"; renaming it changes
            // which rights are checked.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service and runs the check with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Insert counterpart of the EmailsEntradaPorGruposAcesso Auto check.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The authorization type is Insert, and it uses the same header fallback to the HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null uses the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Delete counterpart of the EmailsEntradaPorGruposAcesso Auto check.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The authorization type is Delete, and it uses the same header fallback to the HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null uses the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Query counterpart of the EmailsEntradaPorGruposAcesso Auto check.
    /// </summary>
    public class EmailsEntradaPorGruposAcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Obtém a instancia do domain service para pegar os Headers
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;

            // The authorization type is Query, and it uses the same header fallback to the HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.EmailsEntradaPorGruposAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null uses the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}
