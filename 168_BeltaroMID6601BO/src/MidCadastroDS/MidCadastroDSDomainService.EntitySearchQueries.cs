/*
 * Exposes entity-search queries for the MidCadastro domain service, where the search criteria
 * arrive as a serialized list of EntitySearch objects. Each Get…ByEntitySearch method first runs
 * an authorization check unless IsSecure is already set. It then narrows the search string to a
 * fixed set of field names and hands it to a child domain service that shares this service's EDM
 * and Headers. The child's query is projected into new entities that carry only selected columns.
 * GetJson… methods are side-effect-free entry points that forward to these methods, and one
 * [Ignore] helper turns an example entity into a serialized search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
    public partial class MidCadastroDSDomainService
    {
		/// <summary>
		/// [Ignore] keeps this helper from being exposed as a domain operation, so only other
		/// server code calls it.
		/// </summary>
		[Ignore()]
		public IEnumerable<Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro> GetMidTokenCadastroByExampleNoAssociations(MidTokenCadastro entity)
		{
			// Reads the example entity into a list of EntitySearch criteria.
			List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializes the list to a string because the ByEntitySearch methods take their
			// criteria only in that serialized form.
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);

            // Goes straight to the NoAssociations query, so the authorization block and field
            // filtering in the ByEntitySearch methods below are not run on this path.
            return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// HasSideEffects=false lets this entry point be invoked as a plain query. Its target is
		/// marked HasSideEffects=true, which RIA Services sends by POST, so the same search is
		/// reachable both ways.
		/// </summary>
		[Query(HasSideEffects=false)]
        [MidCadastroQueryCustomAuthorizationAuto()]
        [MidCadastroQueryCustomAuthorization()]
		public IQueryable<MidCadastro> GetJsonMidCadastroByEntitySearch(string serializedEntitySearch)
		{
		    return GetMidCadastroByEntitySearch(serializedEntitySearch);
		}
	    
		/// <summary>
		/// The signature returns IEnumerable although the target returns IQueryable, so the caller
		/// receives the projected results without being able to compose a further query onto them.
		/// </summary>
		[Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        [MidCadastroProdutoQueryCustomAuthorization()]
		public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
		{
		    return GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
		}
	    
		/// <summary>
		/// Runs the authorization and field-filtering pipeline that the certificate and token
		/// searches below repeat.
		/// </summary>
		[MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
		{
		    // A true IsSecure means this instance already passed authorization, so the whole check
		    // is skipped.
		    if (!this.IsSecure)
			{
				var authorizeResult = AuthorizationResult.Allowed;
				// Names are wrapped in commas so that Contains matches whole names only. For
				// example, operation "GetMidCadastroProdutoByEntitySearch" becomes
				// ",GetMidCadastroProdutoByEntitySearch,", which is found, while a name that is
				// only a fragment of a listed one is not.
				var secureMethods = ",GetMidCadastroProdutoByEntitySearch,GetJsonMidCadastroProdutoByEntitySearch,";
				// The explicit check is skipped only when both contexts and the operation exist
				// and the current operation is one of the listed names. Any other caller,
				// including server code with no ServiceContext, goes through the explicit check.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && secureMethods.Contains(","+this.ServiceContext.Operation.Name + ",")))
				{
					// Calls the Auto attribute directly, because the attribute on this method is
					// not applied when the method is reached as an ordinary call.
					authorizeResult = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					// Set only after a successful explicit check. In the skip branch IsSecure
					// keeps its earlier value, and that value is what the child service receives.
					this.IsSecure = true;
				}
			}
			
			string filterString = serializedEntitySearch;
			// Each entry pairs a field name with the same name on both sides of '#'. Some listed
			// fields, such as DataEnvioEmail and kpiProperties, can be searched on but are not
			// copied by the projection below.
			filterString = Beltaro.Tools.EntitySearch.FilterExpressionFields(filterString, typeof(MidCadastroProduto).Name, typeof(MidCadastroProduto).Name, 0, new string[] {
								"CodigoPfj#CodigoPfj",
								"DataFinalUtilizacao#DataFinalUtilizacao",
								"DataInicioUtlizacao#DataInicioUtlizacao",
								"DescrProduto#DescrProduto",
								"IdCadastro#IdCadastro",
								"IdCadastroProduto#IdCadastroProduto",
								"IdGpeconFk#IdGpeconFk",
								"IdProduto#IdProduto",
								"Inativo#Inativo",
								"IndicaAutorizaSincrono#IndicaAutorizaSincrono",
								"IndicaContingenciaAuto#IndicaContingenciaAuto",
								"LxAmbiente#LxAmbiente",
								"LxSituacaoServico#LxSituacaoServico",
								"NomeFantasiaApelido#NomeFantasiaApelido",
								"ProdutoInativo#ProdutoInativo",
								"TempoGuarda#TempoGuarda",
								"DataEntradaContingenciaAuto#DataEntradaContingenciaAuto",
								"DataEnvioEmail#DataEnvioEmail",
								"EnderecoEletronico#EnderecoEletronico",
								"ErroEnvioEmail#ErroEnvioEmail",
								"kpiProperties#kpiProperties",
								"kpiPropertiesKpiInfo#kpiPropertiesKpiInfo",
								}); 
			// The child service reuses this service's EDM and Headers, and IsSecure is copied at
			// construction, so the child sees the authorization outcome reached above.
			MidCadastroProdutoDS.MidCadastroProdutoDSDomainService queryDomainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			// The NoAssociations query does the actual database search with the filtered criteria.
			var dbQuery = queryDomainService.GetMidCadastroProdutoByEntitySearchNoAssociations(filterString);
			
			// Builds new entities holding only these sixteen properties, and any other property
			// keeps its default value. Because the source is IQueryable, the projection becomes
			// part of the query and runs only when the result is enumerated.
			return  dbQuery.Select(MidCadastroProduto_Rep1 => new MidCadastroProduto
			{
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
				TempoGuarda = MidCadastroProduto_Rep1.TempoGuarda
			});
		}

		/// <summary>
		/// Forwards to the side-effecting certificate search below with identical criteria.
		/// </summary>
		[MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
		{
		    return GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
		}

        /// <summary>
        /// Follows the same steps as the product search, with an extra pass over the search string
        /// before it reaches the child service.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        [MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
		{
		    if (!this.IsSecure)
		    {
		        var authorizeResult = AuthorizationResult.Allowed;
		        var secureMethods = ",GetMidCadastroCertificadoByEntitySearch,GetJsonMidCadastroCertificadoByEntitySearch,";
		        if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && secureMethods.Contains("," + this.ServiceContext.Operation.Name + ",")))
		        {
		            authorizeResult = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (authorizeResult != AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizeResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
		    }

			// The string is first narrowed to the listed fields and then passed through a second
			// filter.
			string filterString = serializedEntitySearch;
			// Conteudo and Senha are not search fields, and the projection below does not
			// return them.
			filterString = Beltaro.Tools.EntitySearch.FilterExpressionFields(filterString, typeof(MidCadastroCertificado).Name, typeof(MidCadastroCertificado).Name, 0, new string[] {
								"DataValidadeInicio#DataValidadeInicio",
								"DataValidadeTermino#DataValidadeTermino",
								"IdCadastro#IdCadastro",
								"IdCadastroCertificado#IdCadastroCertificado",
								"IdCadastroMatrizFk#IdCadastroMatrizFk",
								"IdCertificado#IdCertificado",
								"Inativo#Inativo",
								"kpiStatus#kpiStatus",
								"NrSerie#NrSerie",
								"CertificadoEmail#CertificadoEmail",
								"CertificadoInativo#CertificadoInativo",
								"CertificadoResponsavel#CertificadoResponsavel",
								"CnpjCpf#CnpjCpf",
								"CodigoPfj#CodigoPfj",
								"DataEnvioEmail#DataEnvioEmail",
								"DescGrupoEconomico#DescGrupoEconomico",
								"EnderecoEletronico#EnderecoEletronico",
								"ErroEnvioEmail#ErroEnvioEmail",
								"IdCadastroMatriz#IdCadastroMatriz",
								"IdGpecon#IdGpecon",
								"IdGpeconFk#IdGpeconFk",
								"kpiStatusKpiInfo#kpiStatusKpiInfo",
								"NomeFantasiaApelido#NomeFantasiaApelido"
								}); 
			// Runs after FilterExpressionFields, so it works on the already narrowed string.
			filterString = WithoutCertificateSecretSearches(filterString);

			// The child certificate service receives the same EDM, Headers and IsSecure value as
			// the product path.
			MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService queryDomainService = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			var dbQuery = queryDomainService.GetMidCadastroCertificadoByEntitySearchNoAssociations(filterString);

			// Only nine columns come back, while the filter above accepts many more fields, such
			// as CnpjCpf or DescGrupoEconomico, as search criteria.
			return  dbQuery.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado
			{
				DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
				DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
				IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
				IdCadastroCertificado = MidCadastroCertificado_Rep1.IdCadastroCertificado,
				IdCadastroMatrizFk = MidCadastroCertificado_Rep1.IdCadastroMatrizFk,
				IdCertificado = MidCadastroCertificado_Rep1.IdCertificado,
				Inativo = MidCadastroCertificado_Rep1.Inativo,
				kpiStatus = MidCadastroCertificado_Rep1.kpiStatus,
				NrSerie = MidCadastroCertificado_Rep1.NrSerie
			});
		}

        /// <summary>
        /// Forwards to the token search below with identical criteria.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        [MidTokenCadastroQueryCustomAuthorization()]
		public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastroByEntitySearch(string serializedEntitySearch)
		{
		    return GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
		}
	    
		/// <summary>
		/// Token search that follows the same check, filter, delegate and project steps as the
		/// product search.
		/// </summary>
		[MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearch(string serializedEntitySearch)
		{
		    // The secureMethods list here names only the two token operations, so a product or
		    // certificate operation reaching this method is checked explicitly.
		    if (!this.IsSecure)
		    {
		        var authorizeResult = AuthorizationResult.Allowed;
		        var secureMethods = ",GetMidTokenCadastroByEntitySearch,GetJsonMidTokenCadastroByEntitySearch,";
		        if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && secureMethods.Contains("," + this.ServiceContext.Operation.Name + ",")))
		        {
		            authorizeResult = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (authorizeResult != AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizeResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
		    }

			string filterString = serializedEntitySearch;
			// Fields such as TokenInativo and IdProduto may appear in criteria but are not among
			// the seven columns projected below.
			filterString = Beltaro.Tools.EntitySearch.FilterExpressionFields(filterString, typeof(MidTokenCadastro).Name, typeof(MidTokenCadastro).Name, 0, new string[] {
								"DataValidade#DataValidade",
								"IdCadastro#IdCadastro",
								"IdToken#IdToken",
								"IdTokenGov#IdTokenGov",
								"Inativo#Inativo",
								"KpiStatusToken#KpiStatusToken",
								"Token#Token",
								"DataEnvioEmail#DataEnvioEmail",
								"ErroEnvioEmail#ErroEnvioEmail",
								"IdProduto#IdProduto",
								"KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo",
								"TokenInativo#TokenInativo"
								}); 
			// The child token service is built per call and does not outlive this method.
			MidTokenCadastroDS.MidTokenCadastroDSDomainService queryDomainService = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = this.IsSecure
			};
			var dbQuery = queryDomainService.GetMidTokenCadastroByEntitySearchNoAssociations(filterString);
			
			// The projection includes the Token column itself, alongside its identifiers, validity
			// date and status.
			return  dbQuery.Select(MidTokenCadastro_Rep1 => new MidTokenCadastro
			{
				DataValidade = MidTokenCadastro_Rep1.DataValidade,
				IdCadastro = MidTokenCadastro_Rep1.IdCadastro,
				IdToken = MidTokenCadastro_Rep1.IdToken,
				IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov,
				Inativo = MidTokenCadastro_Rep1.Inativo,
				KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken,
				Token = MidTokenCadastro_Rep1.Token
			});
		}

		/// <summary>
		/// Forwards to the MidCadastro NoAssociations query, so none of the filtering or projection
		/// steps above apply on this path.
		/// </summary>
		[MidCadastroQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidCadastroQueryCustomAuthorizationAuto()]
		public IQueryable<MidCadastro> GetJsonMidCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    return GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
	    
		/// <summary>
		/// Returns IEnumerable over the product NoAssociations query, without the field filtering
		/// or projection applied by GetMidCadastroProdutoByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
		public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    return GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
}
