/*
 * Describes the UF lookup entity, which has a short key and a text field that metadata limits to
 * 10 characters. It also defines the authorization attributes for the Insert, Update, Delete and
 * Query operations on MidUrlQrcode. The four plain custom attributes always allow access. The four
 * Auto attributes pass an operation type, the fixed entity name and a set of HTTP headers to
 * BeltaroAutorization.ValidateAuthorization. They take the headers from a
 * MidCadastroUrlQrCodeDSDomainService when one is known, and from ServiceHelper.GetHttpHeaders
 * otherwise. Their Authorize method stores the given service on the instance, then runs the same
 * check with no principal or context, so it can be called outside a service operation.
 */
namespace Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe que representa a entidade LookUpGeoUnidadeFederacao
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// Campo de acesso a propriedade IdUf
        /// </summary>
        private short _IdUf;
        
        /// <summary>
        /// Campo de acesso a propriedade SiglaUf
        /// </summary>
        private string _SiglaUf;
        
        /// <summary>
        /// Propriedade de acesso ao campo IdUf
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "UF", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        public short IdUf
        {
            get
            {
                // Returns the stored key; a fresh instance returns 0, the default for short.
                return this._IdUf;
            }
            set
            {
                // The field is written only when the new value differs; no change event is raised,
                // so an equal value leaves the object exactly as it was.
                if(this._IdUf != value)
                {
                    this._IdUf = value;
                }
            }
        }

        /// <summary>
        /// Propriedade de acesso ao campo SiglaUf
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(true)]
        [StringLength(10)]
        [Display(Name = "Sigla UF", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string SiglaUf
        {
            get
            {
                // A fresh instance returns null until a value is set.
                return this._SiglaUf;
            }
            set
            {
                // The != on strings compares contents, so assigning an equal string, or null over
                // null, is skipped; the StringLength(10) attribute is metadata only and this
                // setter accepts longer text.
                if(this._SiglaUf != value)
                {
                    this._SiglaUf = value;
                }
            }
        }

    }
}









namespace Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo conforme chamadas externas
    /// </summary>
	public class MidUrlQrcodeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
       {
				
		/// <summary>
				/// Valida o accesso ao método MidUrlQrcodeUpdate
				/// </summary>
				/// <param name="principal">Parâmetro não utilizado.</param>
				/// <param name="authorizationContext">Parâmetro não utilizado.</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					// Always grants access; the principal and the authorization context are never
					// read.
					return AuthorizationResult.Allowed;
					
				}
			
       }
			
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo conforme chamadas externas
    /// </summary>
		public class MidUrlQrcodeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	   {
			
		/// <summary>
				/// Valida o accesso ao método MidUrlQrcodeInsert
				/// </summary>
				/// <param name="principal">Parâmetro não utilizado.</param>
				/// <param name="authorizationContext">Parâmetro não utilizado.</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					// As with the Update attribute, Insert is always allowed here, whatever the
					// caller.
					return AuthorizationResult.Allowed;
					
				}
	   }
			
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo conforme chamadas externas
    /// </summary>
		public class MidUrlQrcodeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	      {
			
		/// <summary>
				/// Valida o accesso ao método MidUrlQrcodeDelete
				/// </summary>
				/// <param name="principal">Parâmetro não utilizado.</param>
				/// <param name="authorizationContext">Parâmetro não utilizado.</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					// Delete is always allowed; no check of identity or context is made.
					return AuthorizationResult.Allowed;
					
				}
	      }
			
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo conforme chamadas externas
    /// </summary>
		public class MidUrlQrcodeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	      {
			
		/// <summary>
				/// Valida o accesso ao método MidUrlQrcodeQuery
				/// </summary>
				/// <param name="principal">Parâmetro não utilizado.</param>
				/// <param name="authorizationContext">Parâmetro não utilizado.</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					// Query is always allowed; both arguments are ignored.
					return AuthorizationResult.Allowed;
					
				}
	      }
			
	
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo geradas automaticamente.
    /// </summary>
		public class MidUrlQrcodeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
		
				/// <summary>
				/// Holds the service given to Authorize; it is null until then and, once set, stays
				/// on this instance and is used by every later IsAuthorized call before any lookup
				/// in the context.
				/// </summary>
				private MidCadastroUrlQrCodeDSDomainService _domainService;

				/// <summary>
				/// Validates the access to the method MidUrlQrcodeUpdate
				/// </summary>
				/// <param name="principal">Unused parameter</param>
				/// <param name="authorizationContext">Unused parameter</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					var domainService = _domainService;
					// The stored field takes precedence; the service is looked up in the
					// authorization context only when the field is null.
					if (domainService == null)
            {
                // The as-cast leaves domainService null when the context is null, as it is when
                // called from Authorize, or when GetService returns something that is not this
                // service type.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCadastroUrlQrCodeDSDomainService)) as MidCadastroUrlQrCodeDSDomainService;
            }

					// Only the AuthorizationType differs between the four Auto attributes; the
					// entity name is the same. Example: Authorize() with no argument leaves both
					// the field and the context null, so the headers come from
					// ServiceHelper.GetHttpHeaders(); Authorize(service) uses service.Headers
					// instead.
					return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS.MidUrlQrcode", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
				}

				/// <summary>
    /// Faz a validação do Acesso exclusivamente da entidade sem necessidade de estarmos no método do serviço
    /// </summary>
				public AuthorizationResult Authorize(MidCadastroUrlQrCodeDSDomainService domainService = null)
				{
					// Assigning here, even null, replaces any service stored by an earlier call,
					// so with null the next check falls back to the request headers.
					_domainService = domainService;
					// Principal and context are passed as null, so the outcome depends only on the
					// stored service or the current HTTP headers.
					return IsAuthorized(null, null);
				}
  }
			
		
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo geradas automaticamente.
    /// </summary>
		public class MidUrlQrcodeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
		
				/// <summary>
				/// Service stored by Authorize for Insert checks; it persists on the instance
				/// across later calls.
				/// </summary>
				private MidCadastroUrlQrCodeDSDomainService _domainService;

				/// <summary>
				/// Validates the access to the method MidUrlQrcodeInsert
				/// </summary>
				/// <param name="principal">Unused parameter</param>
				/// <param name="authorizationContext">Unused parameter</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					var domainService = _domainService;
					if (domainService == null)
            {
                // Resolved from the context only when no service was stored; a null context gives
                // null here.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCadastroUrlQrCodeDSDomainService)) as MidCadastroUrlQrCodeDSDomainService;
            }

					// Checks AuthorizationType.Insert for the MidUrlQrcode entity, using headers
					// from the resolved service or, when there is none, from the current HTTP
					// request.
					return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS.MidUrlQrcode", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
				}

				/// <summary>
    /// Faz a validação do Acesso exclusivamente da entidade sem necessidade de estarmos no método do serviço
    /// </summary>
				public AuthorizationResult Authorize(MidCadastroUrlQrCodeDSDomainService domainService = null)
				{
					// Stores the argument, replacing any earlier one, before running the check.
					_domainService = domainService;
					return IsAuthorized(null, null);
				}
  }
			
		
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo geradas automaticamente.
    /// </summary>
		public class MidUrlQrcodeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
		
				private MidCadastroUrlQrCodeDSDomainService _domainService;

				/// <summary>
				/// Validates the access to the method MidUrlQrcodeDelete
				/// </summary>
				/// <param name="principal">Unused parameter</param>
				/// <param name="authorizationContext">Unused parameter</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					var domainService = _domainService;
					if (domainService == null)
            {
                // The context lookup happens only if Authorize did not store a service.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCadastroUrlQrCodeDSDomainService)) as MidCadastroUrlQrCodeDSDomainService;
            }

					// Same flow as Update and Insert, but validating AuthorizationType.Delete.
					return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS.MidUrlQrcode", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
				}

				/// <summary>
    /// Faz a validação do Acesso exclusivamente da entidade sem necessidade de estarmos no método do serviço
    /// </summary>
				public AuthorizationResult Authorize(MidCadastroUrlQrCodeDSDomainService domainService = null)
				{
					_domainService = domainService;
					// Runs IsAuthorized without a principal or context, so it never reaches
					// GetService.
					return IsAuthorized(null, null);
				}
  }
			
		
    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo geradas automaticamente.
    /// </summary>
		public class MidUrlQrcodeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
		
				/// <summary>
				/// Stays set after Authorize and is reused by later checks on this instance.
				/// </summary>
				private MidCadastroUrlQrCodeDSDomainService _domainService;

				/// <summary>
				/// Validates the access to the method MidUrlQrcodeQuery
				/// </summary>
				/// <param name="principal">Unused parameter</param>
				/// <param name="authorizationContext">Unused parameter</param>
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					var domainService = _domainService;
					if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidCadastroUrlQrCodeDSDomainService)) as MidCadastroUrlQrCodeDSDomainService;
            }

					// Validates AuthorizationType.Query; when no service is resolved, the headers
					// come from ServiceHelper.GetHttpHeaders().
					return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS.MidUrlQrcode", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
				}

				/// <summary>
    /// Faz a validação do Acesso exclusivamente da entidade sem necessidade de estarmos no método do serviço
    /// </summary>
				public AuthorizationResult Authorize(MidCadastroUrlQrCodeDSDomainService domainService = null)
				{
					_domainService = domainService;
					// The result is whatever ValidateAuthorization returns for Query with the
					// chosen headers.
					return IsAuthorized(null, null);
				}
  }
			

}
