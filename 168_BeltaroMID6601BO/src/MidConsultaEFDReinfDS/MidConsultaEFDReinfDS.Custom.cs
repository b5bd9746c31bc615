/*
 * Describes a lookup row for MID_CADASTRO records and a set of authorization attributes for the
 * MidEfdReinf operations. LookUpMidCadastro holds four values with serialization, display and
 * length metadata, and has no logic beyond setters that skip equal values. The plain
 * CustomAuthorization attributes return Allowed without looking at their inputs. Each
 * CustomAuthorizationAuto attribute first finds a MidConsultaEFDReinfDSDomainService, either one
 * stored by Authorize or one taken from the authorization context. It then passes that service's
 * headers, or the current HTTP headers when no service is found, to
 * BeltaroAutorization.ValidateAuthorization with a fixed operation type and entity name.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Runtime.Serialization;
using BelneVo.Library;
using Beltaro.Business.Tools;
using Beltaro.TCS0101.BO;

namespace Beltaro.MID6601.BO.MidConsultaEFDReinfDS
{
	/// <summary>
	/// Plain data holder: the FunctionalPoint metadata ties it to the MID_CADASTRO entity with
	/// IdMidPfj as its entity key, and every property maps to a CADASTRO column through its
	/// FilterDataKey.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdMidPfj]" + 
																				   ";EdmEntityName[MID_CADASTRO]")]
	public class LookUpMidCadastro
	{
		/// <summary>
		/// Backing fields start as null, or 0 for _IdMidPfj, until a setter or a deserializer
		/// assigns them.
		/// </summary>
		private string _CnpjCpf;
		private string _CodigoPfj;
		private Int32 _IdMidPfj;
		private string _RazaoSocialNomeCompleto;
		/// <summary>
		/// StringLength(18) is only metadata for validators and UI; the setter itself stores
		/// strings of any length, and null as well.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name="CNPJ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(18)]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember()]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
				// The inequality guard only skips writing an equal value, since nothing here
				// raises change notifications; removing it would not change behaviour.
				if ((this._CnpjCpf != value))
				{
					this._CnpjCpf = value;
				}
			}
		}
		/// <summary>
		/// Same shape as CnpjCpf, with the same 18-character limit, and Order 1 places it second in
		/// generated displays.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Codigo Pfj", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.StringLength(18)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		[DataMember()]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			set
			{
				if ((this._CodigoPfj != value))
				{
					this._CodigoPfj = value;
				}
			}
		}
		/// <summary>
		/// Key() marks this as the identity of a lookup row, so two rows with the same IdMidPfj
		/// count as the same entity to key-aware consumers; an unassigned row has key 0.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Mid Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.ID_MID_PFJ]")]
		[System.ComponentModel.DataAnnotations.Key()]
		[DataMember()]
		public Int32 IdMidPfj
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
		/// The only property with a 120-character limit; its setter behaves like the others.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Razão Social Nome Completo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.StringLength(120)]
		[System.Xml.Serialization.XmlAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
		[DataMember()]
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

namespace Beltaro.MID6601.BO.MidConsultaEFDReinfDS
{
	/// <summary>
	/// Returns Allowed for every principal and context, so applying it adds no restriction to
	/// Update; the Insert, Delete and Query variants below behave the same way.
	/// </summary>
	public class MidEfdReinfUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
			
			protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
			{
					return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
			
	}
	
	public class MidEfdReinfInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
			
			protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
			{
					return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
			
	}
	
	public class MidEfdReinfDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
			
			protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
			{
					return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
			
	}
	
	public class MidEfdReinfQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
			
			protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
			{
					return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
			
	}
	
	/// <summary>
	/// Update variant; the Insert, Delete and Query Auto attributes below differ only in the
	/// AuthorizationType they pass.
	/// </summary>
	public class MidEfdReinfUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{

		/// <summary>
		/// Set by Authorize and kept on the attribute instance, so later IsAuthorized calls on the
		/// same instance go on using it until Authorize is called again.
		/// </summary>
		private MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService _domainService;
		
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{   
			// A service stored by Authorize wins; the context is only consulted when none was
			// stored.
			var domainService = _domainService;
			if((object) domainService == null)
			{
				// With a null context, or one that yields no service of this exact type (the "as"
				// cast gives null), domainService stays null.
				domainService = (object) authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService)) as MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService;
			}
			// When no service was found, the current request's HTTP headers are used instead of
			// the service's Headers; the final false is passed unchanged to the validator.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidConsultaEFDReinfDS.MidEfdReinf", (object) domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		/// <summary>
		/// Gives the check a way to run without framework inputs: with null principal and context,
		/// the headers come only from the given service or the HTTP request. Calling it with no
		/// argument clears any service stored earlier.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize (MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService domainService = null) 
		{
			_domainService = domainService;
			// principal is never read by IsAuthorized, so passing null here loses nothing.
			return IsAuthorized(null, null);
		}
	}
	
	public class MidEfdReinfInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{

		private MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService _domainService;
		
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{   
			var domainService = _domainService;
			if((object) domainService == null)
			{
				domainService = (object) authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService)) as MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService;
			}
			// Same lookup as the Update variant, but it checks AuthorizationType.Insert for the
			// same entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidConsultaEFDReinfDS.MidEfdReinf", (object) domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize (MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService domainService = null) 
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class MidEfdReinfDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{

		private MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService _domainService;
		
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{   
			var domainService = _domainService;
			if((object) domainService == null)
			{
				domainService = (object) authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService)) as MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService;
			}
			// Checks AuthorizationType.Delete; the header choice follows the same rules as above.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidConsultaEFDReinfDS.MidEfdReinf", (object) domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize (MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService domainService = null) 
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class MidEfdReinfQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{

		private MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService _domainService;
		
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{   
			var domainService = _domainService;
			if((object) domainService == null)
			{
				domainService = (object) authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService)) as MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService;
			}
			// Checks AuthorizationType.Query; the header choice follows the same rules as above.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidConsultaEFDReinfDS.MidEfdReinf", (object) domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize (MidConsultaEFDReinfDS.MidConsultaEFDReinfDSDomainService domainService = null) 
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
