namespace Beltaro.MID6601.BO.MidContingenciaUfDS
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Security;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO;

#region Methods Auto/Custom Authorization Attribute

    /// <summary>
    /// Atributo de autorizacao customizado para o metodo 'MidContingenciaUfUpdate' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfUpdate'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorizacao customizado para o metodo 'MidContingenciaUfInsert' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfInsert'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorizacao customizado para o metodo 'MidContingenciaUfDelete' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfDelete'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorizacao customizado para o metodo 'MidContingenciaUfQuery' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfQuery'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
#endregion Methods Auto/Custom Authorization Attribute

#region Methods Auto Tax Authorization Attribute

    /// <summary>
    /// Atributo de autorizacao automatica para o metodo 'MidContingenciaUfUpdate' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {       
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidContingenciaUfDSDomainService _domainService;

        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfUpdate'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as passed by Authorize, leaves the field null, and the check
                // then reads headers from the current HTTP request.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaUfDSDomainService)) as MidContingenciaUfDSDomainService;
            }

            // Update requests are checked as Update against the full type name of MidContingenciaUf;
            // the name must stay in step with the class if it is renamed or moved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidContingenciaUfDS.MidContingenciaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Metodo de referencia para autorizacao do objeto de negocio MidContingenciaUf
        /// </summary>
        /// <returns>Retorna o objeto que contem os dados de validacao</returns> 
        /// <param name="domainService" default="null">Param de referencia do serviço atual</param>
        public AuthorizationResult Authorize(MidContingenciaUfDSDomainService domainService = null)
        {
            // Passing null here clears any stored service, so the check then falls back to the
            // current request's HTTP headers.
            _domainService = domainService;
            // No principal or context is passed, so the permission check rests only on the headers
            // chosen inside IsAuthorized.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorizacao automatica para o metodo 'MidContingenciaUfInsert' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {       
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidContingenciaUfDSDomainService _domainService;

        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfInsert'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaUfDSDomainService)) as MidContingenciaUfDSDomainService;
            }

            // Insert requests are checked as Insert against the same resource name that the
            // update, delete and query checks use.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidContingenciaUfDS.MidContingenciaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Metodo de referencia para autorizacao do objeto de negocio MidContingenciaUf
        /// </summary>
        /// <returns>Retorna o objeto que contem os dados de validacao</returns> 
        /// <param name="domainService" default="null">Param de referencia do serviço atual</param>
        public AuthorizationResult Authorize(MidContingenciaUfDSDomainService domainService = null)
        {
            // A null argument clears the stored service, so the check uses headers from the current HTTP
            // request instead of the service's own.
            _domainService = domainService;
            // Both arguments are null, so only the headers picked in IsAuthorized take part in the
            // decision.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorizacao automatica para o metodo 'MidContingenciaUfDelete' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {       
        /// <summary>
        /// Holds the service whose headers feed the permission call; Authorize replaces it on every
        /// call.
        /// </summary>
        private MidContingenciaUfDSDomainService _domainService;

        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfDelete'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaUfDSDomainService)) as MidContingenciaUfDSDomainService;
            }

            // Delete requests are checked as Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidContingenciaUfDS.MidContingenciaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Metodo de referencia para autorizacao do objeto de negocio MidContingenciaUf
        /// </summary>
        /// <returns>Retorna o objeto que contem os dados de validacao</returns> 
        /// <param name="domainService" default="null">Param de referencia do serviço atual</param>
        public AuthorizationResult Authorize(MidContingenciaUfDSDomainService domainService = null)
        {
            // Setting null here makes the check read headers from the current HTTP request.
            _domainService = domainService;
            // The principal and context are null, so the result depends only on the headers chosen
            // above.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorizacao automatica para o metodo 'MidContingenciaUfQuery' no modelo da edmx 'MID6601'
    /// </summary>
    public class MidContingenciaUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {       
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidContingenciaUfDSDomainService _domainService;

        /// <summary>
        /// Metodo de referencia para intecepitar a requisicao do metodo de autorizacao do objeto 'MidContingenciaUfQuery'
        /// </summary>
        /// <returns>Retorna um resultado se o usuario esta autorizado ou nao</returns> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaUfDSDomainService)) as MidContingenciaUfDSDomainService;
            }

            // Query requests are checked as Query against the same resource name as the other
            // three operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidContingenciaUfDS.MidContingenciaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Metodo de referencia para autorizacao do objeto de negocio MidContingenciaUf
        /// </summary>
        /// <returns>Retorna o objeto que contem os dados de validacao</returns> 
        /// <param name="domainService" default="null">Param de referencia do serviço atual</param>
        public AuthorizationResult Authorize(MidContingenciaUfDSDomainService domainService = null)
        {
            // A null argument makes the check fall back to the current request's HTTP headers.
            _domainService = domainService;
            // Runs the same check as the framework path, but without a principal or context.
            return IsAuthorized(null, null);
        }
    }
#endregion Methods Auto Tax Authorization Attribute

    /// <summary>
    /// Classe de registro para consulta em look-up de objetos do model no banco de dados assossiada a tabela 'GEO_UNIDADE_FEDERACAO'.
    /// <para>Nome da tabela no modelo (EdmEntityName): GEO_UNIDADE_FEDERACAO</para>
    /// <para>Chave(s) estrangeira(s): </para>
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        #region Campos
        /// <summary>
        /// Validation limits this to 60 characters; it is serialized as an XML attribute and as a
        /// data member.
        /// </summary>
        private String _DescUf;
        /// <summary>
        /// The key of the lookup is Int16, so values are limited to -32768 through 32767.
        /// </summary>
        private Int16 _IdUf;
        /// <summary>
        /// Validation limits this to 10 characters.
        /// </summary>
        private String _SiglaUf;
        #endregion

        #region Propriedades
        /// <summary> Propriedade correspondente ao campo 'DESC_UF' da tabela 'GEO_UNIDADE_FEDERACAO'.</summary>
        /// <value>Não há</value>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Uf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [StringLength(60)]
        public String DescUf
        {
            // Plain field access; the class raises no change notification.
            get 
            {
                return this._DescUf; 
            }
            set
            {
                // The guard only skips assigning an equal value; it has no other effect because
                // nothing observes the change.
                if (this._DescUf != value)
                {
                    this._DescUf = value;
                }
            }
        }

        /// <summary> Propriedade correspondente ao campo 'ID_UF' da tabela 'GEO_UNIDADE_FEDERACAO'.</summary>
        /// <value>Não há</value>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Uf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Int16 IdUf
        {
            get 
            {
                return this._IdUf; 
            }
            set
            {
                // The guard only skips equal values; no event or validation runs on assignment.
                if (this._IdUf != value)
                {
                    this._IdUf = value;
                }
            }
        }

        /// <summary> Propriedade correspondente ao campo 'SIGLA_UF' da tabela 'GEO_UNIDADE_FEDERACAO'.</summary>
        /// <value>Não há</value>
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DataMember]
        [StringLength(10)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Sigla Uf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public String SiglaUf
        {
            get 
            {
                return this._SiglaUf; 
            }
            set
            {
                // String comparison here is by value, so assigning an equal string leaves the
                // field as it is.
                if (this._SiglaUf != value)
                {
                    this._SiglaUf = value;
                }
            }
        }
        #endregion

    }
}
