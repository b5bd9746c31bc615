/*
 * Serves filtered product price rows, each with its matching price log entries, to domain-service
 * callers. The caller's serialized search criteria are deserialized, remapped to filter keys and
 * turned into an Entity SQL predicate with parameters. That predicate filters PRODUTOS_PRECOS, and
 * the rows are projected into DTOs. The query is then handed to a searching hook, which may
 * replace it before it is returned.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	using System;
	using System.Data;
	using System.Linq;
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Objects;

	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POS9531.EDM;

	//Beltaro.POS9531.EDM.PRODUTOS_PRECOS
	public partial class LjEtlProdutosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		#region Extended Methods
				
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects=true)]
		[Etl01ProdutosPrecosQueryCustomAuthorizationAuto]
		[Etl01ProdutosPrecosQueryCustomAuthorization]
		public IQueryable<Etl01ProdutosPrecos> GetEtl01ProdutosPrecosByEntitySearch(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// The comma-wrapped list matches whole operation names only. For example,
				// operation "GetEtl01ProdutosPrecosByEntitySearch" becomes
				// ",GetEtl01ProdutosPrecosByEntitySearch," and is found, so this manual check is
				// skipped. A call under any other operation, or with missing context, runs the
				// authorization attribute explicitly.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEtl01ProdutosPrecosByEntitySearch,GetJsonEtl01ProdutosPrecosByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = (new Etl01ProdutosPrecosQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A refusal stops the query here, carrying the authorization error message
						// to the caller.
						throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
					}
					// Marks the service as already authorized, so later checks guarded by IsSecure
					// are skipped.
					IsSecure = true;
				}
			}
			// A null or empty string yields no criteria, which means no filtering.
			var lsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryExpression = string.Empty;
			List<ObjectParameter> lsParams = new List<ObjectParameter>();
			var lsEntitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(Etl01ProdutosPrecos), true);
			// Builds the predicate text using the "it" alias that Entity SQL Where expects, and
			// fills lsParams with the matching values.
			ObjectContextExtensions.GetEntityQueryExpression(lsEntitySearchFilter, ref queryExpression, lsParams, "", "it", 0);
			if (queryExpression.IsNullOrEmpty())
			{
				// With no criteria, the literal predicate "true" lets every row through, because
				// Where needs a non-empty expression.
				queryExpression = "true";
			}
			// The query is only composed here; nothing runs against the database until the caller
			// enumerates it.
			ObjectQuery<Beltaro.POS9531.EDM.PRODUTOS_PRECOS> entityQuery = this.ObjectContext.PRODUTOS_PRECOS.Where(queryExpression, lsParams.ToArray());
			// Each price row gets its log entries by matching both table code and product, so logs
			// of the same product in other tables are excluded.
			var result = entityQuery.Select(entity0 => new Etl01ProdutosPrecos
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				LimiteDesconto = entity0.LIMITE_DESCONTO,
				LxHash = entity0.LX_HASH,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
				UltAtualizacao = entity0.ULT_ATUALIZACAO,
				ProdutosPrecoLogList = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(entity1 => entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO && entity1.PRODUTO == entity0.PRODUTO).Select(entity1 => new ProdutosPrecoLog
				{
					CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
					DataAtivacao = entity1.DATA_ATIVACAO,
					DataDigitacao = entity1.DATA_DIGITACAO,
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
					FimPromocao = entity1.FIM_PROMOCAO,
					InicioPromocao = entity1.INICIO_PROMOCAO,
					Preco1 = entity1.PRECO1,
					Preco2 = entity1.PRECO2,
					Preco3 = entity1.PRECO3,
					Preco4 = entity1.PRECO4,
					PrecoLiquido1 = entity1.PRECO_LIQUIDO1,
					PrecoLiquido2 = entity1.PRECO_LIQUIDO2,
					PrecoLiquido3 = entity1.PRECO_LIQUIDO3,
					PrecoLiquido4 = entity1.PRECO_LIQUIDO4,
					Processado = entity1.PROCESSADO,
					Produto = entity1.PRODUTO,
					PromocaoDesconto = entity1.PROMOCAO_DESCONTO
				})
			});
			// The hook receives the original criteria rather than the remapped ones, and may
			// substitute the query through ref.
			Etl01ProdutosPrecos.OnSearching(ref result, false, lsEntitySearch);
			return result;
		}
		
		#endregion
	}
}
