/*
 * Returns a filtered, ordered query of file records for a serialized list of search criteria,
 * after an authorization check when the service is not yet marked secure. The criteria are
 * deserialized, mapped to data fields and turned into an Entity SQL predicate with parameters,
 * which then filters the source rows. Joined type data, fixed filters and a nested list of related
 * process rows shape each result.
 */
#pragma warning disable 1591

namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;

    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects marks the query as side-effecting, so WCF RIA Services invokes it with
        /// POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearch(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                // The comma-wrapped lookup matches whole operation names only, e.g.
                // "GetLjEtlArquivoByEntitySearch" becomes ",GetLjEtlArquivoByEntitySearch," and is
                // found, so this block is skipped, while a name like "EntitySearch" is not found.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !(",GetLjEtlArquivoByEntitySearch,GetJsonLjEtlArquivoByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Runs when the contexts are missing or the call came through another
                    // operation. A denial raises DomainException with the attribute's message.
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // IsSecure is set only after an explicit check passes, so later calls on this
                    // instance skip the check.
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty list, which produces no condition below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string conditionSql = String.Empty;
            List<ObjectParameter> conditionParams = new List<ObjectParameter>();
            // Maps search field names onto their data keys for LjEtlArquivo before the predicate
            // is built.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlArquivo), true);
            entitySearchList.GetEntityQueryExpression(ref conditionSql, conditionParams);
            // Entity SQL accepts "true" as a predicate, so with no criteria every row passes this
            // stage.
            if (conditionSql.IsNullOrEmpty()) conditionSql = "true";

            // The string predicate and its parameters go to ObjectQuery.Where before the fixed
            // ORIGEM == 1 and PROCESSADO == 3 filters.
            var queryableCustomSession = from e0 in this.ObjectContext.LJ_ETL_ARQUIVO.Where(conditionSql,conditionParams.ToArray())
                                         let e1 = e0.LJ_LX_ETL_TIPO
                                         orderby e0.ID_ETL_ARQUIVO
                                         where  e1.ORIGEM == 1
                                             && e0.PROCESSADO == 3
                                         select new LjEtlArquivo
						                 {
                                             // AnoCriacao, DataCriacao and MesCriacao hold the
                                             // year, day of month and month of the creation
                                             // timestamp.
                                             AnoCriacao = e0.DATA_HORA_CRIACAO.Year,	                                        
                                             CodigoFilial = e0.CODIGO_FILIAL_FK,	                                        
                                             DataCriacao = e0.DATA_HORA_CRIACAO.Day,		                                    
                                             DataHoraCriacao = e0.DATA_HORA_CRIACAO,
                                             DataHoraProximoProcesso = e0.DATA_HORA_PROXIMO_PROCESSO,
                                             DescEtlTipo = e1.DESC_ETL_TIPO,
                                             IdEtlArquivo = e0.ID_ETL_ARQUIVO,
                                             IdEtlTipo = e1.ID_ETL_TIPO,
                                             IdMsgEnsemble = e0.ID_MSG_ENSEMBLE,
                                             MesCriacao = e0.DATA_HORA_CRIACAO.Month,
                                             Origem = e1.ORIGEM,
                                             PrefixoErpOrigem = e0.PREFIXO_ERP_ORIGEM,
                                             Processado = e0.PROCESSADO,
                                             Versao = e0.VERSAO,	
                                             XmlArquivo = e0.XML_ARQUIVO,
											 LjEtlProcessoList = this.ObjectContext.LJ_ETL_PROCESSO.Where(entity1 => entity1.ID_ETL_ARQUIVO == e0.ID_ETL_ARQUIVO).Select(entity1 => new LjEtlProcesso
											 {
											 	CodRetorno = entity1.COD_RETORNO,	    	
											 	CriticaProcesso = entity1.CRITICA_PROCESSO,	    	
											 	DataHoraProcesso = entity1.DATA_HORA_PROCESSO,	    	
											 	IdEtlArquivo = entity1.ID_ETL_ARQUIVO,	    	
											 	IdEtlProcesso = entity1.ID_ETL_PROCESSO,	    	
											 }),	
						                 };
            
            // The query is deferred and runs only when the caller enumerates it.
            return queryableCustomSession;
        }
    }
}

#pragma warning restore 1591
