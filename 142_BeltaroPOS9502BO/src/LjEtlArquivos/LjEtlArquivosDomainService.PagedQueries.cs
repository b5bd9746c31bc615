/*
 * Serves paged, filtered read queries over the ETL file and ETL process tables. Each paged method
 * first runs authorization unless the instance already has IsSecure set. It then deserializes the
 * search criteria, turns them into an Entity SQL predicate with parameters, and applies that
 * predicate to the table. Finally it orders rows by id, projects them into client types and
 * applies skip and take. The JSON process query delegates to its paged counterpart, so both share
 * the same checks and filtering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    // Implements application logic using the ETL context.
    [DomainIdentifier("ProcessorOverviewLjEtlArquivosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlArquivosDomainServiceCustomAuthorization]
    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of files matching the serialized search, limited to a fixed origin and
        /// processing status.
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivo> GetPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
        {
            if(!IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces a whole-name
                // match: ",PagedLjEtlArquivo," is not found in the list, while
                // ",GetPagedLjEtlArquivo," is. When the name matches, no check runs here and
                // IsSecure stays unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedLjEtlArquivo,GetJsonPagedLjEtlArquivo,".Contains("," + ServiceContext.Operation.Name + ","))
                {

                }
                else
                {
                    // For any other operation the auto-authorization attribute is evaluated
                    // directly against this service instance.
                    var authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting IsSecure lets later calls on the same instance skip the check.
                    IsSecure = true;
                }
            }

            // A null or empty string means no criteria, so nothing is deserialized.
            List<EntitySearch> entitySearch = 
                serializedEntitySearch.IsNullOrEmpty() 
                ? new List<EntitySearch>() 
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            // Criteria are rewritten against the LjEtlArquivo type before the predicate is built.
            List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlArquivo), true);
            // Appends predicate text to entityQueryExpression and adds its values to
            // entityQueryParameters, using "it" as the row alias that Entity SQL Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch2, ref entityQueryExpression, entityQueryParameters, "", "it", 0);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                // With no criteria the predicate is empty, and "true" lets the Where call match
                // every row.
                entityQueryExpression = "true";
            }

                var query = ObjectContext.LJ_ETL_ARQUIVO.Where(entityQueryExpression, entityQueryParameters.ToArray());


                
                    // The fixed conditions ORIGEM == 1 and PROCESSADO == 3 are added on top of the
                    // caller's search. Ordering by ID_ETL_ARQUIVO before Skip keeps pages
                    // consistent between calls.
                    return (from entity0 in query
                           let entity0Al1 = entity0.LJ_LX_ETL_TIPO
                           orderby entity0.ID_ETL_ARQUIVO
                           where entity0Al1.ORIGEM == 1 && entity0.PROCESSADO == 3
                           select new LjEtlArquivo
                           {
                           // Year, month and day are split out of the creation timestamp, so a
                           // file created on the 15th gets DataCriacao 15.
                           AnoCriacao = entity0.DATA_HORA_CRIACAO.Year,         
CodigoFilial = entity0.CODIGO_FILIAL_FK,         
DataCriacao = entity0.DATA_HORA_CRIACAO.Day,         
DataHoraCriacao = entity0.DATA_HORA_CRIACAO,         
DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,         
DescEtlTipo = entity0Al1.DESC_ETL_TIPO,         
IdEtlArquivo = entity0.ID_ETL_ARQUIVO,         
IdEtlTipo = entity0Al1.ID_ETL_TIPO,         
IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,         
MesCriacao = entity0.DATA_HORA_CRIACAO.Month,         
Origem = entity0Al1.ORIGEM,         
PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,         
Processado = entity0.PROCESSADO,         
Versao = entity0.VERSAO,         
XmlArquivo = entity0.XML_ARQUIVO
                           }).Skip(skip).Take(take);


        }

        /// <summary>
        /// This is marked as having no side effects, but it runs exactly the same authorization and
        /// filtering as GetPagedLjEtlProcesso.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlProcesso> GetJsonPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlProcesso(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlProcesso> GetPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take)
        {
            // Follows the same authorization path as the file query, with the process operation
            // names and attribute.
            if(!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedLjEtlProcesso,GetJsonPagedLjEtlProcesso,".Contains("," + ServiceContext.Operation.Name + ","))
                {

                }
                else
                {
                    var authorizationResult = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // An empty or null search string yields no criteria.
            List<EntitySearch> entitySearch = 
                serializedEntitySearch.IsNullOrEmpty() 
                ? new List<EntitySearch>() 
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            // Criteria are rewritten against the LjEtlProcesso type.
            List<EntitySearch> entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcesso), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch2, ref entityQueryExpression, entityQueryParameters, "", "it", 0);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                // Falls back to "true" so every process row matches when no criteria exist.
                entityQueryExpression = "true";
            }

                // No fixed status filter applies here, and ordering by ID_ETL_PROCESSO is applied
                // before the projection.
                var query = ObjectContext.LJ_ETL_PROCESSO.Where(entityQueryExpression, entityQueryParameters.ToArray()).OrderBy( entity0 => entity0.ID_ETL_PROCESSO );


                
                    // With skip 20 and take 10, this returns the 21st through 30th rows in id
                    // order.
                    return (from entity0 in query
                           select new LjEtlProcesso
                           {
                           CodRetorno = entity0.COD_RETORNO,         
CriticaProcesso = entity0.CRITICA_PROCESSO,         
DataHoraProcesso = entity0.DATA_HORA_PROCESSO,         
IdEtlArquivo = entity0.ID_ETL_ARQUIVO,         
IdEtlProcesso = entity0.ID_ETL_PROCESSO
                           }).Skip(skip).Take(take);


        }
    }

}
