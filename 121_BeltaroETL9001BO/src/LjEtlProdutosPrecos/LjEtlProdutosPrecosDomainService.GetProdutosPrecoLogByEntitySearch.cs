/*
 * Exposes domain-service queries that turn a serialized list of search criteria into an Entity SQL
 * filter over the PRODUTOS_PRECO_LOG table and project the matching rows into ProdutosPrecoLog
 * objects. Each Json-prefixed method forwards its argument unchanged to the method of the same
 * name without the prefix. The IsSecure flag on the instance records a passed authorization check,
 * so later calls on the same instance skip the explicit check.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos {
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    // Implements application logic using the Beltaro.POS9531.EDM.POS9531 context.
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, global::Beltaro.Data.IDataServiceContext
    {
        [ProdutosPrecoLogQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
            // Returns the same query as the method it calls; the two differ only in the
            // HasSideEffects value on their Query attributes.
            return this.GetProdutosPrecoLogByEntitySearch(serializedEntitySearch);
        }
        
        [ProdutosPrecoLogQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
			// Once IsSecure is true for this instance, no further explicit authorization runs
			// here.
			if (!this.IsSecure)
			{
				// Commas wrap both the list and the operation name so only whole names match; for
				// example ",GetProdutosPrecoLog," is not found in the list. The explicit check
				// runs when there is no context or operation, or the current operation is neither
				// of these two.
				if ((this.AuthorizationContext == null)
			            || (this.ServiceContext == null)
			            || (this.ServiceContext.Operation == null)
			            || (!",GetProdutosPrecoLogByEntitySearch,GetJsonProdutosPrecoLogByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var _result = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (_result != AuthorizationResult.Allowed)
		            {
		                // Any result other than Allowed stops the query with that result's error
		                // message.
		                throw new DomainException(_result.ErrorMessage);
		            }
					// Set only after a successful check.
					this.IsSecure = true;
				}
			}
			
            // A null or empty string gives an empty criteria list, which leads to no filter.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoLog), true);
            // Fills whereCondition and adds to parameters, with "it" as the Entity SQL alias for
            // the row being filtered.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereCondition, parameters, "", "it", 0);
            // An empty condition becomes "true", so Where matches every row.
            if (whereCondition.IsNullOrEmpty()) whereCondition = "true";
            // Builds an unexecuted ObjectQuery, so the filter is evaluated by the database.
            ObjectQuery<Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG> baseQuery = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(whereCondition, parameters.ToArray());
            // The projection stays an IQueryable and runs only when enumerated, so further query
            // operators applied by callers compose onto it.
            IQueryable<ProdutosPrecoLog> query = baseQuery
			                .Select(entity0 => new ProdutosPrecoLog 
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
			                                        }
			            );
            return query;
        }
        
        [ProdutosPrecosQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        [ProdutosPrecosQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the search string through without any change.
            return this.GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
