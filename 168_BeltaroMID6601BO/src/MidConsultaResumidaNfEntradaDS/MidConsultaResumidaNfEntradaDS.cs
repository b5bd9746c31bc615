/*
 * Holds lookup shapes and authorization rules for a domain service's MidNotaEntrada entity. Three
 * lookup classes carry MID_CADASTRO and TBC_GRUPO_ECONOMICO columns as XML attributes and data
 * members. Each has exactly one [Key] property and FunctionalPoint metadata that maps every
 * property to a FilterDataKey column. Four plain authorization attributes grant their operation
 * without any check. Four Auto attributes instead send an AuthorizationType, the entity's full
 * type name and a set of headers to BeltaroAutorization.ValidateAuthorization. Those headers come
 * from a MidConsultaResumidaNfEntradaDSDomainService when one is given or found in the call's
 * context, and otherwise from ServiceHelper.GetHttpHeaders.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Security.Principal;
using Beltaro.Business.Tools;

using Beltaro.MID6601.EDM;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS;
namespace Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS
{
		/// <summary>
		/// Lookup row for MID_CADASTRO; the Entities entry in FunctionalPoint names IdCadastro,
		/// which matches the one property marked [Key].
		/// </summary>
		[Serializable()]		[DataContract()]		[FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
		public class LookUpCadastroDestinatario 
		{
					/// <summary>
					/// Backing fields start as null for the strings and 0 for IdCadastro until a
					/// serializer or caller sets them.
					/// </summary>
					private string _CnpjCpf;
						private string _CodigoPfj;
						private int _IdCadastro;
						/// <summary>
						/// Nullable, so a missing value stays null instead of turning into 0.
						/// </summary>
						private Nullable<int> _IdCadastroMatrizFk;
						private string _NomeFantasiaApelido;

					
    		
				/// <summary>
				/// XmlAttribute makes XmlSerializer write this value as an attribute of the row
				/// element rather than as a child element; the same holds for every property in
				/// these three classes.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Cnpj Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
				public System.String CnpjCpf {
					get
					{
						 return _CnpjCpf;
					}
					set
					{
						// The setter assigns only when the value differs; no change event is
						// raised either way, so callers see the same result as a plain assignment.
						// Every other property here follows this pattern.
						if (_CnpjCpf != value)
						{
							 _CnpjCpf = value;
						}
					}
				}
				
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Codigo Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
				public System.String CodigoPfj {
					get
					{
						 return _CodigoPfj;
					}
					set
					{
						if (_CodigoPfj != value)
						{
							 _CodigoPfj = value;
						}
					}
				}
				
				/// <summary>
				/// [Key] makes IdCadastro the entity identity for RIA Services; a row that was
				/// never filled in has 0 here, so two such rows share the same key.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Key()]
				[Editable(true)]
    		    [Display(Name = "Id Cadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
				public System.Int32 IdCadastro {
					get
					{
						 return _IdCadastro;
					}
					set
					{
						if (_IdCadastro != value)
						{
							 _IdCadastro = value;
						}
					}
				}
				
				/// <summary>
				/// Display Order runs from 0 to 4 across this class and fixes the order of
				/// generated fields; this nullable column, at Order 3, comes fourth.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
				public Nullable<System.Int32> IdCadastroMatrizFk {
					get
					{
						 return _IdCadastroMatrizFk;
					}
					set
					{
						if (_IdCadastroMatrizFk != value)
						{
							 _IdCadastroMatrizFk = value;
						}
					}
				}
				
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
				public System.String NomeFantasiaApelido {
					get
					{
						 return _NomeFantasiaApelido;
					}
					set
					{
						if (_NomeFantasiaApelido != value)
						{
							 _NomeFantasiaApelido = value;
						}
					}
				}
				
    }

		/// <summary>
		/// Lookup row for TBC_GRUPO_ECONOMICO, holding a description and the IdGpecon key.
		/// </summary>
		[Serializable()]		[DataContract()]		[FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
		public class LookUpTbcGrupoEconomico 
		{
					private string _DescGrupoEconomico;
						private int _IdGpecon;

					
    		
				/// <summary>
				/// [StringLength(60)] makes DataAnnotations validation reject a description longer
				/// than 60 characters: a 61-character value fails, while null passes because
				/// StringLength does not check null.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[StringLength(60)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
				public System.String DescGrupoEconomico {
					get
					{
						 return _DescGrupoEconomico;
					}
					set
					{
						if (_DescGrupoEconomico != value)
						{
							 _DescGrupoEconomico = value;
						}
					}
				}
				
				/// <summary>
				/// The [Key] of this lookup; Display Order 1 places it after the description.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Key()]
				[Editable(true)]
    		    [Display(Name = "Id Gpecon", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
				public System.Int32 IdGpecon {
					get
					{
						 return _IdGpecon;
					}
					set
					{
						if (_IdGpecon != value)
						{
							 _IdGpecon = value;
						}
					}
				}
				
    }

		/// <summary>
		/// Reads the same MID_CADASTRO columns as LookUpCadastroDestinatario under names ending in
		/// Matriz; ClassDescription and DisplayName are empty, and IdCadastroMatriz is the key.
		/// </summary>
		[Serializable()]		[DataContract()]		[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastroMatriz];EdmEntityName[MID_CADASTRO]")]
		public class LookUpMidCadastroDestinatarioMatriz 
		{
					private string _CnpjCpfMatriz;
						private string _CodigoPfjMatriz;
						private string _NomeFantasiaMatriz;
						private int _IdCadastroMatriz;

					
    		
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Cnpj Cpf Matriz", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
				public System.String CnpjCpfMatriz {
					get
					{
						 return _CnpjCpfMatriz;
					}
					set
					{
						if (_CnpjCpfMatriz != value)
						{
							 _CnpjCpfMatriz = value;
						}
					}
				}
				
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Codigo Pfj Matriz", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
				public System.String CodigoPfjMatriz {
					get
					{
						 return _CodigoPfjMatriz;
					}
					set
					{
						if (_CodigoPfjMatriz != value)
						{
							 _CodigoPfjMatriz = value;
						}
					}
				}
				
				/// <summary>
				/// The Display Name is Nome Fantasia Apelido, the same label used in
				/// LookUpCadastroDestinatario, even though the property is NomeFantasiaMatriz.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Editable(true)]
    		    [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
				public System.String NomeFantasiaMatriz {
					get
					{
						 return _NomeFantasiaMatriz;
					}
					set
					{
						if (_NomeFantasiaMatriz != value)
						{
							 _NomeFantasiaMatriz = value;
						}
					}
				}
				
				/// <summary>
				/// FilterDataKey ties this key to MID_CADASTRO.ID_CADASTRO. Display Order 3 puts it
				/// last here, unlike the first class, where the id sits in the middle.
				/// </summary>
				[System.Xml.Serialization.XmlAttribute()]
				[Key()]
				[Editable(true)]
    		    [Display(Name = "Id Cadastro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[DataMember()]
				[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
				public System.Int32 IdCadastroMatriz {
					get
					{
						 return _IdCadastroMatriz;
					}
					set
					{
						if (_IdCadastroMatriz != value)
						{
							 _IdCadastroMatriz = value;
						}
					}
				}
				
    }


			/// <summary>
			/// Returns Allowed for every principal and context, null included, so an update marked
			/// with this attribute is never refused by it. The insert, delete and query versions
			/// below behave the same way.
			/// </summary>
			public class MidNotaEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
			{
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					return AuthorizationResult.Allowed;
				}
			}
    
			public class MidNotaEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute
			{
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					return AuthorizationResult.Allowed;
				}
			}
    
			public class MidNotaEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
			{
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					return AuthorizationResult.Allowed;
				}
			}
    
			/// <summary>
			/// Query version of the same pattern: marking a query with it adds no restriction.
			/// </summary>
			public class MidNotaEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
			{
				protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
				{
					return AuthorizationResult.Allowed;
				}
			}
    
				/// <summary>
				/// Update permission for MidNotaEntrada, checked by BeltaroAutorization. The four
				/// Auto attributes differ only in the AuthorizationType they pass.
				/// </summary>
				public class MidNotaEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
				{
					/// <summary>
					/// Set by Authorize. A service found in a call's context is not kept here: the framework
					/// shares this attribute instance between requests, so each call looks up its own.
					/// </summary>
					private MidConsultaResumidaNfEntradaDSDomainService _domainService;

					protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
					{
						// The service given to Authorize is used when there is one; otherwise it is looked up
						// from this call's context and not kept on the attribute instance, which the framework
						// shares between requests.
						var domainService = _domainService;
						// A service stored by Authorize takes precedence over the context lookup.
						if (domainService == null)
						{
							// When Authorize runs the check, the context is null and GetService is
							// skipped. The as cast yields null if the context returns nothing or
							// returns another type.
							domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfEntradaDSDomainService)) as MidConsultaResumidaNfEntradaDSDomainService;
						}

						// Example: with no stored service and no service in the context,
						// ServiceHelper.GetHttpHeaders() is sent; otherwise the service's Headers
						// are sent. The principal argument is never read.
						return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS.MidNotaEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
					}
					
					#region Custom Method
					
					/// <summary>
					/// Lets code outside the RIA pipeline run the check directly. A null argument
					/// clears the stored service, so the HTTP-header fallback is used.
					/// </summary>
					public AuthorizationResult Authorize(MidConsultaResumidaNfEntradaDSDomainService domainService = null)
					{
						// Written before the check so that IsAuthorized can read it; the value
						// stays on this instance for later checks.
						_domainService = domainService;

						// Calls the protected override directly with a null principal and context,
						// so the result depends only on the stored service or on the HTTP headers.
						return this.IsAuthorized(null, null);
					}
					
					#endregion
				}
    
				/// <summary>
				/// Insert permission for MidNotaEntrada. The service given to Authorize is used when
				/// there is one; otherwise it is looked up from each call's context and not kept on
				/// the attribute instance.
				/// </summary>
				public class MidNotaEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
				{
					/// <summary>
					/// Holds the service from the latest Authorize call; it is null until that
					/// method runs.
					/// </summary>
					private MidConsultaResumidaNfEntradaDSDomainService _domainService;

					protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
					{
						var domainService = _domainService;
						if (domainService == null)
						{
							domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfEntradaDSDomainService)) as MidConsultaResumidaNfEntradaDSDomainService;
						}

						// Uses the same header choice as the update check, but passes
						// AuthorizationType.Insert.
						return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS.MidNotaEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
					}
					
					#region Custom Method
					
					/// <summary>
					/// A null argument clears the stored service, so the HTTP-header fallback is
					/// used.
					/// </summary>
					public AuthorizationResult Authorize(MidConsultaResumidaNfEntradaDSDomainService domainService = null)
					{
						// Every call overwrites the field, so a service from an earlier call is
						// reused only if it is passed again.
						_domainService = domainService;

						// A null context means that either the stored service or the HTTP headers
						// decide the outcome.
						return this.IsAuthorized(null, null);
					}
					
					#endregion
				}
    
				/// <summary>
				/// Delete permission for MidNotaEntrada. The service given to Authorize is used when
				/// there is one; otherwise it is looked up from each call's context and not kept on
				/// the attribute instance.
				/// </summary>
				public class MidNotaEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
				{
					/// <summary>
					/// Filled only by Authorize below; the framework's own calls reach the check
					/// with this still null unless Authorize ran first.
					/// </summary>
					private MidConsultaResumidaNfEntradaDSDomainService _domainService;

					protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
					{
						var domainService = _domainService;
						if (domainService == null)
						{
							domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfEntradaDSDomainService)) as MidConsultaResumidaNfEntradaDSDomainService;
						}

						// Delete check; whatever result ValidateAuthorization gives is returned
						// unchanged.
						return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS.MidNotaEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
					}
					
					#region Custom Method
					
					/// <summary>
					/// A null argument clears the stored service, so the HTTP-header fallback is
					/// used.
					/// </summary>
					public AuthorizationResult Authorize(MidConsultaResumidaNfEntradaDSDomainService domainService = null)
					{
						// Replaces any service kept from a previous call before the delete check
						// runs.
						_domainService = domainService;

						return this.IsAuthorized(null, null);
					}
					
					#endregion
				}
    
				/// <summary>
				/// Query permission for MidNotaEntrada. The service given to Authorize is used when
				/// there is one; otherwise it is looked up from each call's context and not kept on
				/// the attribute instance.
				/// </summary>
				public class MidNotaEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
				{
					private MidConsultaResumidaNfEntradaDSDomainService _domainService;

					protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
					{
						var domainService = _domainService;
						if (domainService == null)
						{
							domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidConsultaResumidaNfEntradaDSDomainService)) as MidConsultaResumidaNfEntradaDSDomainService;
						}

						// Query check; it sends the same entity name string as the update, insert
						// and delete checks.
						return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS.MidNotaEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
					}
					
					#region Custom Method
					
					/// <summary>
					/// A null argument clears the stored service, so the HTTP-header fallback is
					/// used.
					/// </summary>
					public AuthorizationResult Authorize(MidConsultaResumidaNfEntradaDSDomainService domainService = null)
					{
						_domainService = domainService;

						// Hands the query result back to the caller, which must act on it; nothing
						// here throws when the result is a refusal.
						return this.IsAuthorized(null, null);
					}
					
					#endregion
				}
    


}
