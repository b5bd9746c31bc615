/*
 * Exposes read-only queries over the MID6601 entity model: certificate, product and token searches
 * that take a serialized search, and paged wrappers. Each search first runs its own authorization
 * unless IsSecure is already set. It then narrows the serialized search to a fixed list of allowed
 * fields and hands it to a dedicated domain service for that entity, built on this service's
 * GetEDM() and Headers. IsSecure is passed on to that service. The rows that come back are
 * projected onto new entities that carry only a subset of their properties.
 */
namespace Beltaro.MID6601.BO.MidCadastroDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Security;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
    using System.Transactions;

    public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Leaves out a certificate search's comparisons on Conteudo and Senha, which are not search
        /// fields: FilterExpressionFields keeps the caller's searches as they came.
        /// </summary>
        private static string WithoutCertificateSecretSearches(string serializedEntitySearch)
        {
            // Null or empty input comes back unchanged, so deserialization is never tried on it.
            if (serializedEntitySearch.IsNullOrEmpty())
                return serializedEntitySearch;
            List<EntitySearch> certificateSearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The list is reserialized right after this call, so only changes made to this same
            // list reach the returned string.
            EntitySearch.AdjustExcludedFilters(certificateSearch, new List<string> { "Conteudo", "Senha" });
            return SerializationManager<List<EntitySearch>>.ObjectToString(certificateSearch);
        }

          
               					/// <summary>
               					/// Search path: optional manual authorization, field whitelist,
               					/// delegation to the product domain service, then projection.
               					/// </summary>
               					[Query(HasSideEffects = true)]
				[MidCadastroProdutoQueryCustomAuthorization]
				[MidCadastroProdutoQueryCustomAuthorizationAuto]
				public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchNoAssociations(String serializedEntitySearch) 
				{
				
					// Once IsSecure is true, for example after an earlier check in the same call
					// chain, the whole manual authorization block is skipped.
					if (!IsSecure)
					{
					
						// The manual check runs when there is no authorization or service context,
						// or when the running operation is neither this query nor its Json twin.
						// The leading and trailing commas make this a whole-name match. With
						// Operation.Name "GetJsonMidCadastroProdutoByEntitySearchNoAssociations",
						// ",GetJsonMidCadastroProdutoByEntitySearchNoAssociations," is found and
						// the check is skipped. A fragment such as "MidCadastroProduto" would not
						// match.
						if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidCadastroProdutoByEntitySearchNoAssociations,GetJsonMidCadastroProdutoByEntitySearchNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))
						{
							// The auto attribute is created and evaluated by hand against this
							// service, because the attribute on the method is not what governs
							// this path.
							var resultAuthorizationAuto = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						
							if (resultAuthorizationAuto != AuthorizationResult.Allowed)
							{
								// A refusal becomes a DomainException carrying the result's
								// message, so no query is built.
								throw new DomainException(resultAuthorizationAuto.ErrorMessage);
							}
							// Marks the instance as checked; this flag is what gets copied to the
							// nested service below.
							IsSecure = true;
						}
					}
					
					
					// Each entry pairs a field with itself as "Name#Name". The list includes
					// fields the projection below drops, such as DataEntradaContingenciaAuto,
					// EnderecoEletronico and kpiProperties, so a search can filter on values the
					// caller never receives.
					serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, new string[] { "CodigoPfj#CodigoPfj", "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "DescrProduto#DescrProduto", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdGpeconFk#IdGpeconFk", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo" }); 

				
					// The nested service gets this service's EDM and Headers and inherits
					// IsSecure, so a caller that already passed the check here is not checked
					// again there.
					Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService context = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

					// The result is still a query; nothing runs until the caller enumerates it.
					var result = context.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
                    

					// Builds new MidCadastroProduto objects with sixteen copied properties. Any
					// property not listed is left at its default, for example DataEnvioEmail and
					// ErroEnvioEmail even though they are searchable.
					return result.Select(MidCadastroProduto_Rep1 => new MidCadastroProduto()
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
               					/// Json entry point that only forwards to the certificate query.
               					/// Its own operation name is in that query's list, so the manual
               					/// check there is skipped when it is called this way.
               					/// </summary>
               					[MidCadastroCertificadoQueryCustomAuthorization]
				[Query(HasSideEffects = false)]
				[MidCadastroCertificadoQueryCustomAuthorizationAuto]
				public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearchNoAssociations(String serializedEntitySearch) 
				{
				 	return this.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
				}
				
				[MidCadastroCertificadoQueryCustomAuthorizationAuto]
				[Query(HasSideEffects = true)]
				[MidCadastroCertificadoQueryCustomAuthorization]
				public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchNoAssociations(String serializedEntitySearch) 
				{
				
					// Same gate as the product query, keyed to the two certificate operation
					// names.
					if (!IsSecure)
					{
					
						if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidCadastroCertificadoByEntitySearchNoAssociations,GetJsonMidCadastroCertificadoByEntitySearchNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))
						{
							var resultAuthorizationAuto = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						
							if (resultAuthorizationAuto != AuthorizationResult.Allowed)
							{
								throw new DomainException(resultAuthorizationAuto.ErrorMessage);
							}
							IsSecure = true;
						}
					}
					
					
					// Conteudo and Senha are not search fields, and the projection below
					// returns neither of them.
					serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] { "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "Inativo#Inativo", "kpiStatus#kpiStatus", "NrSerie#NrSerie", "CertificadoEmail#CertificadoEmail", "CertificadoInativo#CertificadoInativo", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido" }); 
					// Runs after the whitelist, so the secret-field exclusion applies to the
					// already narrowed search string.
					serializedEntitySearch = WithoutCertificateSecretSearches(serializedEntitySearch);

				
					// The certificate domain service is built the same way as the product one and
					// inherits IsSecure.
					Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService context = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

					var result = context.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
                    

					// Nine properties are copied. Searchable fields such as CnpjCpf, CodigoPfj and
					// NomeFantasiaApelido come back at their defaults.
					return result.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado()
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
               					/// Json entry point for token search; its name is in the list
               					/// checked by the inner query, so that query skips its manual
               					/// authorization when called through here.
               					/// </summary>
               					[Query(HasSideEffects = false)]
				[MidTokenCadastroQueryCustomAuthorization]
				[MidTokenCadastroQueryCustomAuthorizationAuto]
				public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastroByEntitySearchNoAssociations(String serializedEntitySearch) 
				{
				 	return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
				}
				
				[MidTokenCadastroQueryCustomAuthorization]
				[MidTokenCadastroQueryCustomAuthorizationAuto]
				[Query(HasSideEffects = true)]
				public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchNoAssociations(String serializedEntitySearch) 
				{
				
					// Same gate again, keyed to the two token operation names.
					if (!IsSecure)
					{
					
						if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidTokenCadastroByEntitySearchNoAssociations,GetJsonMidTokenCadastroByEntitySearchNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))
						{
							var resultAuthorizationAuto = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
						
							if (resultAuthorizationAuto != AuthorizationResult.Allowed)
							{
								throw new DomainException(resultAuthorizationAuto.ErrorMessage);
							}
							IsSecure = true;
						}
					}
					
					
					// The whitelist keeps DataEnvioEmail, ErroEnvioEmail, IdProduto and
					// TokenInativo, none of which the projection below returns.
					serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidTokenCadastro", "MidTokenCadastro", 0, new string[] { "DataValidade#DataValidade", "IdCadastro#IdCadastro", "IdToken#IdToken", "IdTokenGov#IdTokenGov", "Inativo#Inativo", "KpiStatusToken#KpiStatusToken", "Token#Token", "DataEnvioEmail#DataEnvioEmail", "ErroEnvioEmail#ErroEnvioEmail", "IdProduto#IdProduto", "KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo", "TokenInativo#TokenInativo" }); 

				
					Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService context = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

					var result = context.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
                    

					// Seven properties are copied, including Token itself; all others stay at
					// their defaults.
					return result.Select(MidTokenCadastro_Rep1 => new MidTokenCadastro()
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
									/// Passes the search string, skip and take through unchanged to
									/// the paged cadastro query.
									/// </summary>
									[Query(HasSideEffects = false)]
				[MidCadastroQueryCustomAuthorization]
				[MidCadastroQueryCustomAuthorizationAuto]				public IQueryable<MidCadastro> GetJsonPagedMidCadastro(string serializedEntitySearch, int skip, int take) 
				{
				 	return this.GetPagedMidCadastro(serializedEntitySearch, skip, take);
				}
				
 				/// <summary>
 				/// Returns IEnumerable rather than IQueryable, so any further filtering or ordering
 				/// a caller applies runs in memory on the enumerated rows.
 				/// </summary>
 				[MidCadastroProdutoQueryCustomAuthorization]
				[Query(HasSideEffects = false)]							[MidCadastroProdutoQueryCustomAuthorizationAuto]
				public IEnumerable<MidCadastroProduto> GetJsonPagedMidCadastroProduto(string serializedEntitySearch, int skip, int take) 
				{
				 	// skip and take are forwarded as given; their range is not checked here.
				 	return this.GetPagedMidCadastroProduto(serializedEntitySearch, skip, take);
				}
	}
}
