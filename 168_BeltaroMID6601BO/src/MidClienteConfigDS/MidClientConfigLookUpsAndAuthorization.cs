/*
 * Defines two serializable lookup row types for MID_CADASTRO records, plus authorization
 * attributes for MidClientConfig and MidClientConfigAgenda operations. The lookup classes only
 * hold data: each property stores its value in a private field and carries validation, display,
 * key and serialization metadata for the data-contract serializer, XmlSerializer and display
 * tooling to read. The plain custom attributes allow every request outright. The Auto attributes
 * first look for a MidClienteConfigDSDomainService in a field set by Authorize, then in the
 * AuthorizationContext's service lookup. They pass the operation type, a fixed resource name and
 * either that service's headers or GetHttpHeaders output to ValidateAuthorization, and return its
 * result unchanged.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Lookup row with a document number, an id and two names. IsReference = false makes the
    /// data-contract serializer write each instance in full instead of by reference. Serializable
    /// also allows the four backing fields to be serialized by the runtime formatters.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Cadastros];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroProvedor
    {
        /// <summary>
        /// Backing field for CnpjCpfProvedor. It stays null until the setter runs, because no
        /// constructor or initializer assigns it.
        /// </summary>
        string _CnpjCpfProvedor;

        /// <summary>
        /// StringLength(20) is enforced only when DataAnnotations validation runs, so the setter
        /// itself accepts longer strings. XmlAttribute makes XmlSerializer write the value as an
        /// attribute of the element instead of a child element.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CNPJ / CPF", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CnpjCpfProvedor
        {
            get
            {
                return this._CnpjCpfProvedor;
            }
            set
            {

                // The field is assigned only when the new value differs, and nothing else happens
                // either way. Assigning an equal value is therefore a no-op, and a different value
                // simply replaces the field, with no change notification.
                if ((this._CnpjCpfProvedor != value))
                {

                    this._CnpjCpfProvedor = value;
                }
            }
        }

        /// <summary>
        /// Defaults to 0, so a row whose id was never set carries key 0.
        /// </summary>
        int _IdCadastro;

        
        /// <summary>
        /// Key marks IdCadastro as the row's identity. AutoGenerateField = false keeps it out of
        /// generated display fields for this class, while the same property in LookUpMcadastro sets
        /// it to true.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {

                // Same unchanged-value guard as the other setters. Ints compare by value, so
                // setting 0 on a fresh row leaves the field as it was.
                if ((this._IdCadastro != value))
                {

                    this._IdCadastro = value;
                }
            }
        }

        /// <summary>
        /// Backing field for NomeFantasiaApelido, null until assigned.
        /// </summary>
        string _NomeFantasiaApelido;

        /// <summary>
        /// Limited to 40 characters, against 120 for the legal name below. The Order values 0 to 3
        /// across the four properties set their order in generated displays.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nome Fantasia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {

                if ((this._NomeFantasiaApelido != value))
                {

                    this._NomeFantasiaApelido = value;
                }
            }
        }

        /// <summary>
        /// Backing field for RazaoSocialNomeCompleto, null until assigned.
        /// </summary>
        string _RazaoSocialNomeCompleto;

        /// <summary>
        /// Its FilterDataKey names the RAZAO_SOCIAL_NOME_COMPLETO column under
        /// MID_CADASTRO.CADASTRO, in the same dotted form the other three properties use.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razao Social", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(120)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {

                if ((this._RazaoSocialNomeCompleto != value))
                {

                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
    }
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    public class LookUpMcadastro
    {
        /// <summary>
        /// Backing field for CnpjCpfEmissor, null until assigned.
        /// </summary>
        string _CnpjCpfEmissor;

        /// <summary>
        /// The display name differs from CnpjCpfProvedor, but the FilterDataKey names the same
        /// CNPJ_CPF column with the same 20-character limit.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CNPJ / CPF Emissor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CnpjCpfEmissor
        {
            get
            {
                return this._CnpjCpfEmissor;
            }
            set
            {

                if ((this._CnpjCpfEmissor != value))
                {

                    this._CnpjCpfEmissor = value;
                }
            }
        }

        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        int _IdCadastro;

        /// <summary>
        /// Key plus AutoGenerateField = true, so here the identity also appears among generated
        /// fields.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cadastro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {

                if ((this._IdCadastro != value))
                {

                    this._IdCadastro = value;
                }
            }
        }

        /// <summary>
        /// Backing field for NomeFantasiaApelido, null until assigned.
        /// </summary>
        string _NomeFantasiaApelido;

        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Nome Fantasia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {

                if ((this._NomeFantasiaApelido != value))
                {

                    this._NomeFantasiaApelido = value;
                }
            }
        }

        /// <summary>
        /// Backing field for RazaoSocialNomeCompleto, null until assigned.
        /// </summary>
        string _RazaoSocialNomeCompleto;

        /// <summary>
        /// Same 120-character limit and column as the matching property of LookUpCadastroProvedor.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Razao Social", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(120)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return this._RazaoSocialNomeCompleto;
            }
            set
            {

                if ((this._RazaoSocialNomeCompleto != value))
                {

                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
    }
}

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Update authorization attribute that ignores both the principal and the context and always
    /// returns Allowed.
    /// </summary>
    public class MidClientConfigUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;

        }
    }
}

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Insert counterpart of the plain update attribute, and it too always returns Allowed.
    /// </summary>
    public class MidClientConfigInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
		}
    }
  
}

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Delete counterpart, always returning Allowed whatever principal or context it receives.
    /// </summary>
    public class MidClientConfigDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
        }
    }

}


namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Query counterpart, always returning Allowed with no check of the caller.
    /// </summary>
    public class MidClientConfigQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;

        }
    }
    /// <summary>
    /// Update authorization that hands the decision to ValidateAuthorization. It runs in two ways:
    /// the framework calls IsAuthorized with a live AuthorizationContext, or code calls Authorize
    /// directly and may supply a domain service.
    /// </summary>
    public class MidClientConfigUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
		/// <summary>
		/// Domain service stored by Authorize. It stays on the instance after that call, so a later
		/// IsAuthorized call on the same instance uses it ahead of anything the context offers.
		/// </summary>
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			// With no stored service, it falls back to the context's service lookup. The as cast
			// yields null when the lookup returns nothing or an object of another type.
			if (domainService == null)
			{
				// A null context, which is what Authorize passes, skips the lookup and leaves
				// domainService null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			// Headers come from the domain service when one was found, otherwise from
			// GetHttpHeaders. For example, calling Authorize() with no argument stores null and
			// passes a null context, so the check receives GetHttpHeaders output.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

		/// <summary>
		/// Lets code run the check outside the attribute pipeline. Passing null, the default, also
		/// clears any service stored by an earlier call.
		/// </summary>
		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			// Passes a null principal and context, so the service can come only from the field
			// just set.
			return this.IsAuthorized(null, null);
		}	
	}
}
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{	
    /// <summary>
    /// Insert counterpart of the Update Auto attribute, with the same lookup order and fallback.
    /// Only the AuthorizationType passed differs.
    /// </summary>
    public class MidClientConfigInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
  
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        { 

			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			// Same argument pattern as the update check, with AuthorizationType.Insert.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}        

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}
}
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{	
    /// <summary>
    /// Delete counterpart of the Update Auto attribute, with identical service resolution and
    /// header fallback.
    /// </summary>
    public class MidClientConfigDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
  
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}
}
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{	
    /// <summary>
    /// Query counterpart of the Update Auto attribute. A service stored by Authorize persists on
    /// the instance, as in the other Auto attributes.
    /// </summary>
    public class MidClientConfigQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
  
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
				
			}

			// Same argument pattern, with AuthorizationType.Query.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}	
}


namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Plain Agenda update attribute. Like the non-Agenda plain attributes, it always returns
    /// Allowed.
    /// </summary>
    public class MidClientConfigAgendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Plain Agenda insert attribute, always returning Allowed.
    /// </summary>
    public class MidClientConfigAgendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Plain Agenda delete attribute, always returning Allowed.
    /// </summary>
    public class MidClientConfigAgendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
        }
    }



    /// <summary>
    /// Plain Agenda query attribute, always returning Allowed.
    /// </summary>
    public class MidClientConfigAgendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Agenda update check with the same resolution steps as
    /// MidClientConfigUpdateCustomAuthorizationAutoAttribute. It also passes the same
    /// MidClientConfig resource string, so for the same operation type the Agenda and non-Agenda
    /// checks send ValidateAuthorization identical arguments.
    /// </summary>
    public class MidClientConfigAgendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize and kept across calls on this instance.
		/// </summary>
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			// The resource name passed here is the MidClientConfig string, not an Agenda-specific
			// one.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

		/// <summary>
		/// Passing null, the default, clears the stored service, which sends the header lookup to
		/// GetHttpHeaders.
		/// </summary>
		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}
    /// <summary>
    /// Agenda insert check. Apart from the AuthorizationType, it is the same as the Agenda update
    /// Auto attribute.
    /// </summary>
    public class MidClientConfigAgendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        { 

			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}        

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}
    /// <summary>
    /// Agenda delete check using AuthorizationType.Delete, with the same stored-field, context and
    /// header fallback order.
    /// </summary>
    public class MidClientConfigAgendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}
    /// <summary>
    /// Agenda query check using AuthorizationType.Query. As with the others, an Authorize call
    /// leaves its service on the instance for later IsAuthorized calls.
    /// </summary>
    public class MidClientConfigAgendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
				
			}

			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Runs the query check directly with a null principal and context, so only the stored
		/// service or GetHttpHeaders supplies headers.
		/// </summary>
		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}
}
