/*
 * Defines RetornoLimpezaPDE, a data object whose five plain fields are exposed as read-write
 * properties that DataContractSerializer and XmlSerializer can both carry. The file also defines
 * eight authorization attributes for its update, insert, delete and query operations. The four
 * plain attributes return Allowed without looking at the principal or the context. The four Auto
 * attributes first use a DadosPdvDSDomainService stored by Authorize, and otherwise one from the
 * authorization context. They hand its Headers, or ServiceHelper.GetHttpHeaders when no service is
 * found, to BeltaroAutorization.ValidateAuthorization with the operation type and the entity's
 * full type name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoLimpezaPDE")]
    public partial class RetornoLimpezaPDE {
        #region Attributes
        /// <summary>
        /// Backing fields start at their type defaults: 0, false and null.
        /// </summary>
        int _IdNota;
        bool _Executar_Limpeza;
        string _xMotivo;
        bool _TentarNovamenteMaisTarde;
        /// <summary>
        /// Held as a byte, so any value must fit in 0 to 255; the property adds no further range
        /// check.
        /// </summary>
        byte _ErroEncontrado;
        #endregion

        #region Properties
        /// <summary>
        /// EmitDefaultValue=true makes the data-contract serializer write the member even when it
        /// holds its default, so a receiver sees IdNota=0 rather than an absent member; the other
        /// four members are marked the same way.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="IdNota", EmitDefaultValue=true)]
        public int IdNota {
            get { return _IdNota; }
            // Setters store the value as given, with no validation or change notification; the
            // other four properties follow the same pattern.
            set {
                _IdNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="Executar_Limpeza", EmitDefaultValue=true)]
        public bool Executar_Limpeza {
            get { return _Executar_Limpeza; }
            set {
                _Executar_Limpeza = value;
            }
        }

        /// <summary>
        /// xMotivo is the one reference-typed member, so its default is null rather than zero or
        /// false, and nothing here stops it from being set back to null.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="xMotivo", EmitDefaultValue=true)]
        public string xMotivo {
            get { return _xMotivo; }
            set {
                _xMotivo = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="TentarNovamenteMaisTarde", EmitDefaultValue=true)]
        public bool TentarNovamenteMaisTarde {
            get { return _TentarNovamenteMaisTarde; }
            set {
                _TentarNovamenteMaisTarde = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="ErroEncontrado", EmitDefaultValue=true)]
        public byte ErroEncontrado {
            get { return _ErroEncontrado; }
            set {
                _ErroEncontrado = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Returns Allowed regardless of principal or context, so applying it adds no restriction; the
    /// insert, delete and query versions below do the same.
    /// </summary>
    public class RetornoLimpezaPDEUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoLimpezaPDEInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoLimpezaPDEDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoLimpezaPDEQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unlike the plain update attribute above, this one hands the update decision to
    /// BeltaroAutorization.
    /// </summary>
    public class RetornoLimpezaPDEUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Example: the framework calls with a context holding a service while the field is
            // null, so that service's Headers are checked against AuthorizationType.Update for
            // RetornoLimpezaPDE.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Sets the field even when null, dropping a service stored by an earlier
            // attribute-path call.
            this._domainService = domainService;
            // With a null principal and context, the result depends only on the stored service or,
            // without one, on GetHttpHeaders.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert version with the same lookup order, passing AuthorizationType.Insert.
    /// </summary>
    public class RetornoLimpezaPDEInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The as cast turns an object of another type in the context into null, which is then
            // treated like no service at all.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A service stored here remains on the instance and wins over the context's service in
            // later framework-driven calls until Authorize is called again.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete version, passing AuthorizationType.Delete.
    /// </summary>
    public class RetornoLimpezaPDEDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query version, passing AuthorizationType.Query.
    /// </summary>
    public class RetornoLimpezaPDEQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The principal argument is ignored, so identity reaches the check only through the
            // headers chosen here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoLimpezaPDE", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
