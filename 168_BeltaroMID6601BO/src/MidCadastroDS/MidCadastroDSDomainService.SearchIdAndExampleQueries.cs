using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Data.Objects;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Data.Common;
using System.Transactions;
using System.Runtime.Serialization.Json;
using System.Security.Principal;
using System.Runtime.Remoting.Messaging;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices;

namespace Beltaro.MID6601.BO.MidCadastroDS {
[MidCadastroDSDomainServiceCustomAuthorization]
[DomainIdentifier("ProcessorOverviewMidCadastroDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
[EnableClientAccess()]
public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext{

/// <summary>Query method signature that need be implemented.</summary>
/// <remarks>
/// 	Definition:		
///			<para><b>Description</b> Projeção dos campos pertinentes aos Cadastros de produtos no ERP para envio de documentos eletrônicos</para>
///		    <para><b>Domain service method</b> GetMidCadastroProdutoNoAssociations</para>
///		    <para><b>Query filters</b> none<br></br></para>
///		    <para><b>Default sort</b> none<br></br></para>
/// </remarks>
[Query(HasSideEffects = true)]
[MidCadastroProdutoQueryCustomAuthorizationAuto]
[MidCadastroProdutoQueryCustomAuthorization]
public IQueryable<MidCadastroProduto> GetMidCadastroProdutoNoAssociations() {
	// The authorization check runs once per service instance; when IsSecure is already true (set
	// here or passed in by a calling service), the check is skipped entirely.
	if (this.IsSecure == false) {
		// When the current operation is this query itself or its Json twin, the method-level
		// authorization attributes have already been applied by the framework, so no check is
		// repeated here.
		if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
			&& ",GetMidCadastroProdutoNoAssociations,GetJsonMidCadastroProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
		} else {
			// Any other entry point, such as a call from another method or service, gets the
			// explicit check, so the query cannot be reached without authorization through an
			// indirect path.
			var auth6 = (new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			if (auth6 != AuthorizationResult.Allowed) { throw new DomainException(auth6.ErrorMessage); }
			// Marks the instance as checked, so later queries on the same instance and the inner
			// service created below skip the check.
			this.IsSecure = true;
		}
	}
		// The inner service shares this service's EDM context and headers, and inherits IsSecure
		// so it does not repeat the authorization just passed.
		MidCadastroProdutoDSDomainService dsMidCadastroProdutoDSDomainService1 = new MidCadastroProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
	// The projection is deferred; nothing runs against the database until the caller enumerates
	// the result, so composed filters and paging are translated into the same query.
	var result = from MidCadastroProduto_Rep1 in dsMidCadastroProdutoDSDomainService1.GetMidCadastroProdutoNoAssociations() 
				select new MidCadastroProduto { 
					// Only the listed scalar fields are copied into new instances; navigation
					// properties stay unset, which matches the NoAssociations contract.
					CodigoPfj = MidCadastroProduto_Rep1.CodigoPfj,
					DataFinalUtilizacao = MidCadastroProduto_Rep1.DataFinalUtilizacao,
					DataInicioUtlizacao = MidCadastroProduto_Rep1.DataInicioUtlizacao,
					DescrProduto = MidCadastroProduto_Rep1.DescrProduto,
					IdCadastro = MidCadastroProduto_Rep1.IdCadastro,
					IdCadastroProduto = MidCadastroProduto_Rep1.IdCadastroProduto,
					IdGpeconFk = MidCadastroProduto_Rep1.IdGpeconFk,
					IdProduto = MidCadastroProduto_Rep1.IdProduto,
					Inativo = MidCadastroProduto_Rep1.Inativo,
					IndicaAutorizaSincrono = MidCadastroProduto_Rep1.IndicaAutorizaSincrono,
					IndicaContingenciaAuto = MidCadastroProduto_Rep1.IndicaContingenciaAuto,
					LxAmbiente = MidCadastroProduto_Rep1.LxAmbiente,
					LxSituacaoServico = MidCadastroProduto_Rep1.LxSituacaoServico,
					NomeFantasiaApelido = MidCadastroProduto_Rep1.NomeFantasiaApelido,
					ProdutoInativo = MidCadastroProduto_Rep1.ProdutoInativo,
					TempoGuarda = MidCadastroProduto_Rep1.TempoGuarda};
	return result;
} 

/// <summary>Query method signature that need be implemented.</summary>
/// <remarks>
/// 	Definition:		
///			<para><b>Description</b> Projeção dos campos pertinentes aos Cadastros de Certificados no ERP para envio de documentos eletrônicos</para>
///		    <para><b>Domain service method</b> GetJsonMidCadastroCertificadoNoAssociations</para>
///		    <para><b>Query filters</b> none<br></br></para>
///		    <para><b>Default sort</b> none<br></br></para>
/// </remarks>
[Query(HasSideEffects = false)]
[MidCadastroCertificadoQueryCustomAuthorizationAuto]
[MidCadastroCertificadoQueryCustomAuthorization]
public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoNoAssociations() {
	// Delegates to the non-Json query; the name check there lists both names, so a call arriving
	// through this operation is not authorized a second time.
	return this.GetMidCadastroCertificadoNoAssociations();
} 

/// <summary>Query method signature that need be implemented.</summary>
/// <remarks>
/// 	Definition:		
///			<para><b>Description</b> Projeção dos campos pertinentes aos Cadastros de Certificados no ERP para envio de documentos eletrônicos</para>
///		    <para><b>Domain service method</b> GetMidCadastroCertificadoNoAssociations</para>
///		    <para><b>Query filters</b> none<br></br></para>
///		    <para><b>Default sort</b> none<br></br></para>
/// </remarks>
[Query(HasSideEffects = true)]
[MidCadastroCertificadoQueryCustomAuthorizationAuto]
[MidCadastroCertificadoQueryCustomAuthorization]
public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoNoAssociations() {
	// Same once-per-instance authorization pattern as the product query; IsSecure true skips it.
	if (this.IsSecure == false) {
		if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
			&& ",GetMidCadastroCertificadoNoAssociations,GetJsonMidCadastroCertificadoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
		} else {
			// Reached only when the current operation is neither certificate query name, or when
			// there is no service or authorization context.
			var auth6 = (new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			if (auth6 != AuthorizationResult.Allowed) { throw new DomainException(auth6.ErrorMessage); }
			this.IsSecure = true;
		}
	}
		// The inner service shares the context and headers and inherits the IsSecure state.
		MidCadastroCertificadoDSDomainService dsMidCadastroCertificadoDSDomainService1 = new MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
	var result = from MidCadastroCertificado_Rep1 in dsMidCadastroCertificadoDSDomainService1.GetMidCadastroCertificadoNoAssociations() 
				select new MidCadastroCertificado { 
					// Only scalar certificate fields are projected; the query stays deferred until
					// enumerated.
					DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
					DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
					IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
					IdCadastroCertificado = MidCadastroCertificado_Rep1.IdCadastroCertificado,
					IdCadastroMatrizFk = MidCadastroCertificado_Rep1.IdCadastroMatrizFk,
					IdCertificado = MidCadastroCertificado_Rep1.IdCertificado,
					Inativo = MidCadastroCertificado_Rep1.Inativo,
					kpiStatus = MidCadastroCertificado_Rep1.kpiStatus,
					NrSerie = MidCadastroCertificado_Rep1.NrSerie};
	return result;
} 

/// <summary>Query method signature that need be implemented.</summary>
/// <remarks>
/// 	Definition:		
///			<para><b>Description</b>Responsável por fazer as validações dos tokens dos documentos eletrônicos Brasileiros e seus tokens de GOVERNO do ERP</para>
///		    <para><b>Domain service method</b> GetJsonMidTokenCadastroNoAssociations</para>
///		    <para><b>Query filters</b> none<br></br></para>
///		    <para><b>Default sort</b> none<br></br></para>
/// </remarks>
[Query(HasSideEffects = false)]
[MidTokenCadastroQueryCustomAuthorizationAuto]
[MidTokenCadastroQueryCustomAuthorization]
public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastroNoAssociations() {
	// Delegates to the non-Json query; the name list there covers this operation too.
	return this.GetMidTokenCadastroNoAssociations();
} 

/// <summary>Query method signature that need be implemented.</summary>
/// <remarks>
/// 	Definition:		
///			<para><b>Description</b>Responsável por fazer as validações dos tokens dos documentos eletrônicos Brasileiros e seus tokens de GOVERNO do ERP</para>
///		    <para><b>Domain service method</b> GetMidTokenCadastroNoAssociations</para>
///		    <para><b>Query filters</b> none<br></br></para>
///		    <para><b>Default sort</b> none<br></br></para>
/// </remarks>
[Query(HasSideEffects = true)]
[MidTokenCadastroQueryCustomAuthorizationAuto]
[MidTokenCadastroQueryCustomAuthorization]
public IQueryable<MidTokenCadastro> GetMidTokenCadastroNoAssociations() {
	// Same once-per-instance authorization pattern; a caller that already set IsSecure bypasses
	// it.
	if (this.IsSecure == false) {
		if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
			&& ",GetMidTokenCadastroNoAssociations,GetJsonMidTokenCadastroNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
		} else {
			// Runs for indirect calls or when the service or authorization context is missing.
			var auth6 = (new MidTokenCadastroQueryCustomAuthorizationAutoAttribute()).Authorize(this);
			if (auth6 != AuthorizationResult.Allowed) { throw new DomainException(auth6.ErrorMessage); }
			this.IsSecure = true;
		}
	}
		// The inner token service shares the EDM context and headers and inherits IsSecure.
		MidTokenCadastroDSDomainService dsMidTokenCadastroDSDomainService1 = new MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
	var result = from MidTokenCadastro_Rep1 in dsMidTokenCadastroDSDomainService1.GetMidTokenCadastroNoAssociations() 
				select new MidTokenCadastro { 
					// Projects scalar token fields only, including the Token value itself; the
					// query stays deferred.
					DataValidade = MidTokenCadastro_Rep1.DataValidade,
					IdCadastro = MidTokenCadastro_Rep1.IdCadastro,
					IdToken = MidTokenCadastro_Rep1.IdToken,
					IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov,
					Inativo = MidTokenCadastro_Rep1.Inativo,
					KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken,
					Token = MidTokenCadastro_Rep1.Token};
	return result;
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Invoke(HasSideEffects = true)]
public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
	// Stores the search definition in the web cache keyed by the Guid text, with 8 passed as the
	// lifetime value; the ById queries below read it back with the same key.
	WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Invoke(HasSideEffects = true)]
public void RemoveEntitySearchId(Guid entitySearchId) {
	// Removes the cached search definition stored by AddEntitySearchId under the same Guid text.
	WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IQueryable<MidCadastro> GetMidCadastroByEntitySearchId(Guid entitySearchId) {
			// If the entry is missing, expired or not a string, the "as" cast yields null and null
			// is passed on as the search definition.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidCadastroByEntitySearch(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchId(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidCadastroProdutoByEntitySearch(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchId(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidCadastroCertificadoByEntitySearch(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchId(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidTokenCadastroByEntitySearch(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IQueryable<MidCadastro> GetMidCadastroByEntitySearchIdNoAssociations(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidCadastroByEntitySearchNoAssociations(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidCadastroProdutoByEntitySearchNoAssociations(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidCadastroCertificadoByEntitySearchNoAssociations(searchDefinition);
} 

/// <summary>Custom method signature that need be implemented.</summary>
[Query(HasSideEffects = true)]
public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchIdNoAssociations(Guid entitySearchId) {
			// Same cache lookup; a missing or non-string entry gives null.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetMidTokenCadastroByEntitySearchNoAssociations(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidCadastro> GetMidCadastroByExample(MidCadastro entity) {
			// Turns the example entity into search criteria, then serializes them to the same
			// string form the cached ById path uses, so both paths share one search method.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidCadastroByEntitySearch(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExample(MidCadastroProduto entity) {
			// Builds criteria from the example entity and serializes them to the shared
			// search-definition string.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidCadastroProdutoByEntitySearch(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExample(MidCadastroCertificado entity) {
			// Builds criteria from the example entity and serializes them to the shared
			// search-definition string.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidCadastroCertificadoByEntitySearch(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByExample(MidTokenCadastro entity) {
			// Builds criteria from the example entity and serializes them to the shared
			// search-definition string.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidTokenCadastroByEntitySearch(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidCadastro> GetMidCadastroByExampleNoAssociations(MidCadastro entity) {
			// Same example-to-definition conversion, routed to the NoAssociations search.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidCadastroByEntitySearchNoAssociations(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExampleNoAssociations(MidCadastroProduto entity) {
			// Same example-to-definition conversion, routed to the NoAssociations search.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidCadastroProdutoByEntitySearchNoAssociations(searchDefinition);
} 

/// <summary>Search method signature that need be implemented.</summary>
[Ignore()]
public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExampleNoAssociations(MidCadastroCertificado entity) {
			// Same example-to-definition conversion, routed to the NoAssociations search.
			var entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
			return GetMidCadastroCertificadoByEntitySearchNoAssociations(searchDefinition);
} 
}//endclass
}//endnamespace
