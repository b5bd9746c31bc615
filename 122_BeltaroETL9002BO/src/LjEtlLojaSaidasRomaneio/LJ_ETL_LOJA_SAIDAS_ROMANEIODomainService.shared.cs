/*
 * Exposes domain-service queries that turn a serialized list of search criteria into an Entity SQL
 * filter over the POS9502 context and project the matching rows into business types. The product
 * query checks authorization first unless IsSecure is already set, then deserializes the criteria,
 * builds the filter and its parameters, applies them and projects each row. IsSecure is shared
 * instance state, so once one check passes, later calls skip it. The JSON fiscal query only
 * forwards to its non-JSON counterpart.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;

	// Implements application logic using the POS9502 context.
	public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
	{
		#region LjEtlLojaSaidasRomaneioProdutoQueryCustomAuthorization
		[Query(HasSideEffects = true)]
		[LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto()]
		[LojaSaidasRomaneioProdutoQueryCustomAuthorization]
		public IQueryable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            if(!IsSecure)
			{
				// The auto-authorization check runs by hand when either context is missing or when
				// the current operation is neither this query nor its JSON variant.
				if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations,GetJsonLojaSaidasRomaneioProdutoByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					var __ValidationResult__ = new LojaSaidasRomaneioProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(__ValidationResult__ != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(__ValidationResult__.ErrorMessage);
					}

					// Marking the instance secure makes later calls on it skip this check.
					IsSecure = true;
				}
			}
					        // A null or empty string gives an empty criteria list, which yields an
					        // empty filter and so returns every row.
					        List<global::Beltaro.Tools.EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<global::Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
        string filter = string.Empty;
        List<ObjectParameter> paramsQuery = new List<ObjectParameter>();
        // The criteria's field names are mapped to data keys of LojaSaidasRomaneioProduto before
        // the filter is built.
        List<EntitySearch> searchListNovo = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioProduto), true);
        // Builds Entity SQL text against the alias "it" and collects its ObjectParameters,
        // numbering them from 0.
        ObjectContextExtensions.GetEntityQueryExpression(searchListNovo, ref filter, paramsQuery, string.Empty, "it", 0);
        if (filter.IsNullOrEmpty())
            filter = "true";

        // An empty filter was replaced by "true" above, because Where needs a predicate.
        ObjectQuery<global::Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_PRODUTO> objectQueryResultSemIncludes = ObjectContext.LOJA_SAIDAS_ROMANEIO_PRODUTO.Where(filter, paramsQuery.ToArray());
            			// Filial and RomaneioProduto come from the parent LOJA_SAIDAS_ROMANEIO
            			// row; the other fields come from the product row itself.
            			IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioProduto> queryResult =
				from entity0 in objectQueryResultSemIncludes
				let entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO
				select new global::Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioProduto
				{
					CorProduto = entity0.COR_PRODUTO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescTamanho = entity0.DESC_TAMANHO,
					Filial = entity0Al1.FILIAL,
					JustificativaRejeicao = entity0.JUSTIFICATIVA_REJEICAO,
					PrecoLiquido = entity0.PRECO_LIQUIDO,
					Produto = entity0.PRODUTO,
					Qtde = entity0.QTDE,
					Rejeitado = entity0.REJEITADO,
					RomaneioProduto = entity0Al1.ROMANEIO_PRODUTO,
					Tamanho = entity0.TAMANHO,
					ValorLiquido = entity0.VALOR_LIQUIDO

				};
		// The query is deferred and runs only when the caller enumerates it.
		return queryResult;
		}
		#endregion
		#region LjEtlLojaSaidasRomaneioFiscalQueryCustomAuthorization
		[LojaSaidasRomaneioFiscalQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
		public IQueryable<LojaSaidasRomaneioFiscal> GetJsonLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}
}
