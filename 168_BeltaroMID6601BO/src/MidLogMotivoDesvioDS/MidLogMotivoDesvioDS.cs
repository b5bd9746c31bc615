namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Configuration;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    // Métodos personalizados podem ser adicionados a esta classe.  Nós não recomendamos
    // Modificar esse arquivo, já que ele irá ser sobrescrito ao salvar alterações em seu arquivo .edmx
    
    /// <summary>
    /// The 'LookUpMidCadastro' entity class.<br/>
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];EdmEntityName[MID_CADASTRO]")]
    [global::System.Serializable()]
    [DataContract(IsReference=false)]
    public class LookUpMidCadastro
    {
        #region Private fields declaration
        
        /// <summary>
        /// This property supports the internal infrastructure and should NOT be called by your code.
        /// </summary>
        private string _CnpjCpf;
        
        /// <summary>
        /// This property supports the internal infrastructure and should NOT be called by your code.
        /// </summary>
        private System.Nullable<int> _IdCadastro;
        
        /// <summary>
        /// This property supports the internal infrastructure and should NOT be called by your code.
        /// </summary>
        private string _NomeFantasiaApelido;
        
        /// <summary>
        /// This property supports the internal infrastructure and should NOT be called by your code.
        /// </summary>
        private string _RazaoSocialNomeCompleto;
        
        #endregion

        #region Entity properties
        
        /// <summary>
        /// 'Cnpj Cpf' property definition.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Description="", GroupName="", Name="Cnpj Cpf", Order=0, AutoGenerateField=true, ResourceType=null)]
        [StringLength(18)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [XmlAttribute()]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // The value is stored only when it differs. With no change notification, the
                // comparison just skips a redundant write. StringLength caps validated input at 18
                // characters.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        
        /// <summary>
        /// 'Id Cadastro' property definition.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Key]
        [Display(Description="", GroupName="", Name="Id Cadastro", Order=1, AutoGenerateField=true, ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [XmlAttribute()]
        public System.Nullable<int> IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // IdCadastro is the entity key, yet it is nullable. Comparing a null with a value
                // counts as different, so the assignment runs.
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }
        
        /// <summary>
        /// 'Nome Fantasia Apelido' property definition.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Description="", GroupName="", Name="Nome Fantasia Apelido", Order=2, AutoGenerateField=true, ResourceType=null)]
        [StringLength(40)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [XmlAttribute()]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                // StringLength caps validated input for this field at 40 characters.
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
        
        /// <summary>
        /// 'Razao Social Nome Completo' property definition.
        /// </summary>
        [Editable(true)]
        [DataMember]
        [Display(Description="", GroupName="", Name="Razao Social Nome Completo", Order=3, AutoGenerateField=true, ResourceType=null)]
        [StringLength(120)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [XmlAttribute()]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {
                // StringLength caps validated input for this field at 120 characters.
                if ((this._RazaoSocialNomeCompleto != value))
                {
                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class MidLogMotivoDesvioUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every update is granted here. Any restriction must come from another attribute on
            // the same method, such as the Auto variant.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class MidLogMotivoDesvioInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every insert is granted here. Checks against the rule set live in the Auto variant.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class MidLogMotivoDesvioDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every delete is granted here. Checks against the rule set live in the Auto variant.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// Overload the IsAuthorized method to implement user defined authorization.
    /// </summary>
    public class MidLogMotivoDesvioQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every query is granted here. Checks against the rule set live in the Auto variant.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running update methods.
    /// </summary>
    public class MidLogMotivoDesvioUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidLogMotivoDesvioDSDomainService _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1
            
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                // A null context gives no service to resolve, so the field stays null and the
                // header fallback below is used.
                domainService = ((authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService))
                            as Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService);
            }

            // Headers come from the domain service when one was found; otherwise from the current
            // HTTP request through ServiceHelper. The entity name string must match the one the
            // rule set expects for this log entity.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );
            
            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogMotivoDesvioDSDomainService domainService = null)
        {
            // This overwrites any service stored earlier. Passing null clears it, and the next
            // lookup is skipped because the context is null.
            this._domainService = domainService;
            // Principal and context are both null here, so the check depends only on the service
            // set above or on the HTTP headers.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running insert methods.
    /// </summary>
    public class MidLogMotivoDesvioInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidLogMotivoDesvioDSDomainService _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1
            
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService))
                            as Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService);
            }

            // This matches the update check, differing only in AuthorizationType.Insert, so keep
            // the entity name in step with the other three attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );
            
            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogMotivoDesvioDSDomainService domainService = null)
        {
            // Replacing the stored service here also means a null argument forces the HTTP header
            // fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running delete methods.
    /// </summary>
    public class MidLogMotivoDesvioDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidLogMotivoDesvioDSDomainService _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1
            
            var domainService = this._domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService))
                            as Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService);
            }

            // This matches the update check, differing only in AuthorizationType.Delete.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );
            
            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogMotivoDesvioDSDomainService domainService = null)
        {
            // Replacing the stored service here also means a null argument forces the HTTP header
            // fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Authorization attribute called when running query methods.
    /// </summary>
    public class MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidLogMotivoDesvioDSDomainService _domainService;
        
        /// <summary>
        /// Overload this method to provide custom authorization rules for each specific method.
        /// </summary>
        /// <param name="principal">User provided principal object.</param>
        /// <param name="authorizationContext">Object provided for credential information.</param>
        /// <returns></returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            #region GENERATION TRANSFER BLOCK 1
            
            var domainService = this._domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ?
                            null :
                            authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService))
                            as Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvioDSDomainService);
            }

            // This matches the update check, differing only in AuthorizationType.Query.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidLogMotivoDesvioDS.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers );
            
            #endregion
        }
        
        /// <summary>
        /// Try to authorize all rules.
        /// </summary>
        /// <param name="domainService">Object provided for credential information.</param>
        /// <returns></returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidLogMotivoDesvioDSDomainService domainService = null)
        {
            // Replacing the stored service here also means a null argument forces the HTTP header
            // fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
