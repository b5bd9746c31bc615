/*
 * Defines three serializable lookup records and two sets of authorization attributes for MidParam
 * operations. On the records, the attributes carry data-contract, display, key, length and
 * XML-attribute metadata, while the setters only store the value. The first attribute set returns
 * Allowed for every principal and context. The Auto set finds headers in this order: a domain
 * service passed to Authorize, then one from the AuthorizationContext, then
 * ServiceHelper.GetHttpHeaders. It passes those headers, with an operation type and the fixed name
 * "Beltaro.MID6601.BO.MidParamDS.MidParam", to BeltaroAutorization.ValidateAuthorization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidParamDS
{
	#region LookUps

	#region "LookUp GEO UNIDADE FEDERACAO"
	/// <summary>
	/// IsReference false makes DataContractSerializer write these records by value without
	/// preserving object identity; IdUf is the only Key member, so it alone identifies a record.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
	public class LookUpGeoUnidadeFederacao
	{
		
		/// <summary>
		/// StringLength(60) is only checked when data-annotation validation runs, because the
		/// setter accepts strings of any length; XmlAttribute makes XmlSerializer write the value
		/// as an attribute rather than an element.
		/// </summary>
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Desc Uf", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
		[System.Xml.Serialization.XmlAttribute()]
		public string DescUf
		{
		    get
            {				
				return _DescUf;
		    }
		    set
            {
				// The inequality guard only skips a redundant assignment and raises no change
				// notification, so the property behaves like a plain field; string != compares by
				// content.
				if (_DescUf != value)
				{
				    _DescUf = value;
				}
			}

		}
		private string _DescUf;
		
		/// <summary>
		/// Being a non-nullable short, IdPais reads 0 when never set, so an unset value cannot be
		/// told apart from an explicit 0.
		/// </summary>
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Id Pais", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_PAIS]")]
		[System.Xml.Serialization.XmlAttribute()]
		public short IdPais
		{
		    get
            {				
				return _IdPais;
		    }
		    set
            {
				if (_IdPais != value)
				{
				    _IdPais = value;
				}
			}

		}
		private short _IdPais;
		
		/// <summary>
		/// Nullable so that a record whose key was never assigned reads null instead of 0.
		/// </summary>
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[System.Xml.Serialization.XmlAttribute()]
		public short? IdUf
		{
		    get
            {				
				return _IdUf;
		    }
		    set
            {
				// The lifted comparison treats null and null as equal, but null and 5 as
				// different, so assigning null over 5 does store null.
				if (_IdUf != value)
				{
				    _IdUf = value;
				}
			}

		}
		private short? _IdUf;
		
		[DataMember()]
		[Editable(true)]
		[Display(Name = "UF", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
		[StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[System.Xml.Serialization.XmlAttribute()]
		public string SiglaUf
		{
		    get
            {				
				return _SiglaUf;
		    }
		    set
            {
				if (_SiglaUf != value)
				{
				    _SiglaUf = value;
				}
			}

		}
		private string _SiglaUf;

	}
	#endregion

	#region "LookUp MID_PRODUTO"
	/// <summary>
	/// Lookup record for MID_PRODUTO, with IdProduto as its single Key member and a 90-character
	/// description.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Look Up MID_PRODUTO];Height[0];Width[0];EdmEntityName[MID_PRODUTO]")]
	public class LookUpMidProduto
	{
		
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Descr Produto", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[StringLength(90)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		[System.Xml.Serialization.XmlAttribute()]
		public string DescrProduto
		{
		    get
            {				
				return _DescrProduto;
		    }
		    set
            {
				if (_DescrProduto != value)
				{
				    _DescrProduto = value;
				}
			}

		}
		private string _DescrProduto;
		
		/// <summary>
		/// int? lets the key stay null until it is assigned.
		/// </summary>
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Id Produto", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		[System.Xml.Serialization.XmlAttribute()]
		public int? IdProduto
		{
		    get
            {				
				return _IdProduto;
		    }
		    set
            {
				if (_IdProduto != value)
				{
				    _IdProduto = value;
				}
			}

		}
		private int? _IdProduto;

	}
	#endregion

	#region "LookUp MID_SOLUCAO"
	/// <summary>
	/// Both IdSolucao and Solucao carry Key, so a record's identity is the pair of the two values,
	/// not either one alone.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_SOLUCAO];DisplayName[Look Up MID_SOLUCAO];Height[0];Width[0];EdmEntityName[MID_SOLUCAO]")]
	public class LookUpMidSolucao
	{
		
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Solução", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SOLUCAO.ID_SOLUCAO]")]
		[System.Xml.Serialization.XmlAttribute()]
		public byte? IdSolucao
		{
		    // Holds 0 to 255, or null when unset.
		    get
            {				
				return _IdSolucao;
		    }
		    set
            {
				if (_IdSolucao != value)
				{
				    _IdSolucao = value;
				}
			}

		}
		private byte? _IdSolucao;
		
		/// <summary>
		/// Second part of the composite key; StringLength(100) applies only under validation.
		/// </summary>
		[DataMember()]
		[Editable(true)]
		[Display(Name = "Nome Solucao", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[Key()]
		[StringLength(100)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SOLUCAO.SOLUCAO]")]
		[System.Xml.Serialization.XmlAttribute()]
		public string Solucao
		{
		    get
            {				
				return _Solucao;
		    }
		    set
            {
				if (_Solucao != value)
				{
				    _Solucao = value;
				}
			}

		}
		private string _Solucao;

	}
	#endregion


	#endregion

	#region Custom Authorization Methods

	#region MidParam Update CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants access whatever the principal or context, including when both are null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
    }
	
	#endregion

	#region MidParam Insert CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every insert request without reading the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
	#endregion

	#region MidParam Delete CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every delete request without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
	#endregion

	#region MidParam Query CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every query request without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
    }
	
	#endregion

	#endregion

	#region Auto Custom Authorization Methods

	#region MidParam Update CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set only by Authorize and never cleared, so it stays on this attribute instance and
		/// later IsAuthorized calls on the same instance use it before any context lookup.
		/// </summary>
		private MidParamDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			// A stored service takes priority; only when none was stored is the context consulted.
			if (domainService == null)
            {
				// Through Authorize the context is null, so this yields null; through the
				// framework, the `as` cast yields null if the provider returns no
				// MidParamDSDomainService.
				domainService = authorizationContext is null ? null : authorizationContext.GetService(typeof(MidParamDSDomainService)) as MidParamDSDomainService;
			}

			// With a resolved service, its Headers are used; otherwise headers come from
			// ServiceHelper.GetHttpHeaders. The operation type and entity name select what
			// ValidateAuthorization checks.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidParamDS.MidParam", domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
		
		/// <summary>
		/// Validate access
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(MidParamDSDomainService domainService = null)
        {
			// Calling Authorize() with no argument stores null, clearing any service kept from an
			// earlier call.
			_domainService = domainService;
            // Null principal and context mean the result depends only on the service just stored
            // or on the current HTTP headers.
            return IsAuthorized(null, null);
        }
    }
	
	#endregion

	#region MidParam Insert CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Stored by Authorize and kept across calls, like the update variant.
		/// </summary>
		private MidParamDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
            {
				// Resolves the service from the context only when Authorize stored none.
				domainService = authorizationContext is null ? null : authorizationContext.GetService(typeof(MidParamDSDomainService)) as MidParamDSDomainService;
			}

			// Same header fallback as the update attribute, but validated as an Insert.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidParamDS.MidParam", domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
		
		/// <summary>
		/// Validate access
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(MidParamDSDomainService domainService = null)
        {
			// Replaces any previously stored service, including with null.
			_domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	
	#endregion

	#region MidParam Delete CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Kept after Authorize returns and checked first on later calls.
		/// </summary>
		private MidParamDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
            {
				domainService = authorizationContext is null ? null : authorizationContext.GetService(typeof(MidParamDSDomainService)) as MidParamDSDomainService;
			}

			// Headers come from the resolved service, or from ServiceHelper.GetHttpHeaders when
			// none resolves; validated as a Delete.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidParamDS.MidParam", domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
		
		/// <summary>
		/// Validate access
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(MidParamDSDomainService domainService = null)
        {
			// Storing before IsAuthorized runs is what lets the given service override the context
			// lookup.
			_domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	
	#endregion

	#region MidParam Query CustomAuthorization

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidParamQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize and reused by later IsAuthorized calls on this instance.
		/// </summary>
		private MidParamDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
            {
				domainService = authorizationContext is null ? null : authorizationContext.GetService(typeof(MidParamDSDomainService)) as MidParamDSDomainService;
			}

			// Validated as a Query against the same fixed entity name, with the same header
			// fallback.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidParamDS.MidParam", domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
		
		/// <summary>
		/// Validate access
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(MidParamDSDomainService domainService = null)
        {
			_domainService = domainService;
            // Null principal and context leave the stored service or the HTTP headers as the only
            // source of headers.
            return IsAuthorized(null, null);
        }
    }
	
	#endregion

	#endregion
}
