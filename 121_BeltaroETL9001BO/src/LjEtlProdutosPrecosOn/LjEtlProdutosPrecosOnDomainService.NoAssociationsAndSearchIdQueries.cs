using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.POS9531.EDM;

using Beltaro.Data;
using Beltaro.Tools;


// Implements application logic using the POS9531 context.
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        // ATENÇÃO
        // USAR ANOTAÇÕES TAMBÉM NOS METODOS 'JSON' QUE CHAMAM OS METODOS ORIGINAIS CORRESPONDENTES
        #region ProdutosPrecoLog


        // ATENÇÃO
        // 'NoAssociations' PARA SER USADA EM RELATORIOS
        #region GetProdutosPrecoLogNoAssociations


#if !SILVERLIGHT

        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
#endif

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogNoAssociations()
        {
#if !SILVERLIGHT
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || !",GetProdutosPrecoLogNoAssociations,GetJsonProdutosPrecoLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")
                   )
                {
                    AuthorizationResult auth = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
#endif

            var query = from entity0 in this.ObjectContext.PRODUTOS_PRECO_LOG
                        select new ProdutosPrecoLog
                        {
                            CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                            DataAtivacao = entity0.DATA_ATIVACAO,
                            DataDigitacao = entity0.DATA_DIGITACAO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            FimPromocao = entity0.FIM_PROMOCAO,
                            InicioPromocao = entity0.INICIO_PROMOCAO,
                            Preco1 = entity0.PRECO1,
                            Preco2 = entity0.PRECO2,
                            Preco3 = entity0.PRECO3,
                            Preco4 = entity0.PRECO4,
                            PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                            PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                            PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                            PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                            Processado = entity0.PROCESSADO,
                            Produto = entity0.PRODUTO,
                            PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                        };

            return query;
        }
        #endregion
        #region CacheDomainService


        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetProdutosPrecosByEntitySearch(serializedEntitySearch);
        }


        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetProdutosPrecoLogByEntitySearch(serializedEntitySearch);
        }

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region GetByExample


        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IEnumerable<ProdutosPrecos> GetProdutosPrecosByExample(ProdutosPrecos entity)
        {
            List<EntitySearch> searchCriteriaList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCriteriaList);

            return GetProdutosPrecosByEntitySearch(serializedEntitySearch);
        }
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IEnumerable<ProdutosPrecoLog> GetProdutosPrecoLogByExample(ProdutosPrecoLog entity)
        {
            List<EntitySearch> searchCriteriaList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCriteriaList);

            return GetProdutosPrecoLogByEntitySearch(serializedEntitySearch);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IEnumerable<ProdutosPrecos> GetProdutosPrecosByExampleNoAssociations(ProdutosPrecos entity)
        {
            List<EntitySearch> searchCriteriaList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCriteriaList);

            return GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public IEnumerable<ProdutosPrecoLog> GetProdutosPrecoLogByExampleNoAssociations(ProdutosPrecoLog entity)
        {
            List<EntitySearch> searchCriteriaList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchCriteriaList);

            return GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region JSON

        // ATENÇÃO
        // Filtros das classes parciais incluem novos métodos com nomes além do GetJson para referências
        // USA filterOperations "GetJsonProdutosPrecosByEntitySearch"

        #region ProdutosPrecos

#if !SILVERLIGHT
        [ProdutosPrecosQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]

        [ProdutosPrecosQueryCustomAuthorizationAuto]
#endif
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosByEntitySearch(string serializedEntitySearch)
        {
            return GetProdutosPrecosByEntitySearch(serializedEntitySearch);
        }
        #endregion
        #endregion
        #endregion
    }
}
