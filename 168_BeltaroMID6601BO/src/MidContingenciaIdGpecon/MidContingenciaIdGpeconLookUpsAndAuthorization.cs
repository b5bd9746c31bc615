/*
 * Declares four lookup row types and two sets of authorization attributes for update, insert,
 * delete and query. Each lookup type holds a table key plus display columns, and each property is
 * annotated for WCF data contracts, XML attribute serialization, DataAnnotations length and
 * display metadata, and a FunctionalPoint string that names a TABLE.COLUMN. The plain
 * authorization attributes return Allowed without reading their arguments. The Auto attributes
 * send the operation type, one fixed entity name and a set of headers to
 * BeltaroAutorization.ValidateAuthorization. Those headers come from a
 * MidContingenciaIdGpeconDomainService when one can be found, and from
 * ServiceHelper.GetHttpHeaders otherwise.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Web;


namespace Beltaro.MID6601.BO.MidContingenciaIdGpecon {
	/// <summary>
	/// Lookup row for MID_PFJ. The Entities segment of the class FunctionalPoint pairs the table
	/// with IdMidPfj, which is the property marked [Key] below. DataContract with IsReference =
	/// false serializes each instance by value rather than as a shared reference.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable()]
	[FunctionalPointAttribute("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[MID_PFJ:IdMidPfj];EdmEntityName[MID_PFJ]")]
	public class LookUpMidPfj {

		/// <summary>
		/// StringLength(18) is checked by DataAnnotations validation and caps CodigoPfj at 18
		/// characters. XmlAttribute makes XmlSerializer write the value as an attribute of the row
		/// element, not as a child element. FilterDataKey follows the TABLE.COLUMN pattern and maps
		/// this property to MID_PFJ.CODIGO_PFJ.
		/// </summary>
		[StringLength(18)]
		[DataMember()]
		[Display(Name = "Codigo Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
		public string CodigoPfj
		{
            get
            {
                return _CodigoPfj;
            }
            set
            {
                // The string == operator compares contents, so this guard only skips assigning an
                // equal value. The setter raises no event and does nothing else, so the stored
                // result is the same with or without the check. Every setter in this document
                // follows this pattern.
                if ((_CodigoPfj != value))
                {
                    _CodigoPfj = value;
                }
            }
        }
     
		
		private string _CodigoPfj;
		/// <summary>
		/// Key marks IdMidPfj as the identity of a lookup row. As an int it has no StringLength,
		/// and an unset value reads as 0. Display Order 1 places it after CodigoPfj, which has
		/// Order 0, so it is not the first column.
		/// </summary>
		[DataMember()]
		[Key()]
		[Display(Name = "Id Mid Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
		public int IdMidPfj
		{
            get
            {
                return _IdMidPfj;
            }
            set
            {
                if ((_IdMidPfj != value))
                {
                    _IdMidPfj = value;
                }
            }
        }
     
		
		private int _IdMidPfj;
		/// <summary>
		/// The limits differ per column: 40 for NomeFantasiaApelido, 120 for
		/// RazaoSocialNomeCompleto and 20 for CnpjCpf. Each limit applies only to its own property.
		/// </summary>
		[StringLength(40)]
		[DataMember()]
		[Display(Name = "Nome Fantasia Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelido
		{
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                if ((_NomeFantasiaApelido != value))
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }
     
		
		private string _NomeFantasiaApelido;
		[StringLength(120)]
		[DataMember()]
		[Display(Name = "Razao Social Nome Completo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompleto
		{
            get
            {
                return _RazaoSocialNomeCompleto;
            }
            set
            {
                if ((_RazaoSocialNomeCompleto != value))
                {
                    _RazaoSocialNomeCompleto = value;
                }
            }
        }
     
		
		private string _RazaoSocialNomeCompleto;
		[StringLength(20)]
		[DataMember()]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
		public string CnpjCpf
		{
            get
            {
                return _CnpjCpf;
            }
            set
            {
                if ((_CnpjCpf != value))
                {
                    _CnpjCpf = value;
                }
            }
        }
     
		
		private string _CnpjCpf;
	}

	/// <summary>
	/// Lookup row for TBC_GRUPO_ECONOMICO. It holds a description and its key IdGpecon, and the
	/// class Entities segment names that key.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable()]
	[FunctionalPointAttribute("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico {

		/// <summary>
		/// DescGrupoEconomico is limited to 60 characters and has Display Order 0, so it comes
		/// before the key column.
		/// </summary>
		[StringLength(60)]
		[DataMember()]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		public string DescGrupoEconomico
		{
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if ((_DescGrupoEconomico != value))
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
     
		
		private string _DescGrupoEconomico;
		/// <summary>
		/// IdGpecon is the [Key] of this lookup and maps to TBC_GRUPO_ECONOMICO.ID_GPECON.
		/// </summary>
		[DataMember()]
		[Key()]
		[Display(Name = "Id Gpecon", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon
		{
            get
            {
                return _IdGpecon;
            }
            set
            {
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
     
		
		private int _IdGpecon;
	}

	/// <summary>
	/// Lookup row for GEO_UNIDADE_FEDERACAO. Unlike the other three lookups, its class
	/// FunctionalPoint has only EdmEntityName and no Entities segment.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable()]
	[FunctionalPointAttribute("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
	public class LookUpGeoUnidadeFederacao {

		/// <summary>
		/// IdUf is a short, not an int, so the key only holds values from -32768 to 32767. It has
		/// Display Order 0, so here the key column comes first.
		/// </summary>
		[DataMember()]
		[Key()]
		[Display(Name = "Id Uf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
		public short IdUf
		{
            get
            {
                return _IdUf;
            }
            set
            {
                if ((_IdUf != value))
                {
                    _IdUf = value;
                }
            }
        }
     
		
		private short _IdUf;
		/// <summary>
		/// SiglaUf is limited to 10 characters.
		/// </summary>
		[StringLength(10)]
		[DataMember()]
		[Display(Name = "Sigla Uf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		public string SiglaUf
		{
            get
            {
                return _SiglaUf;
            }
            set
            {
                if ((_SiglaUf != value))
                {
                    _SiglaUf = value;
                }
            }
        }
     
		
		private string _SiglaUf;
	}

	/// <summary>
	/// Lookup row for MID_PRODUTO. DescrProduto is limited to 90 characters, and IdProduto is the
	/// key named in the class Entities segment.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable()]
	[FunctionalPointAttribute("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
	public class LookUpMidProduto {

		[StringLength(90)]
		[DataMember()]
		[Display(Name = "Descr Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		public string DescrProduto
		{
            get
            {
                return _DescrProduto;
            }
            set
            {
                if ((_DescrProduto != value))
                {
                    _DescrProduto = value;
                }
            }
        }
     
		
		private string _DescrProduto;
		[DataMember()]
		[Key()]
		[Display(Name = "Id Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		public int IdProduto
		{
            get
            {
                return _IdProduto;
            }
            set
            {
                if ((_IdProduto != value))
                {
                    _IdProduto = value;
                }
            }
        }
     
		
		private int _IdProduto;
	}

/// <summary>
/// Plain update attribute. IsAuthorized ignores the principal and the context and returns
/// AuthorizationResult.Allowed on every call.
/// </summary>
public class MidContingenciaIdGpeconUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

/// <summary>
/// Plain insert attribute. Like the update one, it returns Allowed without reading either argument.
/// </summary>
public class MidContingenciaIdGpeconInsertCustomAuthorizationAttribute : AuthorizationAttribute
	    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

/// <summary>
/// Plain delete attribute. It returns Allowed unconditionally.
/// </summary>
public class MidContingenciaIdGpeconDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

/// <summary>
/// Plain query attribute. It returns Allowed unconditionally.
/// </summary>
public class MidContingenciaIdGpeconQueryCustomAuthorizationAttribute : AuthorizationAttribute
	    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


 /**************************************************** CUSTOM AUTHORIZATION ATTRIBUTE ****************************************************/
 public class MidContingenciaIdGpeconUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service set by Authorize. The field stays set on this instance after Authorize
        /// returns, so a later IsAuthorized call on the same instance uses it and skips the context
        /// lookup.
        /// </summary>
        private MidContingenciaIdGpeconDomainService _domainService;
        /// <summary>
        /// The principal argument is never read. The result depends only on
        /// AuthorizationType.Update, the fixed entity name string and the headers that are chosen.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // When no service is stored, the service is requested from the authorization
                // context. The as cast gives null if the returned object is not a
                // MidContingenciaIdGpeconDomainService, and a null context also gives null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaIdGpeconDomainService)) as MidContingenciaIdGpeconDomainService;
            }
            // Headers are chosen here. Example: Authorize() called without an argument stores
            // null, IsAuthorized gets a null context, domainService stays null, and the headers
            // come from ServiceHelper.GetHttpHeaders(). If a service was found, its Headers
            // property is used instead. The final false argument is passed as it is.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidContingenciaIdGpecon.MidContingenciaIdGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Public entry point for calling the check directly, outside the attribute pipeline. The
        /// service is stored before the check because IsAuthorized reads it only from the field.
        /// </summary>
        public AuthorizationResult Authorize(MidContingenciaIdGpeconDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the only service that can be used is the one just
            // stored. Without it the check falls back to ServiceHelper headers.
            return IsAuthorized(null, null);
        }
    }


    /**************************************************** CUSTOM AUTHORIZATION ATTRIBUTE ****************************************************/
    public class MidContingenciaIdGpeconInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for the insert check. It persists between calls in the same way as the
        /// update attribute's field.
        /// </summary>
        private MidContingenciaIdGpeconDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaIdGpeconDomainService)) as MidContingenciaIdGpeconDomainService;
            }
            // Same flow as the update attribute, with only AuthorizationType.Insert different. The
            // entity name string is identical in all four Auto attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidContingenciaIdGpecon.MidContingenciaIdGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service, which may be null, and then runs the insert check with a null
        /// principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(MidContingenciaIdGpeconDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /**************************************************** CUSTOM AUTHORIZATION ATTRIBUTE ****************************************************/
    public class MidContingenciaIdGpeconDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for the delete check.
        /// </summary>
        private MidContingenciaIdGpeconDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaIdGpeconDomainService)) as MidContingenciaIdGpeconDomainService;
            }
            // Same header selection as the other Auto attributes, sent with
            // AuthorizationType.Delete.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidContingenciaIdGpecon.MidContingenciaIdGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct delete check. Passing no service makes the check use
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(MidContingenciaIdGpeconDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /**************************************************** CUSTOM AUTHORIZATION ATTRIBUTE ****************************************************/
    public class MidContingenciaIdGpeconQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for the query check.
        /// </summary>
        private MidContingenciaIdGpeconDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidContingenciaIdGpeconDomainService)) as MidContingenciaIdGpeconDomainService;
            }
            // Same header selection as the other Auto attributes, sent with
            // AuthorizationType.Query.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidContingenciaIdGpecon.MidContingenciaIdGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct query check. The stored service also applies to later framework calls on this
        /// instance.
        /// </summary>
        public AuthorizationResult Authorize(MidContingenciaIdGpeconDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
