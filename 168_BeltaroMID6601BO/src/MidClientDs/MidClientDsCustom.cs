using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidClientDs
{
    #region POCO 1 - Look Up MID_CADASTRO Class

    /// <summary>
    /// Class LookUp MID_CADASTRO into LookUpCadastroEmissor
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroEmissor
    {
        /// <summary>
        /// Backing fields are plain storage; the setters assign only when the value changes and
        /// raise no notification.
        /// </summary>
        private string _Cnpj;
        private string _CnpjCpf;
        private int _IdCadastro;
        private string _NomeFantasiaApelido;
                                                        /// <summary>
                        /// Column CNPJ_CPF
                        /// </summary>
               

        [XmlAttribute()]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string Cnpj
        {
            // Shown with the same caption and filter key as CnpjCpf but in display order 0, so the
            // same column can appear twice in a generated grid.
            get { return this._Cnpj; }
            set
            {
                if (this._Cnpj != value)
                {
                    this._Cnpj = value;
                }
            }
        }
                                /// <summary>
                        /// Column CNPJ_CPF
                        /// </summary>
               

        [XmlAttribute()]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string CnpjCpf
        {
            get { return this._CnpjCpf; }
            set
            {
                if (this._CnpjCpf != value)
                {
                    this._CnpjCpf = value;
                }
            }
        }
                                /// <summary>
                        /// Column ID_CADASTRO
                        /// </summary>
               
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "ID", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public int IdCadastro
        {
            // Key of the lookup, matching the Entities entry IdCadastro in the class attribute.
            // Because it is an int, an unset record has key 0.
            get { return this._IdCadastro; }
            set
            {
                if (this._IdCadastro != value)
                {
                    this._IdCadastro = value;
                }
            }
        }
                                /// <summary>
                        /// Column NOME_FANTASIA_APELIDO
                        /// </summary>
               

        [XmlAttribute()]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public string NomeFantasiaApelido
        {
            // Limited to 40 characters by StringLength; longer values fail validation rather than
            // being cut.
            get { return this._NomeFantasiaApelido; }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }
        #region Default constructor
        /// <summary>
        /// A public parameterless constructor is needed so the serializers and RIA Services can
        /// create instances.
        /// </summary>
        public LookUpCadastroEmissor()
        {
        }
        #endregion
    }
    #endregion
    #region POCO 2 - Look Up TBC_GRUPO_ECONOMICO Class

    /// <summary>
    /// Class LookUp TBC_GRUPO_ECONOMICO into LookUpTbcGrupoEconomico
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// The only member and key. The generated lookup shows it under the caption Grupo
        /// Econômico, so the id itself is what the user sees.
        /// </summary>
        private int _IdGpecon;
                                /// <summary>
                        /// Column ID_GPECON
                        /// </summary>
               
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Key()]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }
        }
        #region Default constructor
        /// <summary>
        /// A public parameterless constructor is needed for serialization.
        /// </summary>
        public LookUpTbcGrupoEconomico()
        {
        }
        #endregion
    }
    #endregion
    #region POCO 3 - Look Up MID_PRODUTO Class

    /// <summary>
    /// Class LookUp MID_PRODUTO into LookUpMproduto
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Look Up MID_PRODUTO];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
    public class LookUpMproduto
    {
        private string _DescrProduto;
        private int _IdProduto;
                                /// <summary>
                        /// Column DESCR_PRODUTO
                        /// </summary>
               
        [XmlAttribute()]
        [StringLength(90)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string DescrProduto
        {
            // Shown first, in display order 0, as the product caption; up to 90 characters.
            get { return this._DescrProduto; }
            set
            {
                if (this._DescrProduto != value)
                {
                    this._DescrProduto = value;
                }
            }
        }
                                /// <summary>
                        /// Column ID_PRODUTO
                        /// </summary>
               
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Id Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public int IdProduto
        {
            // Key matching Entities IdProduto; shown after the description.
            get { return this._IdProduto; }
            set
            {
                if (this._IdProduto != value)
                {
                    this._IdProduto = value;
                }
            }
        }
        #region Default constructor
        /// <summary>
        /// A public parameterless constructor is needed for serialization.
        /// </summary>
        public LookUpMproduto()
        {
        }
        #endregion
    }
    #endregion
    #region Custom Authorization Attributes

    #region CustomAuthorizationAttribute - MidClientUpdateCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientUpdateCustomAuthorization class
    /// </summary>
    public class MidClientUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the update, without reading the principal or the context. Any
            // permission check for clients is done by the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientUpdateCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientInsertCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientInsertCustomAuthorization class
    /// </summary>
    public class MidClientInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the insert, without reading the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientInsertCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientDeleteCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientDeleteCustomAuthorization class
    /// </summary>
    public class MidClientDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the delete, without reading the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientDeleteCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientQueryCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientQueryCustomAuthorization class
    /// </summary>
    public class MidClientQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the query, without reading the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientQueryCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientUpdateCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientUpdateCustomAuthorization class
    /// </summary>
    public class MidClientUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // The caller's permissions are checked for the update operation on the client screen.
            // The domain service's headers are passed when one is available; otherwise the headers
            // come from the current HTTP request through ServiceHelper. The last argument is
            // always false here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                            "Beltaro.MID6601.BO.MidClientDs.MidClient",
                            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same update check. Passing a domain
        /// service uses its headers; passing nothing clears any stored service, so the check reads
        /// the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            // This assignment comes before the check so that it replaces, rather than adds to,
            // whatever an earlier framework call stored. A null argument therefore resets the
            // attribute to the HTTP header fallback.
            this._domainService = domainService;
            // Both arguments are null because IsAuthorized reads neither the principal nor, when
            // the field is already set, the context. A null context keeps a null field null
            // instead of throwing.
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientUpdateCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientInsertCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientInsertCustomAuthorization class
    /// </summary>
    public class MidClientInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Insert check on the client screen, with the same choice between domain service
            // headers and current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                            "Beltaro.MID6601.BO.MidClientDs.MidClient",
                            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the insert check directly. The given service, or null, replaces the stored one
        /// before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientInsertCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientDeleteCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientDeleteCustomAuthorization class
    /// </summary>
    public class MidClientDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Delete check on the client screen, with the same header source rule as the other
            // automatic checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                            "Beltaro.MID6601.BO.MidClientDs.MidClient",
                             domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the delete check directly. The argument overwrites the stored service, and null
        /// falls back to HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientDeleteCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientQueryCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientQueryCustomAuthorization class
    /// </summary>
    public class MidClientQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Query check on the client screen. Reads are refused or allowed by the same
            // permission lookup used for writes, differing only in the operation type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                 "Beltaro.MID6601.BO.MidClientDs.MidClient",
                  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the query check directly. The argument overwrites the stored service, and null
        /// falls back to HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientQueryCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoUpdateCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoUpdateCustomAuthorization class
    /// </summary>
    public class MidClientProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the client product update. The permission check is in the Auto
            // variant.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoUpdateCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoInsertCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoInsertCustomAuthorization class
    /// </summary>
    public class MidClientProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the client product insert.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoInsertCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoDeleteCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoDeleteCustomAuthorization class
    /// </summary>
    public class MidClientProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the client product delete.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoDeleteCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoQueryCustomAuthorizationAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoQueryCustomAuthorization class
    /// </summary>
    public class MidClientProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Always allows the client product query.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoQueryCustomAuthorizationAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoUpdateCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoUpdateCustomAuthorization class
    /// </summary>
    public class MidClientProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Update check for client products. It names the client screen resource, so client
            // products share the client's update permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                            "Beltaro.MID6601.BO.MidClientDs.MidClient",
                            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the client product update check directly. The argument overwrites the stored
        /// service.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoUpdateCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoInsertCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoInsertCustomAuthorization class
    /// </summary>
    public class MidClientProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Insert check for client products, against the client screen resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                            "Beltaro.MID6601.BO.MidClientDs.MidClient",
                            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the client product insert check directly. The argument overwrites the stored
        /// service.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoInsertCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoDeleteCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoDeleteCustomAuthorization class
    /// </summary>
    public class MidClientProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Delete check for client products, against the client screen resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                            "Beltaro.MID6601.BO.MidClientDs.MidClient",
                             domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the client product delete check directly. The argument overwrites the stored
        /// service.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoDeleteCustomAuthorizationAutoAttribute CustomAuthorization

    #region CustomAuthorizationAttribute - MidClientProdutoQueryCustomAuthorizationAutoAttribute CustomAuthorization

    /// <summary>
    /// MidClientProdutoQueryCustomAuthorization class
    /// </summary>
    public class MidClientProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;

            // Query check for client products, against the client screen resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                 "Beltaro.MID6601.BO.MidClientDs.MidClient",
                  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the client product query check directly. The argument overwrites the stored
        /// service.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion CustomAuthorizationAttribute - MidClientProdutoQueryCustomAuthorizationAutoAttribute CustomAuthorization

    #endregion Custom Authorization Attributes
}
