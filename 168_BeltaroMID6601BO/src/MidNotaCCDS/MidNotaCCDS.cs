/*
 * Defines a serializable lookup entity holding one row of note data, plus authorization attributes
 * for the MidNotaCc feature. LookUpMnota is a plain property bag: each property wraps a private
 * field and carries DataContract, XML, validation and display metadata that the hosting layers
 * read. The four plain CustomAuthorization attributes grant every request. The four Auto
 * attributes call BeltaroAutorization.ValidateAuthorization. Each passes its own operation type
 * (Update, Insert, Delete or Query), one shared feature name, and request headers taken from a
 * MidNotaCCDSDomainService when one is available, or from ServiceHelper.GetHttpHeaders otherwise.
 * Their Authorize method lets code run the check directly: it stores a domain service in a field
 * and then calls IsAuthorized.
 */
using System;

using System.ComponentModel;



using System.Security;



using System.ServiceModel;

using System.ServiceModel.DomainServices.EntityFramework;

using System.ServiceModel.DomainServices.Hosting;

using System.ServiceModel.DomainServices.Server;




using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidNotaCCDS
{
    /// <summary>
    /// Entidade utilizada para popular os autocompletes
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_NOTA];DisplayName[Nota];Height[0];Width[0];Entities[MID_NOTA:IdNota];EdmEntityName[MID_NOTA]")]
    public class LookUpMnota
    {
			/// <summary>
			/// Backing fields hold values exactly as assigned. No property trims, validates or
			/// raises a change event, so the StringLength limits apply only when a DataAnnotations
			/// validator runs over the object.
			/// </summary>
			private string _ChaveAcessoMid;
			private string _ChaveAcessoRecebida;
			private string _CnpjCpf;
			private string _DescrProduto;
			private int _IdCadastro;
			private int _IdMidPfj;
			private int _IdNota;
			private int _IdProduto;
			/// <summary>
			/// Nullable so that a missing note number stays distinct from zero. NfNumero and
			/// NfNumeroFinal are stored independently of each other.
			/// </summary>
			private System.Nullable<long> _NfNumero;
			private System.Nullable<long> _NfNumeroFinal;
			private string _NfSerie;
			private string _NomeFantasiaApelido;

			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MNOTA_NFE_LISTA.CHAVE_ACESSO_MID]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]			[global::System.ComponentModel.DataAnnotations.StringLength(100)]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Chave Acesso Mid", Order=0, AutoGenerateField=true, ResourceType=null)]
			public string ChaveAcessoMid
			{
				get
				{
					return this._ChaveAcessoMid;
				}
				// The setter assigns only when the value differs. With no change notification, the
				// comparison does nothing beyond skipping a redundant write. String != compares
				// content, so "abc" replacing "abc" is skipped, while null replacing "" is
				// written.
				set
				{
					if ((this._ChaveAcessoMid != value))
					{
						this._ChaveAcessoMid = value;
					}
				}
			}
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MNOTA_NFE_LISTA.CHAVE_ACESSO_RECEBIDA]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]			[global::System.ComponentModel.DataAnnotations.StringLength(100)]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Chave Acesso Recebida", Order=1, AutoGenerateField=true, ResourceType=null)]
			public string ChaveAcessoRecebida
			{
				get
				{
					return this._ChaveAcessoRecebida;
				}
				set
				{
					if ((this._ChaveAcessoRecebida != value))
					{
						this._ChaveAcessoRecebida = value;
					}
				}
			}
			/// <summary>
			/// StringLength(20) is checked only by validation. The setter stores a longer string as
			/// given.
			/// </summary>
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]			[global::System.ComponentModel.DataAnnotations.StringLength(20)]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Cnpj/Cpf", Order=2, AutoGenerateField=true, ResourceType=null)]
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
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MPRODUTO.DESCR_PRODUTO]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]			[global::System.ComponentModel.DataAnnotations.StringLength(90)]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Descr Produto", Order=3, AutoGenerateField=true, ResourceType=null)]
			public string DescrProduto
			{
				get
				{
					return this._DescrProduto;
				}
				set
				{
					if ((this._DescrProduto != value))
					{
						this._DescrProduto = value;
					}
				}
			}
			/// <summary>
			/// IdCadastro is a non-nullable int, so an unset value is serialized as 0 rather than
			/// left out.
			/// </summary>
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.CADASTRO_EMISSOR.ID_CADASTRO]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Emissor", Order=4, AutoGenerateField=true, ResourceType=null)]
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
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Id Mid Pfj", Order=5, AutoGenerateField=true, ResourceType=null)]
			public int IdMidPfj
			{
				get
				{
					return this._IdMidPfj;
				}
				set
				{
					if ((this._IdMidPfj != value))
					{
						this._IdMidPfj = value;
					}
				}
			}
			/// <summary>
			/// Key marks IdNota as the member that identifies each LookUpMnota entity. The domain
			/// service infrastructure needs a key member on every entity type it exposes.
			/// </summary>
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.ID_NOTA]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]
			[global::System.ComponentModel.DataAnnotations.Key()]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Id. Nota Fiscal", Order=6, AutoGenerateField=true, ResourceType=null)]
			public int IdNota
			{
				get
				{
					return this._IdNota;
				}
				set
				{
					if ((this._IdNota != value))
					{
						this._IdNota = value;
					}
				}
			}
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MPRODUTO.ID_PRODUTO]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Produto", Order=7, AutoGenerateField=true, ResourceType=null)]
			public int IdProduto
			{
				get
				{
					return this._IdProduto;
				}
				set
				{
					if ((this._IdProduto != value))
					{
						this._IdProduto = value;
					}
				}
			}
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MNOTA_NFE_LISTA.NF_NUMERO]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Nr. Nota Fiscal Inicial", Order=8, AutoGenerateField=true, ResourceType=null)]
			public System.Nullable<long> NfNumero
			{
				// Returns null when no number was assigned; callers must handle HasValue before
				// using .Value.
				get
				{
					return this._NfNumero;
				}
				set
				{
					// The comparison is lifted over long?. If _NfNumero is null and value is 42,
					// null != 42 is true and 42 is stored. If both are null, the comparison is
					// false, the write is skipped, and the field stays null.
					if ((this._NfNumero != value))
					{
						this._NfNumero = value;
					}
				}
			}
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MNOTA_NFE_LISTA.NF_NUMERO_FINAL]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Nr. Nota Fiscal Final", Order=9, AutoGenerateField=true, ResourceType=null)]
			public System.Nullable<long> NfNumeroFinal
			{
				get
				{
					return this._NfNumeroFinal;
				}
				set
				{
					if ((this._NfNumeroFinal != value))
					{
						this._NfNumeroFinal = value;
					}
				}
			}
			/// <summary>
			/// StringLength(6) limits the series to six characters under validation. A
			/// seven-character value still reaches the field through this setter.
			/// </summary>
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.MNOTA_NFE_LISTA.NF_SERIE]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]			[global::System.ComponentModel.DataAnnotations.StringLength(6)]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Série", Order=10, AutoGenerateField=true, ResourceType=null)]
			public string NfSerie
			{
				get
				{
					return this._NfSerie;
				}
				set
				{
					if ((this._NfSerie != value))
					{
						this._NfSerie = value;
					}
				}
			}
			/// <summary>
			/// This is the last property, at Order 11; any new property needs the next Order value
			/// to appear after it.
			/// </summary>
			[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
			[global::System.Runtime.Serialization.DataMemberAttribute()]			[global::System.Xml.Serialization.XmlAttribute()]			[global::System.ComponentModel.DataAnnotations.StringLength(40)]
			[global::System.ComponentModel.DataAnnotations.Editable(true)]
			[global::System.ComponentModel.DataAnnotations.Display(GroupName="", Description="", Name="Nome Fantasia Apelido", Order=11, AutoGenerateField=true, ResourceType=null)]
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
    }

    /// <summary>
    /// Atributo de segurança para troca de código
    /// </summary>
    public class MidNotaCcUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every update request and reads neither principal nor
        /// authorizationContext. ValidateAuthorization is never consulted here.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de segurança para inclusão de registro
    /// </summary>
    public class MidNotaCcInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every insert request, whatever principal and context are passed,
        /// null included.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de segurança para exclusão de registro
    /// </summary>
    public class MidNotaCcDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every delete request without reading either argument.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de segurança para consulta.
    /// </summary>
    public class MidNotaCcQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every query request without reading either argument.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de segurança aplicado na funcionalidade que fará a atualização do código interno e externo das entidades estendidas
    /// </summary>
    public class MidNotaCcUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// This field is written only by Authorize. A service passed there stays in use for later
        /// IsAuthorized calls on the same instance until Authorize runs again.
        /// </summary>
        private MidNotaCCDSDomainService _domainService;

        /// <summary>
        /// The header source is picked in this order: the stored field first, then a
        /// MidNotaCCDSDomainService obtained from authorizationContext.GetService, then
        /// ServiceHelper.GetHttpHeaders. If the context returns some other type, the as cast yields
        /// null and the check falls back to the HTTP headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) { domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidNotaCCDSDomainService)) as MidNotaCCDSDomainService : null; }
            // The feature name and the final false argument are fixed literals. Only
            // AuthorizationType differs among the four Auto attributes, so renaming the feature
            // means editing all four calls.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaCCDS.MidNotaCc", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Lets code run the update check without a framework-built AuthorizationContext. Called
        /// with no argument, it resets the field to null, and the check falls back to
        /// GetHttpHeaders.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaCCDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing two nulls skips the GetService lookup, so the stored field and the HTTP
            // headers are the only header sources on this path.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de segurança aplicado na funcionalidade que fará a inclusão de novos registros de entidades estendidas
    /// </summary>
    public class MidNotaCcInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, and kept for later IsAuthorized calls on this instance.
        /// </summary>
        private MidNotaCCDSDomainService _domainService;

        /// <summary>
        /// This follows the same three-step header selection as the update attribute, but with
        /// AuthorizationType.Insert.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) { domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidNotaCCDSDomainService)) as MidNotaCCDSDomainService : null; }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaCCDS.MidNotaCc", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// The default null argument clears any service stored by an earlier call before checking.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaCCDSDomainService domainService = null)
        {
            _domainService = domainService;
            // GetService is skipped because the context passed is null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de segurança aplicado na funcionalidade que fará a exclusão de registros das entidades estendidas
    /// </summary>
    public class MidNotaCcDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. It stays null when the framework invokes
        /// IsAuthorized directly.
        /// </summary>
        private MidNotaCCDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) { domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidNotaCCDSDomainService)) as MidNotaCCDSDomainService : null; }
            // Delete checks use the same feature name as the update, insert and query checks. Only
            // the AuthorizationType value distinguishes them.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaCCDS.MidNotaCc", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Stores the argument, overwriting any earlier service, then checks delete authorization
        /// with the resulting headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaCCDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de segurança aplicado na funcionalidade de consulta de entidades estendidas
    /// </summary>
    public class MidNotaCcQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; the framework path leaves it null and relies on the context.
        /// </summary>
        private MidNotaCCDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) { domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidNotaCCDSDomainService)) as MidNotaCCDSDomainService : null; }
            // Query authorization uses AuthorizationType.Query. Like the other Auto attributes, it
            // prefers domain service headers over GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaCCDS.MidNotaCc", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Lets code check query authorization directly, optionally using a specific domain
        /// service's headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidNotaCCDSDomainService domainService = null)
        {
            _domainService = domainService;
            // The field is set before this call, so the stored service is in place by the time
            // IsAuthorized reads it.
            return IsAuthorized(null, null);
        }
    }
}
