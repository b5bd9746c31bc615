/*
 * Returns a filtered, flat projection of PRODUTOS_PRECO_LOG rows as ProdutosPrecoLog objects. A
 * serialized list of search criteria is deserialized and its field names are remapped for
 * ProdutosPrecoLog. The criteria then become a where string plus ObjectParameters that filter the
 * object context set. Before that, a service not yet marked secure runs an explicit authorization
 * check unless the current operation is one of the two named query operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;

// Implementa DomainService baseado na classe Generica LJ_ETL_PRODUTOS_PRECOS

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
      
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
		/// Query para retorno de Collection de Produtos_Preco_Log e Localiza chave primária Apenas
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        [ProdutosPrecoLogQueryCustomAuthorization()]
		public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Validar se objeto está no contexto de autorização para permitir execuçãoo stored procedure
               
            if (!IsSecure)
            {
                // The leading and trailing commas make the lookup match whole names only, so an
                // operation named GetProdutosPrecoLog does not match the longer names in the list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProdutosPrecoLogByEntitySearchNoAssociations,GetJsonProdutosPrecoLogByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorized = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorized != AuthorizationResult.Allowed)
                        throw new DomainException(authorized.ErrorMessage);

                    // Marks this service instance as authorized, so later calls on it skip the
                    // check.
                    IsSecure = true;
                }
            }

	        #endregion

			// A null or empty input gives an empty criteria list, which leads to no filter at all.
			var listEntitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Queryble expression
			string whereCondition = string.Empty;
			var lstObjectParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(ProdutosPrecoLog),true);

			// Fills whereCondition and lstObjectParameters through the ref argument and the shared
			// list; both are used together in the Where call below.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereCondition, lstObjectParameters);

			// With no criteria the condition stays empty, so "true" is used and every row matches.
			if (whereCondition.IsNullOrEmpty())
				whereCondition = "true";

			// The parameter array must line up with the placeholders that GetEntityQueryExpression
			// wrote into whereCondition.
			var lstProdutosPrecoLog = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(whereCondition, lstObjectParameters.ToArray());
			

			// Projeção de dados
			IQueryable<ProdutosPrecoLog> queryble = from entity0 in lstProdutosPrecoLog						
						select new ProdutosPrecoLog
						{							
			                // Only scalar columns are copied, so the result carries no associated
			                // entities.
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
			                PromocaoDesconto = entity0.PROMOCAO_DESCONTO
						};

			// The query is deferred and runs only when the caller enumerates it.
			return queryble;
        }

    }
} 
