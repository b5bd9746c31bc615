using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Returns the collection of ESTOQUE_SUGESTAO_TRANSFERENCIA entities
        /// </summary>
        /// <returns>The queryable collection of ESTOQUE_SUGESTAO_TRANSFERENCIA entities</returns> 
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization, EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferenciaNoAssociations()
        {
            return this.GetEstoqueSugestaoTransferenciaNoAssociations();
        }

        /// <summary>
        /// Returns the collection of ESTOQUE_SUGESTAO_TRANSFERENCIA entities
        /// </summary>
        /// <returns>The queryable collection of ESTOQUE_SUGESTAO_TRANSFERENCIA entities</returns>       
        [Query(HasSideEffects = true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization, EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaNoAssociations()
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetEstoqueSugestaoTransferenciaNoAssociations,GetJsonEstoqueSugestaoTransferenciaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                AuthorizationResult _result = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_result != AuthorizationResult.Allowed) { throw new DomainException(_result.ErrorMessage); }
                IsSecure = true;
            }
            
            var queryResult = ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA
                            .Select(entity0 => new EstoqueSugestaoTransferencia()
                            {
                                            DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO, 
                                            DescSugestao = entity0.DESC_SUGESTAO, 
                                            Emissao = entity0.EMISSAO, 
                                            Obs = entity0.OBS, 
                                            Responsavel = entity0.RESPONSAVEL, 
                                            StatusSugestao = entity0.STATUS_SUGESTAO, 
                                            SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA
                            });
            return queryResult;

        }


        /// <summary>
        /// Add the entity to the web cache in order to its identifier be used as a parameter of IsEntitySearchBehavior methods
        /// </summary>
        /// <param name="entitySearchId">The guid of the entity search</param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }


        /// <summary>
        /// Remove an entity the web cache
        /// </summary>
        /// <param name="entitySearchId"></param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Returns the collection of EstoqueSugestaoProduto entities using the current GUID entity search to retrieve the parameter
        /// </summary>
        /// <param name="entitySearchId">The guid of the entity search</param>
        /// <returns>The queryable collection of EstoqueSugestaoProduto entities</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEstoqueSugestaoProdutoByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Returns the collection of EstoqueSugestaoTransferencia entities using the current GUID entity search to retrieve the parameter
        /// </summary>
        /// <param name="entitySearchId">The guid of the entity search</param>
        /// <returns>The queryable collection of EstoqueSugestaoTransferencia entities</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEstoqueSugestaoTransferenciaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Returns the collection of EstoqueSugestaoProduto entities using the current GUID entity search to retrieve the parameter
        /// </summary>
        /// <param name="entitySearchId">The guid of the entity search</param>
        /// <returns>The queryable collection of EstoqueSugestaoProduto entities</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Returns the collection of EstoqueSugestaoTransferencia entities using the current GUID entity search to retrieve the parameter
        /// </summary>
        /// <param name="entitySearchId">The guid of the entity search</param>
        /// <returns>The queryable collection of EstoqueSugestaoTransferencia entities</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Returns the collection of EstoqueSugestaoProduto entities using an example object pattern to retrieve the entities
        /// </summary>
        /// <param name="entity">The name search object example</param>
        /// <returns>The queryable collection of EstoqueSugestaoProduto entities</returns>
        [Ignore]
        public IEnumerable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByExample(EstoqueSugestaoProduto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetEstoqueSugestaoProdutoByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Returns the collection of EstoqueSugestaoTransferencia entities using an example object pattern to retrieve the entities
        /// </summary>
        /// <param name="entity">The name search object example</param>
        /// <returns>The queryable collection of EstoqueSugestaoTransferencia entities</returns>
        [Ignore]
        public IEnumerable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByExample(EstoqueSugestaoTransferencia entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetEstoqueSugestaoTransferenciaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Returns the collection of EstoqueSugestaoProduto entities using an example object pattern to retrieve the entities
        /// </summary>
        /// <param name="entity">The name search object example</param>
        /// <returns>The queryable collection of EstoqueSugestaoProduto entities</returns>
        [Ignore]
        public IEnumerable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoByExampleNoAssociations(EstoqueSugestaoProduto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Returns the collection of EstoqueSugestaoTransferencia entities using an example object pattern to retrieve the entities
        /// </summary>
        /// <param name="entity">The name search object example</param>
        /// <returns>The queryable collection of EstoqueSugestaoTransferencia entities</returns>
        [Ignore]
        public IEnumerable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByExampleNoAssociations(EstoqueSugestaoTransferencia entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [EstoqueSugestaoProdutoQueryCustomAuthorization, EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProdutoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetEstoqueSugestaoProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
