#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaLoteMovDS {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using TCS0101.BO;
    using System.Web;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;    
    using Beltaro.MID6601.BO;

    
    /// <summary>
    /// Read-only lookup row for MID_NOTA_LOTE, keyed by IdNotaLote. The FunctionalPoint entries map
    /// each property to a column path, and several come through MSERVICO_DETALHE joins.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_NOTA_LOTE];DisplayName[Nota Lote];Height[0];Width[0];Entities[MID_NOTA_LOTE:IdNotaLote];EdmEntityName[MID_NOTA_LOTE]")]
    public class LookUpMnotaLote {
        #region Properties
        
        private System.DateTime _DataLote;
        
        /// <summary>
        /// Display metadata says not editable while EditableAttribute says true. The two attributes
        /// are consumed by different readers.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
        [EditableAttribute(true)]
        [Display(Name="Data do Lote", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime DataLote {
            get {
                return _DataLote;
            }
            set {
                // Assigns only on change. No notification is raised, so the check has no side
                // effect beyond skipping the write.
                if ((_DataLote != value)) {
                    _DataLote = value;
                }
            }
        }
        
        private string _DescrServico;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [StringLength(90)]
        [DataMember()]
        [EditableAttribute(true)]
        [Display(Name="Descr Servico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescrServico {
            get {
                return _DescrServico;
            }
            set {
                if ((_DescrServico != value)) {
                    _DescrServico = value;
                }
            }
        }
        
        private int _IdNotaFk;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_FK]")]
        [DataMember()]
        [Display(Name="Id, Nota", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        public int IdNotaFk {
            get {
                return _IdNotaFk;
            }
            set {
                if ((_IdNotaFk != value)) {
                    _IdNotaFk = value;
                }
            }
        }
        
        /// <summary>
        /// Entity key of this lookup. Two rows with the same value are treated as the same entity.
        /// </summary>
        private int _IdNotaLote;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
        [Key()]
        [Display(Name="Id. Lote", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        public int IdNotaLote {
            get {
                return _IdNotaLote;
            }
            set {
                if ((_IdNotaLote != value)) {
                    _IdNotaLote = value;
                }
            }
        }
        
        private int _IdServico;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember()]
        [Display(Name="Id Servico", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public int IdServico {
            get {
                return _IdServico;
            }
            set {
                if ((_IdServico != value)) {
                    _IdServico = value;
                }
            }
        }
        
        private int _IdServicoDetalhe;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="WebService", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdServicoDetalhe {
            get {
                return _IdServicoDetalhe;
            }
            set {
                if ((_IdServicoDetalhe != value)) {
                    _IdServicoDetalhe = value;
                }
            }
        }
        
        /// <summary>
        /// Byte-typed, so values above 255 cannot be held.
        /// </summary>
        private byte _LxGrupoServico;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [DataMember()]
        [Display(Name="Tipo de WebService", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        public byte LxGrupoServico {
            get {
                return _LxGrupoServico;
            }
            set {
                if ((_LxGrupoServico != value)) {
                    _LxGrupoServico = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable because a batch may have no status. The value must fit in a byte, 0 to 255.
        /// </summary>
        private Nullable<byte> _LxStatusLote;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
        [Display(Name="Status do Lote", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember()]
        [EditableAttribute(true)]
        public Nullable<byte> LxStatusLote {
            get {
                return _LxStatusLote;
            }
            set {
                // A plain != on the nullable would also work. This form compares the value and the
                // HasValue flag separately, so null versus 0 counts as a change. For example, null
                // to 0 differs because HasValue changes, while 0 to 0 does not differ.
                if (((_LxStatusLote.GetValueOrDefault() != value.GetValueOrDefault()) 
                    || (_LxStatusLote.HasValue != value.HasValue))) {
                    _LxStatusLote = value;
                }
            }
        }
        
        private string _NrRecibo;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [StringLength(25)]
        [DataMember()]
        [Display(Name="Número Recibo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NrRecibo {
            get {
                return _NrRecibo;
            }
            set {
                if ((_NrRecibo != value)) {
                    _NrRecibo = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// The 'LookUpTbcGrupoEconomico' entity class.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico {
        #region Properties
        
        private string _DescGrupoEconomico;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Desc Grupo Economico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        public string DescGrupoEconomico {
            get {
                return _DescGrupoEconomico;
            }
            set {
                if ((_DescGrupoEconomico != value)) {
                    _DescGrupoEconomico = value;
                }
            }
        }
        
        /// <summary>
        /// Key of the economic group lookup. It is the key named in the class-level Entities entry.
        /// </summary>
        private int _IdGpecon;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [DataMember()]
        [Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        public int IdGpecon {
            get {
                return _IdGpecon;
            }
            set {
                if ((_IdGpecon != value)) {
                    _IdGpecon = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// The 'LookUpMproduto' entity class.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Look Up MID_PRODUTO];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
    public class LookUpMproduto {
        #region Properties
        
        private string _DescrProduto;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [StringLength(90)]
        [DataMember()]
        [Display(Name="Descr Produto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string DescrProduto {
            get {
                return _DescrProduto;
            }
            set {
                if ((_DescrProduto != value)) {
                    _DescrProduto = value;
                }
            }
        }
        
        /// <summary>
        /// Key of the product lookup, which matches Entities[MID_PRODUTO:IdProduto].
        /// </summary>
        private int _IdProduto;
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        [Key()]
        [Display(Name="Id Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        public int IdProduto {
            get {
                return _IdProduto;
            }
            set {
                if ((_IdProduto != value)) {
                    _IdProduto = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Returns Allowed for every principal and context. Neither argument is read, so update
            // access is not restricted by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Insert is allowed for every caller. Neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Delete is allowed for every caller. Neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Query is allowed for every caller. Neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // Resolved only while no instance is held. Once a service is stored, later
                // contexts are not consulted and the stored service's headers are used. With a
                // null context, for example when called from Authorize, the field stays null and
                // the HTTP header fallback below applies.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // The action is fixed to Update and the resource key is the full type name of
                // MidNotaLoteMov. Headers come from the domain service when one was found and
                // otherwise from the current HTTP request, so both paths need the same header set
                // for the check to give the same answer. The final false argument is passed
                // through unchanged to ValidateAuthorization.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // Overwrites any instance stored by an earlier call, including with null. Passing
            // nothing makes the check read the request headers, unless IsAuthorized was given a
            // context.
            _domainService = domainService;
            // Principal and context are both null here, so only the service passed in or the HTTP
            // headers decide the result.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // Looked up once per attribute instance. A null context or a service of another
                // type leaves the field null.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // Same rule as the Update variant with the action fixed to Insert. It checks the
                // same MidNotaLoteMov resource key and uses service headers when available,
                // otherwise request headers.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // Replaces the stored service. A null argument forces the HTTP header path.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // Cached after the first successful lookup, so a later call with a different
                // context still uses this instance.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // Delete check against the MidNotaLoteMov resource key. Header source follows the
                // same service-or-request rule.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // A null argument clears the stored service, so the check reads the request headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMov' entity.
    /// </summary>
    public class MidNotaLoteMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // Only a MidNotaLoteMovDSDomainService instance is kept. Anything else resolves to
                // null through the as cast.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // Query check against the MidNotaLoteMov resource key. Service headers win over
                // request headers when a service is present.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // Resets the stored service before the check runs.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Update on MidNotaLoteMovEmail is allowed for every caller.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Insert on MidNotaLoteMovEmail is allowed for every caller.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Delete on MidNotaLoteMovEmail is allowed for every caller.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Query on MidNotaLoteMovEmail is allowed for every caller.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service looked up is MidNotaLoteMovDSDomainService, cached once per
                // attribute instance.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // The resource key passed here is the MidNotaLoteMov type name, not
                // MidNotaLoteMovEmail, and the action is Update. Headers come from the cached
                // domain service or from the HTTP request.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // Replaces the stored service. Null leads to the HTTP header path.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // Stays null when no context is supplied.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // Insert check, with the resource key and header selection the same as in the
                // Update variant above.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // Null argument makes the request headers decide.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // First successful lookup is kept for the life of the attribute instance.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // Delete check on the MidNotaLoteMov resource key, using service headers first and
                // HTTP request headers otherwise.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // Clears or replaces the stored service before checking.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// This class is used to provide custom authorization logic to control operations
    /// for the 'MidNotaLoteMovEmail' entity.
    /// </summary>
    public class MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidNotaLoteMovDSDomainService _domainService;
        
        /// <summary>
        /// validates that a specified principal should have access to certain operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // Get the domain service instance
            var domainService = _domainService;
            if (domainService == null)
            {
                // Null context or a non-matching service type leaves the field null.
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidNotaLoteMovDSDomainService)) as MidNotaLoteMovDSDomainService);
            }
                // Query check on the MidNotaLoteMov resource key. Header source follows the cached
                // service.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorizes the user to perform the operation.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovDSDomainService domainService = null) {
            // A null argument routes the check to the request headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
