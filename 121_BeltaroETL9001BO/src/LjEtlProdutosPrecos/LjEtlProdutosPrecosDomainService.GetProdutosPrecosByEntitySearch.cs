/*
 * Builds a query over product price rows from a serialized list of search criteria. The criteria
 * are turned into an Entity SQL predicate with parameters, which filters PRODUTOS_PRECOS. Each
 * remaining row is joined to its product and kept only if the product is sent to retail stores and
 * has status 3 or is inactive. Rows are ordered by transfer date and projected into ProdutosPrecos
 * objects that carry their price log entries. Authorization runs inline unless IsSecure is already
 * set or the operation name is on a fixed list; passing it sets IsSecure for the rest of the
 * service instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
	{

		/// <summary>
		/// HasSideEffects makes RIA Services send this query by POST, so a long serialized search
		/// string is carried in the body rather than the URL.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ProdutosPrecosQueryCustomAuthorization]
		[ProdutosPrecosQueryCustomAuthorizationAuto]
		public IQueryable<ProdutosPrecos> GetProdutosPrecosByEntitySearch(string serializedEntitySearch)
		{
			// Verifica se o QueryAttribute foi desprezado e o método nao faz parte da exceção de segurança
			if (!IsSecure &&
				!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
				  ",GetProdutosPrecosByEntitySearch,GetJsonProdutosPrecosByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
			{
				// This branch runs only when IsSecure is false and the current operation is not
				// one of the two names in the list. The name is wrapped in commas so only whole
				// entries match: "GetProdutosPrecosByEntitySearch" becomes
				// ",GetProdutosPrecosByEntitySearch,", which is found, while a partial name such
				// as "ProdutosPrecos" is not.
				var authorizationResult = new ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query and passes the attribute's error
				// message to the client.
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				// Setting the flag makes later calls on this instance skip the manual check.
				IsSecure = true;
			}

			// A null or empty string gives an empty list, so no search criteria are applied.
			List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();

			// Only the replaced list feeds the predicate; the unmodified entitySearches go to the
			// business filter further down.
			var entitySearchesReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutosPrecos), true);
			// Writes the predicate text into queryExpression by reference and appends its
			// parameters to objectParameterList; "it" is the Entity SQL alias for the current row.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchesReplaced, ref queryExpression, objectParameterList, "", "it", 0);

			// With no criteria the expression stays empty, and "true" makes the Where keep every
			// row.
			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";
			var objecteQuery = this.ObjectContext.PRODUTOS_PRECOS.Where(queryExpression, objectParameterList.ToArray());

			// Monta a consulta com os BusinessFilters
			IQueryable<ProdutosPrecos> result = from entitySet1 in objecteQuery
												let entitySet2 = entitySet1.PRODUTOS
												orderby entitySet1.DATA_PARA_TRANSFERENCIA ascending
												where
													(
													     entitySet2.ENVIA_LOJA_VAREJO &&
													     (entitySet2.TIPO_STATUS_PRODUTO == 3 || entitySet2.INATIVO)
													)
												select new ProdutosPrecos()
												{
													// FiltroRep joins both key columns with "{#}". For
													// example, table "01" and product "X" give
													// "CODIGO_TAB_PRECO=01{#}PRODUTO=X".
													CodigoTabPreco = entitySet1.CODIGO_TAB_PRECO,
													DataParaTransferencia = entitySet1.DATA_PARA_TRANSFERENCIA,
													Empresa = entitySet2.EMPRESA,
													EnviaLojaVarejo = entitySet2.ENVIA_LOJA_VAREJO,
													FimPromocao = entitySet1.FIM_PROMOCAO,
													Inativo = entitySet2.INATIVO,
													InicioPromocao = entitySet1.INICIO_PROMOCAO,
													LimiteDesconto = entitySet1.LIMITE_DESCONTO,
													LxHash = entitySet1.LX_HASH,
													Preco1 = entitySet1.PRECO1,
													Preco2 = entitySet1.PRECO2,
													Preco3 = entitySet1.PRECO3,
													Preco4 = entitySet1.PRECO4,
													PrecoLiquido1 = entitySet1.PRECO_LIQUIDO1,
													PrecoLiquido2 = entitySet1.PRECO_LIQUIDO2,
													PrecoLiquido3 = entitySet1.PRECO_LIQUIDO3,
													PrecoLiquido4 = entitySet1.PRECO_LIQUIDO4,
													Produto = entitySet1.PRODUTO,
													PromocaoDesconto = entitySet1.PROMOCAO_DESCONTO,
													RedeLojas = entitySet2.REDE_LOJAS,
													TipoStatusProduto = entitySet2.TIPO_STATUS_PRODUTO,
													UltAtualizacao = entitySet1.ULT_ATUALIZACAO,
													FiltroRep = "CODIGO_TAB_PRECO=" + entitySet1.CODIGO_TAB_PRECO + "{#}PRODUTO=" + entitySet1.PRODUTO,
													TabelaRep = "PRODUTOS_PRECOS",
													ProdutosPrecoLogList =
													(from j in ObjectContext.PRODUTOS_PRECO_LOG
													 where j.CODIGO_TAB_PRECO == entitySet1.CODIGO_TAB_PRECO && j.PRODUTO == entitySet1.PRODUTO
													 select new ProdutosPrecoLog()
													 {
														 // This correlated subquery fills each price row with
														 // the log entries that match both its table code and
														 // its product.
														 CodigoTabPreco = j.CODIGO_TAB_PRECO,
														 DataAtivacao = j.DATA_ATIVACAO,
														 DataDigitacao = j.DATA_DIGITACAO,
														 DataParaTransferencia = j.DATA_PARA_TRANSFERENCIA,
														 FimPromocao = j.FIM_PROMOCAO,
														 InicioPromocao = j.INICIO_PROMOCAO,
														 Preco1 = j.PRECO1,
														 Preco2 = j.PRECO2,
														 Preco3 = j.PRECO3,
														 Preco4 = j.PRECO4,
														 PrecoLiquido1 = j.PRECO_LIQUIDO1,
														 PrecoLiquido2 = j.PRECO_LIQUIDO2,
														 PrecoLiquido3 = j.PRECO_LIQUIDO3,
														 PrecoLiquido4 = j.PRECO_LIQUIDO4,
														 Processado = j.PROCESSADO,
														 Produto = j.PRODUTO,
														 PromocaoDesconto = j.PROMOCAO_DESCONTO
													 })
												};

			// Aplica a consulta de Business Filter
			SetProdutosPrecosBusinessFilter(ref result, entitySearches);

			// The query is deferred and runs only when enumerated, after any changes
			// SetProdutosPrecosBusinessFilter made through its ref parameter.
			return result;
		}
	}

}
