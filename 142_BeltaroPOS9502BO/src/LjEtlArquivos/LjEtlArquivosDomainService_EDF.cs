/*
 * Exposes ETL file records through a domain service query that is guarded by a custom
 * authorization check. GetLjEtlArquivo runs the check unless IsSecure is already set, then returns
 * a deferred query that pairs each matching file with its process rows. GetJsonLjEtlProcesso
 * reuses GetLjEtlProcesso.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.BO;
using System.Transactions;

namespace Beltaro.POS9502.BO.LjEtlArquivos {
	public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<ETL>, global::Beltaro.Data.IDataServiceContext {
				
		[LjEtlArquivoQueryCustomAuthorizationAttribute()]
		[LjEtlArquivoQueryCustomAuthorizationAutoAttribute()]
		[global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IQueryable<LjEtlArquivo> GetLjEtlArquivo() {
#region CustomAuthorization
			if (!IsSecure) {
				// The names are wrapped in commas so that only whole operation names match.
				// ",GetLjEtlArquivo," is found, but an operation named "GetLjEtl" would search for
				// ",GetLjEtl," and miss, so the manual check would run. The check also runs
				// whenever any of the contexts is missing.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlArquivo,GetJsonLjEtlArquivo,".Contains("," + ServiceContext.Operation.Name + ",")) {
					var customAuthorizationAttribute = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute();
					
					var authorizationResult = customAuthorizationAttribute.Authorize(this);
					
					// Any result other than Allowed stops the query with that result's error
					// message.
					if (authorizationResult != AuthorizationResult.Allowed)
					    throw new DomainException(authorizationResult.ErrorMessage);
					
					// This is set only after a successful check, so later reads of IsSecure skip
					// the check.
					IsSecure = true;
				}
			}
#endregion
			
			// Keeps only files whose ETL type has ORIGEM 1 and whose PROCESSADO is 3, ordered by
			// ID. Each file carries the process rows that share its ID_ETL_ARQUIVO, and year,
			// month and day are split out of DATA_HORA_CRIACAO.
			return from entity0 in this.ObjectContext.LJ_ETL_ARQUIVO
				where (entity0.LJ_LX_ETL_TIPO.ORIGEM == 1 && entity0.PROCESSADO == 3)
				orderby entity0.ID_ETL_ARQUIVO
				select new LjEtlArquivo() {
					AnoCriacao = (int)(entity0.DATA_HORA_CRIACAO.Year),
					CodigoFilial = entity0.CODIGO_FILIAL_FK,
					DataCriacao = (int)(entity0.DATA_HORA_CRIACAO.Day),
					DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
					DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
					DescEtlTipo = entity0.LJ_LX_ETL_TIPO.DESC_ETL_TIPO,
					IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
					IdEtlTipo = entity0.LJ_LX_ETL_TIPO.ID_ETL_TIPO,
					IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
					MesCriacao = (int)(entity0.DATA_HORA_CRIACAO.Month),
					Origem = entity0.LJ_LX_ETL_TIPO.ORIGEM,
					PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
					Processado = entity0.PROCESSADO,
					Versao = entity0.VERSAO,
					XmlArquivo = entity0.XML_ARQUIVO,
					LjEtlProcessoList = ObjectContext.LJ_ETL_PROCESSO.Where(entity1 => (entity1.ID_ETL_ARQUIVO == entity0.ID_ETL_ARQUIVO)).Select(entity1 => new LjEtlProcesso() {
						CodRetorno = entity1.COD_RETORNO,
						CriticaProcesso = entity1.CRITICA_PROCESSO,
						DataHoraProcesso = entity1.DATA_HORA_PROCESSO,
						IdEtlArquivo = entity1.ID_ETL_ARQUIVO,
						IdEtlProcesso = entity1.ID_ETL_PROCESSO
					})
				};
		}
		[LjEtlProcessoQueryCustomAuthorizationAttribute()]
		[LjEtlProcessoQueryCustomAuthorizationAutoAttribute()]
		[global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		public IQueryable<LjEtlProcesso> GetJsonLjEtlProcesso() {
			// Returns the same query as GetLjEtlProcesso, but under its own authorization
			// attributes and with HasSideEffects=false.
			return this.GetLjEtlProcesso();
		}
	}
}
