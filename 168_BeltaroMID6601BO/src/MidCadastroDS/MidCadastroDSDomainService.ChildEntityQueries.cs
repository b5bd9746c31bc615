/*
 * Exposes product, certificate and token records through the cadastro domain service by passing
 * each query to that entity's own domain service. Each main query may first run an authorization
 * check itself and, once it passes, marks this service instance as secured. It then creates the
 * child service with this service's model and headers, carrying the secured flag along. It takes
 * the child's association-free query and projects it into new entity objects. The Json and
 * NoAssociations methods only forward to a matching query method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.MID6601.EDM;
using Beltaro.Data;



namespace Beltaro.MID6601.BO.MidCadastroDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
	
	
	public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
	{
		
		/// <summary>
		/// HasSideEffects = true makes RIA Services call this query with POST rather than GET. The
		/// result is a deferred query, so nothing reaches the database until the caller enumerates
		/// it.
		/// </summary>
		[Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoQueryCustomAuthorization()]
		[Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroProduto> GetMidCadastroProduto()
		{
			// Once this instance is marked secure, later queries on it skip the manual check
			// entirely.
			if ((this.IsSecure == false))
			{
				// The manual check is skipped only when the running operation is this query or its
				// Json variant. The commas delimit whole names: for operation
				// GetMidCadastroProduto, ",GetMidCadastroProduto," is found at index 0, so the
				// check is skipped. For GetMidCadastro, ",GetMidCadastro," is not found, because
				// the list only has that text followed by "Produto", so the check runs. It also
				// runs when there is no authorization context, service context or operation.
				if ((((((this.AuthorizationContext != null) && (this.ServiceContext != null)) 
							&& (this.ServiceContext.Operation != null)) 
							&& (",GetMidCadastroProduto,GetJsonMidCadastroProduto,".IndexOf(("," 
									+ (this.ServiceContext.Operation.Name + ","))) > -1)) == false))
				{
					// The Auto attribute is created and evaluated directly against this service.
					// Any result other than Allowed throws a DomainException with the attribute's
					// message, before the child service is created.
					System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Setting the flag before the child service is created lets the child receive
					// IsSecure = true through the initializer below.
					this.IsSecure = true;
				}
			}
			// Call query on associated domain service
			 var midCadastroProdutoDSDomainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), this.Headers) {
			        IsSecure = this.IsSecure
			    };
			var preEncapsulatedQuery = midCadastroProdutoDSDomainService.GetMidCadastroProdutoNoAssociations();
			
			// Each row becomes a new MidCadastroProduto with only the listed properties copied, so
			// any association on the child's entities is not carried over. A column added to the
			// entity must also be added here, or it stays at its default.
			var postEncapsulatedQuery = 
				 from midCadastroProduto_Rep1 in preEncapsulatedQuery
				 select new MidCadastroProduto
			{
				 CodigoPfj = midCadastroProduto_Rep1.CodigoPfj,
				 DataFinalUtilizacao = midCadastroProduto_Rep1.DataFinalUtilizacao,
				 DataInicioUtlizacao = midCadastroProduto_Rep1.DataInicioUtlizacao,
				 DescrProduto = midCadastroProduto_Rep1.DescrProduto,
				 IdCadastro = midCadastroProduto_Rep1.IdCadastro,
				 IdCadastroProduto = midCadastroProduto_Rep1.IdCadastroProduto,
				 IdGpeconFk = midCadastroProduto_Rep1.IdGpeconFk,
				 IdProduto = midCadastroProduto_Rep1.IdProduto,
				 Inativo = midCadastroProduto_Rep1.Inativo,
				 IndicaAutorizaSincrono = midCadastroProduto_Rep1.IndicaAutorizaSincrono,
				 IndicaContingenciaAuto = midCadastroProduto_Rep1.IndicaContingenciaAuto,
				 LxAmbiente = midCadastroProduto_Rep1.LxAmbiente,
				 LxSituacaoServico = midCadastroProduto_Rep1.LxSituacaoServico,
				 NomeFantasiaApelido = midCadastroProduto_Rep1.NomeFantasiaApelido,
				 ProdutoInativo = midCadastroProduto_Rep1.ProdutoInativo,
				 TempoGuarda = midCadastroProduto_Rep1.TempoGuarda
			};
			
			return postEncapsulatedQuery;
		}
		
		/// <summary>
		/// This Json variant is marked as having no side effects, so RIA Services can call it with
		/// GET. When it is the running operation, its name is in the list checked by
		/// GetMidCadastroCertificado, so that method skips its manual check.
		/// </summary>
		[Query(HasSideEffects = false)]
		[Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoQueryCustomAuthorizationAuto()]
		[Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificado()
		{
			return this.GetMidCadastroCertificado();
		}
		
		/// <summary>
		/// Follows the same sequence as GetMidCadastroProduto: a conditional manual check, then the
		/// secured child certificate service, then a projection.
		/// </summary>
		[Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoQueryCustomAuthorization()]
		[Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificado()
		{
			if ((this.IsSecure == false))
			{
				// The list holds this query and its Json variant, so either operation skips the
				// manual check.
				if ((((((this.AuthorizationContext != null) && (this.ServiceContext != null)) 
							&& (this.ServiceContext.Operation != null)) 
							&& (",GetMidCadastroCertificado,GetJsonMidCadastroCertificado,".IndexOf(("," 
									+ (this.ServiceContext.Operation.Name + ","))) > -1)) == false))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Call query on associated domain service
			 var midCadastroCertificadoDSDomainService = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers) {
			        IsSecure = this.IsSecure
			    };
			var preEncapsulatedQuery = midCadastroCertificadoDSDomainService.GetMidCadastroCertificadoNoAssociations();
			
			// The projection copies nine certificate properties. A property left out here keeps
			// its default value in the result.
			var postEncapsulatedQuery = 
				 from midCadastroCertificado_Rep1 in preEncapsulatedQuery
				 select new MidCadastroCertificado
			{
				 DataValidadeInicio = midCadastroCertificado_Rep1.DataValidadeInicio,
				 DataValidadeTermino = midCadastroCertificado_Rep1.DataValidadeTermino,
				 IdCadastro = midCadastroCertificado_Rep1.IdCadastro,
				 IdCadastroCertificado = midCadastroCertificado_Rep1.IdCadastroCertificado,
				 IdCadastroMatrizFk = midCadastroCertificado_Rep1.IdCadastroMatrizFk,
				 IdCertificado = midCadastroCertificado_Rep1.IdCertificado,
				 Inativo = midCadastroCertificado_Rep1.Inativo,
				 kpiStatus = midCadastroCertificado_Rep1.kpiStatus,
				 NrSerie = midCadastroCertificado_Rep1.NrSerie
			};
			
			return postEncapsulatedQuery;
		}
		
		/// <summary>
		/// Forwards to GetMidTokenCadastro and is named in that method's skip list, so its token
		/// checks apply.
		/// </summary>
		[Query(HasSideEffects = false)]
		[Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroQueryCustomAuthorization()]
		[Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroQueryCustomAuthorizationAuto()]
		public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastro()
		{
			return this.GetMidTokenCadastro();
		}
		
		/// <summary>
		/// Uses the same check, delegation and projection sequence as the other two queries,
		/// applied to the token service and its entities.
		/// </summary>
		[Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroQueryCustomAuthorization()]
		[Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidTokenCadastro> GetMidTokenCadastro()
		{
			if ((this.IsSecure == false))
			{
				if ((((((this.AuthorizationContext != null) && (this.ServiceContext != null)) 
							&& (this.ServiceContext.Operation != null)) 
							&& (",GetMidTokenCadastro,GetJsonMidTokenCadastro,".IndexOf(("," 
									+ (this.ServiceContext.Operation.Name + ","))) > -1)) == false))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Call query on associated domain service
			 var midTokenCadastroDSDomainService = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers) {
			        IsSecure = this.IsSecure
			    };
			var preEncapsulatedQuery = midTokenCadastroDSDomainService.GetMidTokenCadastroNoAssociations();
			
			var postEncapsulatedQuery = 
				 from midTokenCadastro_Rep1 in preEncapsulatedQuery
				 select new MidTokenCadastro
			{
				 DataValidade = midTokenCadastro_Rep1.DataValidade,
				 IdCadastro = midTokenCadastro_Rep1.IdCadastro,
				 IdToken = midTokenCadastro_Rep1.IdToken,
				 IdTokenGov = midTokenCadastro_Rep1.IdTokenGov,
				 Inativo = midTokenCadastro_Rep1.Inativo,
				 KpiStatusToken = midTokenCadastro_Rep1.KpiStatusToken,
				 Token = midTokenCadastro_Rep1.Token
			};
			
			return postEncapsulatedQuery;
		}
		
		/// <summary>
		/// Forwards to this service's own GetMidCadastroNoAssociations under the cadastro
		/// authorization attributes.
		/// </summary>
		[Query(HasSideEffects = false)]
		[Beltaro.MID6601.BO.MidCadastroDS.MidCadastroQueryCustomAuthorization()]
		[Beltaro.MID6601.BO.MidCadastroDS.MidCadastroQueryCustomAuthorizationAuto()]
		public IQueryable<MidCadastro> GetJsonMidCadastroNoAssociations()
		{
			return this.GetMidCadastroNoAssociations();
		}
		
		/// <summary>
		/// The return type is IEnumerable rather than IQueryable, so any operators a caller applies
		/// to the result run in memory rather than being translated into the database query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoQueryCustomAuthorization()]
		[Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoQueryCustomAuthorizationAuto()]
		public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProdutoNoAssociations()
		{
			return this.GetMidCadastroProdutoNoAssociations();
		}
	}
}
