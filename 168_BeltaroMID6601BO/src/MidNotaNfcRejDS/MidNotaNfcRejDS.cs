/*
 * Defines a lookup record for MID_CADASTRO rows and the authorization attributes that gate update,
 * insert, delete and query on MidNotaLote and MidNotaNfc. The plain Custom attributes grant every
 * request. The Auto variants find a MidNotaNfcRejDSDomainService, take request headers from it or
 * from the current HTTP request, and pass them to BeltaroAutorization.ValidateAuthorization
 * together with an operation type. An Auto attribute can run through the framework's IsAuthorized
 * call or through Authorize. Authorize stores the service on the instance, and later checks on
 * that instance keep using it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using System.Xml;
using Beltaro.MID6601.BO.MidNotaNfcDS;


namespace Beltaro.MID6601.BO.MidNotaNfcRejDS
{
    /// <summary>
    /// Data contract that carries one MID_CADASTRO row for lookups. IsReference = false makes
    /// DataContractSerializer write each instance by value, so two references to the same object
    /// come out as two copies.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdMidPfj];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroEmissor
    {
        #region Campos

        /// <summary>
        /// Backing fields are written only through the setters. A new instance starts with CnpjCpf
        /// null and IdMidPfj 0.
        /// </summary>
        private string _CnpjCpf;
        private int _IdMidPfj;

        #endregion

        #region Propriedades

        /// <summary>
        /// StringLength validation limits this value to 20 characters. Because of XmlAttribute it
        /// is written as an XML attribute, and XmlSerializer leaves the attribute out when the
        /// value is null.
        /// </summary>
        [StringLength(20)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                // Assigning the value it already holds changes nothing. No change notification is
                // raised in either case.
                if (_CnpjCpf != value)
                {
                    _CnpjCpf = value;
                }
            }
        }

        /// <summary>
        /// The Key attribute makes IdMidPfj alone the identity of a lookup row, so two rows with
        /// the same value count as the same entity.
        /// </summary>
        [DataMember()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.ID_MID_PFJ]")]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Mid Pfj", Description = "", Order = 1, AutoGenerateField = true)]
        public int IdMidPfj
        {
            get
            {
                return _IdMidPfj;
            }
            set
            {
                // Same compare-then-assign as CnpjCpf. The default 0 is a valid value and is kept
                // as is.
                if (_IdMidPfj != value)
                {
                    _IdMidPfj = value;
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Grants every MidNotaLote update without reading the principal or the context, so applying it
    /// adds no restriction.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The same unconditional grant, for inserts.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The same unconditional grant, for deletes.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The same unconditional grant, for queries.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Decides update rights through BeltaroAutorization. It uses the domain service's headers when
    /// a service can be found and the current HTTP request's headers otherwise.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. Once set, it takes precedence over any service in the
        /// authorization context and stays until Authorize is called again.
        /// </summary>
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution order is the cached field, then the service registered in the context,
            // else null. For example, Authorize(null) leaves the field null and passes a null
            // context, so domainService is null and the headers come from
            // ServiceHelper.GetHttpHeaders().
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            // The MidNotaLote attributes pass the same MidNotaNfc resource string as the
            // MidNotaNfc ones, so both entities are checked against one permission per operation
            // type. The final false goes to ValidateAuthorization unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code run the check directly. It stores the given service, overwriting any earlier
        /// one even with null, then calls IsAuthorized with no principal or context. The result
        /// therefore depends only on that service's headers or on the HTTP request's headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            // Must be set before the call below, because the null context passed there gives
            // IsAuthorized no other way to reach a service.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Insert.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Like the update variant, this stores the service for every later check on the instance,
        /// including checks the framework makes with a real context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validating AuthorizationType.Delete against the shared MidNotaNfc resource
    /// string.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing no service clears the cached one, and headers then come from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validating AuthorizationType.Query.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Grants every MidNotaNfc update unconditionally, like its MidNotaLote counterpart.
    /// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The same unconditional grant, for MidNotaNfc inserts.
    /// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The same unconditional grant, for MidNotaNfc deletes.
    /// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The same unconditional grant, for MidNotaNfc queries.
    /// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Validates MidNotaNfc updates, and its result is identical to
    /// MidNotaLoteUpdateCustomAuthorizationAutoAttribute. The resource string, headers and flag are
    /// the same, only the attribute type differs.
    /// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for MidNotaNfc. It gives the same result as the MidNotaLote insert variant.
    /// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for MidNotaNfc. It gives the same result as the MidNotaLote delete variant.
    /// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for MidNotaNfc. The eight Auto attributes differ only in the AuthorizationType
    /// they pass.
    /// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfcRejDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcRejDSDomainService)) as MidNotaNfcRejDSDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcRejDSDomainService domainService = null)
        {
            // The stored service outlives this call. A later framework check on the same instance
            // reads these headers instead of resolving a service from its own context.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

}
