namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Método para retorno do número total de registros de acordo com os parametros informados.
        /// </summary>
        /// <param name="serializedEntitySearch">String com os filtros da entidade.</param>
        /// <returns>Contador da query</returns>
        [Invoke(HasSideEffects = true)]
        [CadastroCliForQueryCustomAuthorization]
        [CadastroCliForQueryCustomAuthorizationAuto]
        public int GetCadastroCliForCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                     ? new List<EntitySearch>() // Se o where estiver em branco, a query tentará obter a lista inteira.
                     : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string commandTextFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // > FILTROS DE DOMINIO
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CadastroCliFor), true);

            //// > EXPRESSÃO WHERE
            entitySearch.GetEntityQueryExpression(ref commandTextFilter, parameters);

            if (commandTextFilter.IsNullOrEmpty())
            {                // se as clausulas WHERE estiverem em branco, traz tudo.
                commandTextFilter = "true";
            }

            ObjectQuery<POS9508.EDM.CADASTRO_CLI_FOR> query = ObjectContext.CADASTRO_CLI_FOR.Where(commandTextFilter, parameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(POS9508.EDM.CADASTRO_CLI_FOR), "entity");
            var counter = query.Select(System.Linq.Expressions.Expression.Lambda<Func<POS9508.EDM.CADASTRO_CLI_FOR, int>>(System.Linq.Expressions.Expression.Constant(1), param)).Count(); 

            return counter;
        }

        /// <summary>
        /// Query JSON paginada de compras de produto.
        /// </summary>
        /// <param name="serializedEntitySearch"> String com os dados serializados para filtros de busca/listagem/processo/relatório.</param>
        /// <param name="skip"> Offset para paginação</param>
        /// <param name="take"> Range para paginação</param>
        /// <returns>Retorna IQueryable com os dados JSON</returns>
        [Query(HasSideEffects = false)]
        [ComprasProdutoQueryCustomAuthorizationAutoAttribute]
        [ComprasProdutoQueryCustomAuthorizationAttribute]
        public IQueryable<ComprasProduto> GetJsonPagedComprasProduto(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedComprasProduto(serializedEntitySearch, skip, take);
        }
    }
}
