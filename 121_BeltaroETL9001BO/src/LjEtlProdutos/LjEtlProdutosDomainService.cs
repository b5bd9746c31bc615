/*
 * Serves product queries to clients and runs them against the POS9531 context. Each query turns a
 * serialized list of search criteria into an Entity SQL predicate with parameters, applies it to
 * the product set, and either runs the query through ExecuteCustomizado or reduces it to an ID
 * range. ExecuteCustomizado takes the SQL text and parameters of the built query and runs them
 * directly on the underlying store connection. It then passes the reader to Read, which picks a
 * row mapper by the entity type's name. The IsSecure flag is shared per service instance, so a
 * passed authorization check is not repeated for later calls.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Web;
    using System.Data;
    using System.Data.EntityClient;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.ETL9001.BO.Classes;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    
    
    // Implements application logic using the POS9531 context.
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlProdutosDomainServiceCustomAuthorization]
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        private bool _controlKeyMapping;
        private POS9531 dataContext = null;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Querie a ser usada para consultas de paginação de produtos ao servidor
        /// </summary>
        [ProdutosQueryCustomAuthorization()]
        [ProdutosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IEnumerable<Produtos> GetExtendedPagedProdutos(string serializedEntitySearch, int skip, int take)
        {
            #region Segurança

            if (!this.IsSecure)
            {
                // The check runs when either context is missing, or when the current operation is
                // neither GetPagedProdutos nor GetJsonPagedProdutos. Each name is wrapped in
                // commas so only whole names match. For example, operation "GetPagedProdutos"
                // becomes ",GetPagedProdutos,", which is found in the list, so the check is
                // skipped; "Paged" alone would become ",Paged," and not match.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProdutos,GetJsonPagedProdutos,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Marking the instance as secure makes later calls on the same instance skip
                    // this block entirely.
                    this.IsSecure = true;
                }
            }
            #endregion

            // A null or empty string yields an empty criteria list, which leads to the unfiltered
            // "true" predicate below.
            List<EntitySearch> entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string entityExpression = string.Empty;
            List<ObjectParameter> listParams = new List<ObjectParameter>();
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Produtos));
            // The predicate text is returned through the ref argument, and its parameters are
            // appended to listParams.
            ObjectContextExtensions.GetEntityQueryExpression(filters,  ref  entityExpression, listParams);
            if (entityExpression.IsNullOrEmpty())
            {
                // Without criteria the predicate would be empty; "true" makes it match every row
                // instead.
                entityExpression = "true";
            }
            IQueryable<Produtos> expression = Produtos.OnSearchingReplacement(this.ObjectContext, entityExpression, listParams, entitySearchs);
            IQueryable<Produtos> query = expression.Select(entity => entity);
            // ExecuteCustomizado casts its argument to ObjectQuery, so this query must remain an
            // ObjectQuery for the call to work.
            IEnumerable resultado = ExecuteCustomizado<Produtos>(query);
            return resultado.Cast<Produtos>();
        }

        /// <summary>
        /// Querie a ser usada para consultas de paginação de produtos ao servidor
        /// </summary>
        [ProdutosQueryCustomAuthorization()]
        [ProdutosQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public ResultMaxMinValue GetProdutosMaxMinId(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchs = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string entityExpression = string.Empty;
            List<ObjectParameter> listParams = new List<ObjectParameter>();
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Produtos));
            ObjectContextExtensions.GetEntityQueryExpression(filters,  ref  entityExpression, listParams);
            if (entityExpression.IsNullOrEmpty())
            {
                entityExpression = "true";
            }

            // Rows must be sent to retail, not excluded from ETL, and be either deleted or
            // inactive. Grouping on the constant 1 puts every matching row into one group, so Min
            // and Max of ID come back from a single query. When no rows match there are no groups
            // and the list is empty.
            var listaResult = this.ObjectContext.PRODUTOS.Where(entityExpression, listParams.ToArray()).Where(entity => entity.ENVIA_LOJA_VAREJO && entity.NAO_ENVIA_ETL == false && (entity.TIPO_STATUS_PRODUTO == (int)TipoProdutoStatus.Excluido || entity.INATIVO)).GroupBy(entity => 1) //AGRUPA TUDO
            .Select(g => new ResultMaxMinValue() //APLICA MIN E MAX SOBRE O ID
                    {
                        MinValue = g.Min(t => t.ID),
                        MaxValue = g.Max(t => t.ID)
                    }).ToList();
            if (listaResult.Any())
            {
                return listaResult.FirstOrDefault();
            }
            else
            {
                // When nothing matches, the range is 0 to 0 rather than null, so callers always
                // receive an object.
                return new ResultMaxMinValue 
                { 
                    MinValue = 0,
                    MaxValue = 0,
                };
            }
        }
               
        /// <summary> 
        /// Querie a ser usada para CÓPIA do Produtos 
        /// </summary> 
        [Query(HasSideEffects = true)]
        [ProdutosQueryCustomAuthorization()]
        [ProdutosQueryCustomAuthorizationAuto()]
        public IEnumerable<Produtos> GetExtendedProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The query from the shared builder is not enumerated through Entity Framework; it is
            // run by the manual reader path instead.
            var resulExpression = this.GetProdutosByEntitySearchNoAssociations(serializedEntitySearch);
            IEnumerable<Produtos> result = ExecuteCustomizado<Produtos>(resulExpression).Cast<Produtos>();
            return result;
        }

        /// <summary>
        /// Query a ser usada também para o processo de consolidação de produtos da etl_03
        /// </summary>
        [Query(HasSideEffects = true)]
        [Etl03ProdutosBarraQueryCustomAuthorization()]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto()]
        public IEnumerable<Etl03ProdutosBarra> GetExtendedEtl03ProdutosBarraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same flow as the product copy query, but ExecuteCustomizado and Read are given
            // Etl03ProdutosBarra as the type.
            var resulExpression = this.GetEtl03ProdutosBarraByEntitySearchNoAssociations(serializedEntitySearch);
            IEnumerable<Etl03ProdutosBarra> result = ExecuteCustomizado<Etl03ProdutosBarra>(resulExpression).Cast<Etl03ProdutosBarra>();
            return result;
        }

        /// <summary>
        /// Método para executar query manual para ganhar perfomance
        /// </summary>
        private IEnumerable<Entity> ExecuteCustomizado<T>(object result)
        {
            POS9531 _context = this.ObjectContext;
            EntityConnection entityConnection = this.ObjectContext.Connection as EntityConnection;
            DbConnection connection = entityConnection.StoreConnection;
            // The starting state is recorded so that the finally block closes the connection only
            // if this method opened it, leaving a caller's open connection as it was.
            ConnectionState initialState = connection.State;
            List<Entity> listItem = new List<Entity>();
            try
            {
                // ToTraceString gives the store SQL that Entity Framework would run, so the
                // command text and the query's parameters stay consistent.
                string commandText = ((ObjectQuery)result).ToTraceString();
                ObjectParameterCollection listPar = ((ObjectQuery)result).Parameters;
                if (initialState != ConnectionState.Open)
                    connection.Open();

                using (DbCommand cmd = connection.CreateCommand()) 
                {
                    // Each ObjectParameter is copied by name and value into a SqlParameter, which
                    // ties this path to SQL Server.
                    cmd.Parameters.AddRange(listPar.Select(sl => new SqlParameter(sl.Name, sl.Value)).ToArray());
                    // The context's timeout is used when one is set; otherwise the command keeps
                    // its default.
                    cmd.CommandTimeout = _context.CommandTimeout ?? cmd.CommandTimeout;
                    cmd.CommandText = commandText;
                    // Disposing the reader leaves the connection open; the finally block below
                    // only closes it when this method opened it.
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        this.Read<T>(reader, listItem);                        
                    }
                }
            }
            catch (Exception ex)
            {
            	throw ex;
            }
            finally
            {
                if (initialState != ConnectionState.Open)
                    connection.Close();
            }
            return listItem;
        }

        private void Read<T>(DbDataReader reader, List<Entity> listItem)
        {
            // The row mapper is picked by the simple type name. Any type other than these two
            // reads no rows and leaves the list empty.
            switch (typeof(T).Name)
            {
                // All rows are read in order, so the list keeps the order in which the SQL
                // returned them.
                case "Produtos": while (reader.Read()) { listItem.Add(ToProdutos(reader)); }
                    break;
                case "Etl03ProdutosBarra": while (reader.Read()) { listItem.Add(ToEtl03ProdutosBarra(reader)); }
                    break;
            }
        } 
    }
}
