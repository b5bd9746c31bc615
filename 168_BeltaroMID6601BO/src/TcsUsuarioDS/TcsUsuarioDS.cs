/*
 * Resets a user's membership password to a configured default and decides which logged users may
 * do that, through two invoke operations on the domain service over the TCS0101_AUTORIZACAO
 * context. It also defines serializable lookup rows and authorization attributes for the same
 * service. ResetSenhaPadrao reads the SENHA_PADRAO parameter, unlocks the membership account,
 * calls the user rules, then resets and changes the membership password; any exception is logged
 * and rethrown. UsuarioPodeRedefinirSenha lets everyone through when the configured user list is
 * empty, and otherwise only users on it. The plain authorization attributes always allow, while
 * the Auto variants pass an operation type, a resource name and a set of headers to
 * BeltaroAutorization.ValidateAuthorization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Web.Security;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

using Beltaro.MID6601.BO.Classes;
using System.Transactions;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    // Implements application logic using the TCS0101_AUTORIZACAO context.
    public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Invoke operation that sets the user's membership password to the value of the
        /// SENHA_PADRAO parameter and returns that value. The steps run in a fixed order: read the
        /// default, unlock the account, call the user rules, reset, then change the password. Any
        /// exception, including the DomainException raised when no default exists, reaches the
        /// catch below, is logged through Util.GravaLog and is thrown again, so the client still
        /// sees the failure.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string ResetSenhaPadrao(string usuario)
        {
            try
            {
                // Stays null only until the parameter is read; every path that reaches the
                // membership calls has a non-blank value here.
                string novaSenha = null;
                // The parameter rules object is disposed as soon as the default has been read,
                // before any membership call is made.
                using (TcsParametrosRules tcsRules = new TcsParametrosRules())
                {
                    TcsParametrosRules.Parametro_Valor parValor = tcsRules.Parametro("SENHA_PADRAO", true);
                    // Null, empty and whitespace-only values all count as undefined, so a
                    // parameter holding only spaces stops the reset with the DomainException
                    // instead of setting a blank password.
                    if (parValor != null && !string.IsNullOrWhiteSpace(parValor.ValorParametro))
                    {
                        novaSenha = parValor.ValorParametro;
                    }
                    else
                    {
                        // Thrown before the account is touched, so a missing default leaves both
                        // the lock state and the password unchanged; the catch below logs it and
                        // rethrows it.
                        throw new DomainException("Não foi definido uma senha padrão. Contate o suporte para realizar a definição da mesma.");
                    }
                }

                // GetUser looks the name up in the configured membership provider; when no user
                // matches, it returns null, the next line throws, and control ends in the catch
                // with nothing changed.
                MembershipUser member = Membership.GetUser(usuario);
                // Unlocking must come first because the membership ResetPassword call refuses
                // locked-out users; an account that is not locked skips this step.
                if (member.IsLockedOut)
                    member.UnlockUser();

                TcsUsuarioRules tcsRules2 = new TcsUsuarioRules();
                // Receives the provider's UserName rather than the raw argument, and runs before
                // the membership reset, so if it throws the membership password is still the old
                // one.
                tcsRules2.ResetSenha(member.UserName);

                // ResetPassword takes the password answer and returns a newly generated password.
                // That value is needed because ChangePassword requires the current password as its
                // first argument.
                string resetAnswer = member.ResetPassword("Dog");
                // Replaces the generated password with the configured default, so the generated
                // value is never returned to the caller or kept.
                member.ChangePassword(resetAnswer, novaSenha);
                // The caller receives the default password itself, the same value now set on the
                // account.
                return novaSenha;
            }
            catch (Exception ex)
            {
                // The log entry is keyed by the fully qualified method name and holds the full
                // exception text, including the stack trace.
                Util.GravaLog("Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioDSDomainService.ResetSenhaPadrao", ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Invoke operation that tells whether usuarioLogado may use the default-password reset.
        /// The parameter rules are asked for parameters using the prefix
        /// USUARIO_REDEFINIR_SENHA_PADRAO_, and each returned ValorParametro is compared with the
        /// given user name.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public bool UsuarioPodeRedefinirSenha(string usuarioLogado)
        {
            using (TcsParametrosRules tcsRules = new TcsParametrosRules())
            {
                var usuarios = tcsRules.GetUsuariosRedefinirSenhaPadrao("USUARIO_REDEFINIR_SENHA_PADRAO_");
                // string.Equals is ordinal and case-sensitive, so a list value u1 matches
                // usuarioLogado u1 but not U1; a null ValorParametro in the list makes this line
                // throw.
                var existeUsuario = usuarios.Any(o => o.ValorParametro.Equals(usuarioLogado));

                // An empty list means no restriction. With no parameters the result is true for
                // any user; with values u1 and u2 it is true for u1 and false for u3.
                return !usuarios.Any() ? true : existeUsuario;
            }
        }
    }
}


namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// Classe para controlar acesso do objeto TCS_APLICACAO.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(ClassDescription = "Look Up TCS_APLICACAO", DisplayName = "Look Up TCS_APLICACAO", Height = 0, Width = 0, Entities = "TCS_APLICACAO:UidAplicacao", EdmEntityName = "TCS_APLICACAO")]
    [DataContract(IsReference = false)]
    public class LookUpTcsAplicacao

    {


        /// <summary>
        /// Backing field for DescricaoAplicacao. The property is serialized both as a data member
        /// and as an XML attribute, and is limited to 60 characters by StringLength when data
        /// annotations are validated.
        /// </summary>
        private string _DescricaoAplicacao;
        /// <summary>
        /// Descri&ccedil;&atilde;o Aplica&ccedil;&atilde;o : string
        /// </summary>
        [DataMember()]
        [Display(Name = "Descricao Aplicacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [StringLengthAttribute(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_APLICACAO.DESCRICAO_APLICACAO")]
        [XmlAttribute()]
        public string DescricaoAplicacao
        {
            get
            {
                return this._DescricaoAplicacao;
            }
            set
            {
                // The setter assigns only when the value differs; nothing else observes the
                // change, so the outcome equals a plain assignment. The other properties in these
                // lookups follow the same pattern.
                if (this._DescricaoAplicacao != value)
                {
                    this._DescricaoAplicacao = value;
                }
            }
        }

        /// <summary>
        /// Backing field for EmDesenvolvimento; as a bool it is false whenever a row is built
        /// without setting it.
        /// </summary>
        private bool _EmDesenvolvimento;
        /// <summary>
        /// Em Desenvolvimento : bool
        /// </summary>
        [DataMember()]
        [Display(Name = "Em Desenvolvimento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "CheckBox", FilterDataKey = "TCS_APLICACAO.EM_DESENVOLVIMENTO")]
        [XmlAttribute()]
        public bool EmDesenvolvimento
        {
            get
            {
                return this._EmDesenvolvimento;
            }
            set
            {
                if (this._EmDesenvolvimento != value)
                {
                    this._EmDesenvolvimento = value;
                }
            }
        }

        /// <summary>
        /// Backing field for IdAplicativo, an int that is 0 when unset; the key of this lookup is
        /// UidAplicacao, not this value.
        /// </summary>
        private int _IdAplicativo;
        /// <summary>
        /// Id Aplicativo : int
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Aplicativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_APLICACAO.ID_APLICATIVO")]
        [XmlAttribute()]
        public int IdAplicativo
        {
            get
            {
                return this._IdAplicativo;
            }
            set
            {
                if (this._IdAplicativo != value)
                {
                    this._IdAplicativo = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the key. Key marks UidAplicacao as the identity of a
        /// LookUpTcsAplicacao row, matching the TCS_APLICACAO:UidAplicacao pair in the class
        /// attribute; it holds Guid.Empty when unset.
        /// </summary>
        private System.Guid _UidAplicacao;
        /// <summary>
        /// Uid Aplica&ccedil;&atilde;o : System.Guid
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Uid Aplicacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_APLICACAO.UID_APLICACAO")]
        [XmlAttribute()]
        public System.Guid UidAplicacao
        {
            get
            {
                return this._UidAplicacao;
            }
            set
            {
                if (this._UidAplicacao != value)
                {
                    this._UidAplicacao = value;
                }
            }
        }

        /// <summary>
        /// Backing field for Url, limited to 250 characters by StringLength and filtered through
        /// the TCS_APLICACAO.URL key.
        /// </summary>
        private string _Url;
        /// <summary>
        /// Url : string
        /// </summary>
        [DataMember()]
        [Display(Name = "Url", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [StringLengthAttribute(250)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_APLICACAO.URL")]
        [XmlAttribute()]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                if (this._Url != value)
                {
                    this._Url = value;
                }
            }
        }
    }
}

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// Classe para controlar acesso do objeto TCS_EMPRESA_AUTENTICACAO.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up TCS_EMPRESA_AUTENTICACAO", DisplayName = "Look Up TCS_EMPRESA_AUTENTICACAO", Height = 0, Width = 0, Entities = "TCS_EMPRESA_AUTENTICACAO:UidEmpresa", EdmEntityName = "TCS_EMPRESA_AUTENTICACAO")]
    public class LookUpTcsEmpresaAutenticacao

    {


        /// <summary>
        /// Backing field for NomeEmpresa, limited to 250 characters, the only descriptive value of
        /// this lookup.
        /// </summary>
        private string _NomeEmpresa;
        /// <summary>
        /// Nome Empresa : string
        /// </summary>
        [DataMember()]
        [Display(Name = "Nome Empresa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [StringLengthAttribute(250)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA")]
        [XmlAttribute()]
        public string NomeEmpresa
        {
            get
            {
                return this._NomeEmpresa;
            }
            set
            {
                if (this._NomeEmpresa != value)
                {
                    this._NomeEmpresa = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the key of LookUpTcsEmpresaAutenticacao, the UidEmpresa named in the
        /// class attribute; each row is identified by this Guid alone.
        /// </summary>
        private System.Guid _UidEmpresa;
        /// <summary>
        /// Uid Empresa : System.Guid
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Uid Empresa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA")]
        [XmlAttribute()]
        public System.Guid UidEmpresa
        {
            get
            {
                return this._UidEmpresa;
            }
            set
            {
                if (this._UidEmpresa != value)
                {
                    this._UidEmpresa = value;
                }
            }
        }
    }
}

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// Classe para controlar acesso do objeto TCS_GRUPO_ACESSO.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up TCS_GRUPO_ACESSO", DisplayName = "Look Up TCS_GRUPO_ACESSO", Height = 0, Width = 0, Entities = "TCS_GRUPO_ACESSO:UidGrupoAcesso", EdmEntityName = "TCS_GRUPO_ACESSO")]
    public class LookUpTcsGrupoAcesso

    {


        /// <summary>
        /// Backing field for DescricaoGrupo, limited to 60 characters, the same limit as
        /// DescricaoAplicacao.
        /// </summary>
        private string _DescricaoGrupo;
        /// <summary>
        /// Descri&ccedil;&atilde;o Grupo : string
        /// </summary>
        [DataMember()]
        [Display(Name = "Descricao Grupo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [StringLengthAttribute(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_GRUPO_ACESSO.DESCRICAO_GRUPO")]
        [XmlAttribute()]
        public string DescricaoGrupo
        {
            get
            {
                return this._DescricaoGrupo;
            }
            set
            {
                if (this._DescricaoGrupo != value)
                {
                    this._DescricaoGrupo = value;
                }
            }
        }

        /// <summary>
        /// Backing field for the key of LookUpTcsGrupoAcesso, matching the UidGrupoAcesso named in
        /// the class attribute.
        /// </summary>
        private System.Guid _UidGrupoAcesso;
        /// <summary>
        /// Uid Grupo Acesso : System.Guid
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Uid Grupo Acesso", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO")]
        [XmlAttribute()]
        public System.Guid UidGrupoAcesso
        {
            get
            {
                return this._UidGrupoAcesso;
            }
            set
            {
                if (this._UidGrupoAcesso != value)
                {
                    this._UidGrupoAcesso = value;
                }
            }
        }
    }
}

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// Classe para controlar acesso do objeto .
    /// </summary>
    [Serializable()]
    [FunctionalPoint(ClassDescription = null, DisplayName = "Perfil", Height = 0, Width = 0, Entities = ":IdPerfil", EdmEntityName = "")]
    [DataContract(IsReference = false)]
    public class LookUpTcsPerfilRep

    {


        /// <summary>
        /// Backing field for the int key of LookUpTcsPerfilRep. Unlike the other lookups, the class
        /// attribute names no EDM entity and the FilterDataKey values are empty, so these
        /// attributes tie the rows to no table column.
        /// </summary>
        private int _IdPerfil;
        /// <summary>
        /// Id Perfil : int
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Id Perfil", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "")]
        [XmlAttribute()]
        public int IdPerfil
        {
            get
            {
                return this._IdPerfil;
            }
            set
            {
                if (this._IdPerfil != value)
                {
                    this._IdPerfil = value;
                }
            }
        }

        /// <summary>
        /// Backing field for DescPerfil, limited to 20 characters, the shortest limit among these
        /// lookups.
        /// </summary>
        private string _DescPerfil;
        /// <summary>
        /// Desc Perfil : string
        /// </summary>
        [DataMember()]
        [Display(Name = "Desc Perfil", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [EditableAttribute(true)]
        [StringLengthAttribute(20)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "")]
        [XmlAttribute()]
        public string DescPerfil
        {
            get
            {
                return this._DescPerfil;
            }
            set
            {
                if (this._DescPerfil != value)
                {
                    this._DescPerfil = value;
                }
            }
        }
    }
}

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// class TcsAplicacaoUpdateCustomAuthorizationAttribute
    /// </summary>
    public class TcsAplicacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every principal and context without inspecting either, so
            // applying this attribute puts no restriction on TcsAplicacao updates.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsAplicacaoInsertCustomAuthorizationAttribute
    /// </summary>
    public class TcsAplicacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same as the update variant: every insert request is allowed, whatever the principal
            // or context.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsAplicacaoDeleteCustomAuthorizationAttribute
    /// </summary>
    public class TcsAplicacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete requests are allowed unconditionally; neither argument is read.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsAplicacaoQueryCustomAuthorizationAttribute
    /// </summary>
    public class TcsAplicacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query requests are allowed unconditionally, so any caller of a query marked with
            // this attribute passes.
            return AuthorizationResult.Allowed;
        }
    }

    #region AUTO METHODS PatchWithCustomAuthorizationAttribute: False
    // Nao Gerar Autorizacao

    /// <summary>
    /// class TcsAplicacaoUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsAplicacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Domain service stored by Authorize and kept on this attribute instance. It takes
        /// precedence over the context's service in every later IsAuthorized call until Authorize
        /// is called again.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Headers come from the first source available, in this order: the service stored by
            // Authorize, then the TcsUsuarioDSDomainService obtained from the authorization
            // context, then ServiceHelper.GetHttpHeaders() when neither exists.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Update operation against the TcsAplicacao resource name and returns the
            // result of ValidateAuthorization unchanged.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // Passing null, the default, clears any service stored by an earlier call, so the
            // headers then come from ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // Both arguments are null, so no principal is used and only the stored service or the
            // helper supplies headers.
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// class TcsAplicacaoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsAplicacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Holds the service passed to Authorize; it overrides the context's service on later
        /// checks by this same instance.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Uses the same header lookup order as the update variant: stored service, then the
            // context's service, then ServiceHelper.GetHttpHeaders().
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Insert operation against the TcsAplicacao resource name.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // Overwrites the stored service, with null when no argument is given.
            _domainService = domainService;
            // Runs the check without a principal or context, so only the stored service or the
            // helper supplies headers.
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// class TcsAplicacaoDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsAplicacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Holds the service passed to Authorize and keeps it for later checks by this instance.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context without a TcsUsuarioDSDomainService yields null from the as cast, which
            // falls back to ServiceHelper.GetHttpHeaders().
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Delete operation against the TcsAplicacao resource name.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // Sets or clears the stored service before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// class TcsAplicacaoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsAplicacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Holds the service passed to Authorize; it stays set until the next call to Authorize.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Takes the stored service first and consults the authorization context only when
            // nothing is stored.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Query operation against the TcsAplicacao resource name.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // With no argument, the stored service is cleared and the helper's headers are used.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }
    #endregion
}


namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// class TcsIdentidadeExternaUpdateCustomAuthorizationAttribute
    /// </summary>
    public class TcsIdentidadeExternaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for any principal and context, so TcsIdentidadeExterna updates
            // marked with it are never refused here.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsIdentidadeExternaInsertCustomAuthorizationAttribute
    /// </summary>
    public class TcsIdentidadeExternaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts marked with this attribute are always allowed; no argument is read.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsIdentidadeExternaDeleteCustomAuthorizationAttribute
    /// </summary>
    public class TcsIdentidadeExternaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes marked with this attribute are always allowed.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsIdentidadeExternaQueryCustomAuthorizationAttribute
    /// </summary>
    public class TcsIdentidadeExternaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries marked with this attribute are always allowed.
            return AuthorizationResult.Allowed;
        }
    }

    #region AUTO METHODS PatchWithCustomAuthorizationAttribute: False
    // Nao Gerar Autorizacao

    /// <summary>
    /// class TcsIdentidadeExternaUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsIdentidadeExternaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Domain service stored by Authorize; it overrides the context's service for every later
        /// check on this instance.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Lookup order: stored service, then the TcsUsuarioDSDomainService from the
            // authorization context, then ServiceHelper.GetHttpHeaders().
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Update operation against the resource name ending in
            // TcsUsuarioAutenticacao.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // Replaces the stored service, with null when called without an argument.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// class TcsIdentidadeExternaInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsIdentidadeExternaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Holds the service passed to Authorize until it is called again.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service wins; a null context or a failed cast leads to the helper's
            // headers.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Insert operation against the resource name ending in
            // TcsUsuarioAutenticacao.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // Sets or clears the stored service before the check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// class TcsIdentidadeExternaDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsIdentidadeExternaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Holds the service passed to Authorize for later checks by this instance.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Uses the same three-step header source order as the other Auto attributes.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Delete operation against the resource name ending in
            // TcsUsuarioAutenticacao.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // A null argument clears the stored service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }

    /// <summary>
    /// class TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region FIELDS
        /// <summary>
        /// Holds the service passed to Authorize until it is replaced.
        /// </summary>
        private TcsUsuarioDSDomainService _domainService = null;
        #endregion

        #region METHODS
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service is used first; otherwise the context's service, and if that is
            // missing, the helper.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDSDomainService)) as TcsUsuarioDSDomainService;

            // Checks the Query operation against the resource name ending in
            // TcsUsuarioAutenticacao.
            return BeltaroAutorization
               .ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao",
               domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// metodo Authorize utilizado para autorizar diretamente sem precisar de um AuthorizationContext para execucao
        /// este método pode ser usado em classes de ação por exemplo.
        /// </summary>
        /// <param name="domainService">domainService</param>
        /// <return>retorna AuthorizationResult</return>
        public AuthorizationResult Authorize(TcsUsuarioDSDomainService domainService = null)
        {
            // Sets or clears the stored service, then checks with a null principal and context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion
    }
    #endregion
}


namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// class TcsUsuarioAcessoUpdateCustomAuthorizationAttribute
    /// </summary>
    public class TcsUsuarioAcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every request, so TcsUsuarioAcesso updates marked with it pass
            // without any check.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsUsuarioAcessoInsertCustomAuthorizationAttribute
    /// </summary>
    public class TcsUsuarioAcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // TcsUsuarioAcesso inserts marked with this attribute are always allowed.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// class TcsUsuarioAcessoDeleteCustomAuthorizationAttribute
    /// </summary>
    public class TcsUsuarioAcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// metodo IsAuthorized
        /// </summary>
        /// <return>retorna AuthorizationResult</return>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // TcsUsuarioAcesso deletes marked with this attribute are always allowed; no argument
            // is read.
            return AuthorizationResult.Allowed;
        }
    }
}
