/*
 * Defines a serializable lookup row for the MID_PFJ table and two families of RIA Services
 * authorization attributes for the MidChaveAcessoValidador resource. The plain attributes return
 * Allowed for every principal and context. The Auto attributes first find the domain service
 * handling the request: either the one set through Authorize or the one the AuthorizationContext
 * supplies. They then hand that service's Headers, or ServiceHelper.GetHttpHeaders() when no
 * service is found, to BeltaroAutorization.ValidateAuthorization with an operation type and a
 * fixed resource name. Authorize(domainService) stores its argument on the instance before calling
 * IsAuthorized with null arguments, so that field is the state the two methods share.
 */
namespace Beltaro.MID6601.BO.MidChaveAcessoValidadorDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.MID6601.EDM;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Classe para consultar dados na tabela MID_PFJ
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[];DisplayName[];Height[0];Width[0];Entities[MID_PFJ:IdCadastroEmissor];EdmEntityName[MID_PFJ]")]
    [DataContract(IsReference = false)]
    public class LookUpMidPfj
    {
        
        /// <summary>
        /// Under DataContractSerializer only the [DataMember] properties below are written, because
        /// these private backing fields carry no DataMember mark. Each field keeps its default (0
        /// or null) until its property setter runs.
        /// </summary>
        private int _IdCadastroEmissor;
        
        private string _CnpjCpf;
        
        private string _CodigoPfj;
        
        private string _NomeFantasiaApelido;
        /// <summary>
        /// The FilterDataKey entry names column MID_PFJ.ID_MID_PFJ, which is not named after the
        /// property. [Key] makes this int the member that identifies the entity. XmlAttribute makes
        /// XmlSerializer write the value as an attribute rather than as a child element.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Id Cadastro Emissor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [DataMember()]
        [Editable(true)]
        public int IdCadastroEmissor
        {
            get
            {
                return this._IdCadastroEmissor;
            }
            set
            {
                // Assigns only when the value differs. No event or other action follows the
                // change, so the check only skips a write of an equal value.
                if ((this._IdCadastroEmissor != value))
                {
                    this._IdCadastroEmissor = value;
                }
            }
        }
        /// <summary>
        /// StringLength(20) lets DataAnnotations validation reject a CnpjCpf longer than 20
        /// characters. A null value passes that check, and the setter itself accepts any length.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [DataMember()]
        [Editable(true)]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        /// <summary>
        /// The 18-character limit is enforced only when DataAnnotations validation runs, not by the
        /// setter below.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Codigo Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [DataMember()]
        [Editable(true)]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }
            set
            {
                if ((this._CodigoPfj != value))
                {
                    this._CodigoPfj = value;
                }
            }
        }
        /// <summary>
        /// NomeFantasiaApelido allows up to 40 characters under validation. Order 3 places it last
        /// of the four Display fields, after IdCadastroEmissor (0), CnpjCpf (1) and CodigoPfj (2).
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        [DataMember()]
        [Editable(true)]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                // String != is an ordinal, case-sensitive comparison, so changing only the letter
                // case of a name still replaces the stored value.
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de update
    /// </summary>
    public class MidChaveAcessoValidadorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Grants every update request: the principal and the context are never read, so even a
        /// null principal yields Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de insert
    /// </summary>
    public class MidChaveAcessoValidadorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Returns the same unconditional Allowed as the update attribute, here for insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de delete
    /// </summary>
    public class MidChaveAcessoValidadorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Delete requests are allowed without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de get
    /// </summary>
    public class MidChaveAcessoValidadorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Query requests are allowed without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de update de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the domain service set by Authorize. It stays on this attribute instance after the
        /// call and, while non-null, is preferred over the context's service on any later
        /// IsAuthorized call.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            // Reads the stored service first. The context lookup below runs only when Authorize
            // never stored a service or stored null.
            var domainService = _domainService;
            if ((domainService == null))
            {
                // GetService yields null when the context holds no
                // MidChaveAcessoValidadorDSDomainService. A null context skips the lookup
                // entirely, and that is the path Authorize always takes.
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Headers come from the domain service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders(). For example, Authorize() with no argument leaves the
            // field null and passes a null context, so the helper's headers are validated for
            // AuthorizationType.Update on resource MidChaveAcessoValidador.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Overwrites the field on every call, so Authorize(null) clears a service set by an
            // earlier call.
            _domainService = domainService;
            // Passing null for both arguments makes the stored field the only possible source of a
            // domain service.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de insert de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the service from Authorize for insert checks. It is preferred over the context's
        /// service until replaced.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                // Uses the same lookup as the update variant: the context-supplied service, or
                // null when that service is absent or the context is null.
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Only AuthorizationType.Insert differs from the update variant. The resource name and
            // the header fallback are identical.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Stores or clears the service before validating. The value remains for later calls on
            // this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de delete de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the service stored by Authorize for delete checks.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                // When there is no stored service and no context, the service stays null and the
                // header helper is used below.
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Validated as AuthorizationType.Delete against the same resource name as the update
            // and insert variants.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Calling with no argument resets the field to null, so validation falls back to the
            // context or to the HTTP helper.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de get de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the service stored by Authorize for query checks.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Query checks use AuthorizationType.Query. When no domain service is found, the
            // headers come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Sets the field, then validates with a null principal and a null context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de update
    /// </summary>
    public class MidChaveAcessoValidadorItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Item update requests are allowed unconditionally, as the non-Item ones are.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de insert
    /// </summary>
    public class MidChaveAcessoValidadorItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Item insert requests always get Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de delete
    /// </summary>
    public class MidChaveAcessoValidadorItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Item delete requests always get Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de get
    /// </summary>
    public class MidChaveAcessoValidadorItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Item query requests always get Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de update de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the service stored by Authorize for Item update checks, with the same lifetime and
        /// precedence rules as the non-Item field.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // The resource string is the same one the non-Item attributes pass, so Item and
            // non-Item updates are validated against a single resource entry.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Sets the field, then validates with a null principal and a null context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de insert de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the Item insert service from Authorize.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Performs the insert check for Item under the shared MidChaveAcessoValidador resource
            // name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Stores the argument, possibly null, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de delete de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the Item delete service from Authorize.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Performs the delete check for Item. The service lookup and the header fallback match
            // every other Auto attribute here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Stores the argument, possibly null, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe responsavel por validar a autorização de execução dos metodos de get de forma automatica
    /// </summary>
    public class MidChaveAcessoValidadorItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Holds the Item query service from Authorize.
        /// </summary>
        private MidChaveAcessoValidadorDSDomainService _domainService;
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="principal">Objeto IPrincipal que contém as informações de segurança do usuario que efetuou o acesso</param>
        /// <param name="authorizationContext">Parametro que será obtido automaticamente no método de execução da classe AuthorizationAttribute.Authorize e contém propriedade que possibilita obter uma instancia de DomaiService que está tratando a requisição (Utilizar a partir da versão 4.0 do Framework RIA Services disponibilizada pela Silverlight 5).</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidChaveAcessoValidadorDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidChaveAcessoValidadorDSDomainService))));
            }
            // Performs the query check for Item, again under the resource name shared with the
            // non-Item attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Efetua a validação da autorização
        /// </summary>
        /// <param name="domainService">Parametro que representa o DomainService que está tratando a requisição</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(MidChaveAcessoValidadorDSDomainService domainService = null)
        {
            // Overwrites any earlier service, then validates through IsAuthorized.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
