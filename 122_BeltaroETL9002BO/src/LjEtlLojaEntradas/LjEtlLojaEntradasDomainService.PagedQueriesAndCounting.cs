/*
 * Counts and pages store entry records through Entity Framework. Each method turns the serialized
 * filter string into a list of EntitySearch items, maps their field names to data keys for the
 * target type, and has the object context build an Entity SQL predicate plus its ObjectParameters.
 * The predicate then filters the matching ObjectContext set. Counting methods return an int
 * computed by the database. The paged query projects rows into LojaEntradasDif, lets
 * SetLojaEntradasDifBusinessFilter narrow the query, and only then applies Skip/Take. The
 * Json-named methods pass their arguments straight to a paged method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;

using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;

using System.Linq.Expressions;
using System.Data.Objects.SqlClient;

using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	using POS9503 = Beltaro.POS9503.EDM.POS9503;
	public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
	{

				/// <summary>
				/// Counts LOJA_ENTRADAS rows that match the filters and also have ENTRADA_ENCERRADA
				/// equal to 1.
				/// </summary>
				[Invoke(HasSideEffects = true)]
		public int GetLojaEntradasCounting(string serializedEntitySearch)
		{
			#region Método GetLojaEntradasCounting gerado automaticamente
			// A null or empty string gives an empty filter list, so no predicate is built and
			// every closed entry is counted.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			String conditional = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
				
			
			List<EntitySearch> entitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradas), true);
			// conditional is filled through ref and the parameters list collects the values it
			// refers to; "it" is the row alias that ObjectQuery.Where expects in Entity SQL text.
			this.ObjectContext.GetEntityQueryExpression(entitiesSearch, ref conditional, parameters, "", "it", 0);
			// When no filter produced a condition, the literal "true" keeps the Where predicate
			// valid and lets every row through.
			if (conditional.IsNullOrEmpty())
				conditional = "true";

			ObjectQuery<LOJA_ENTRADAS> queryLoja_Entradas = 
				ObjectContext.LOJA_ENTRADAS.Where(conditional, parameters.ToArray());

// Each row is paired with its LOJAS_VAREJO navigation, but only entity is used in the count below.
var queryableLoja_Entradas = 	from entity in queryLoja_Entradas
		select new { entity, entityAl1 = entity.LOJAS_VAREJO };

// Count runs in the database and Select(item => 1) loads no columns. For example, if 10 rows pass
// the filters and 4 have ENTRADA_ENCERRADA == 1, the result is 4.
var queryable = 
					 queryableLoja_Entradas.Where(item => item.entity.ENTRADA_ENCERRADA == 1)
					.Select(item => 1).Count();


			// Retorna a quantidade de registros obtida
			return queryable;
			#endregion
		}
		
		/// <summary>
		/// Counts LOJA_ENTRADAS_PRODUTO rows with the same filter pipeline, but with no
		/// closed-entry condition, so every matching row is counted.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetLojaEntradasProdutoCounting(string serializedEntitySearch)
		{
			#region Método GetLojaEntradasProdutoCounting gerado automaticamente
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			String conditional = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
				
			
			// Field names are mapped against LojaEntradasProduto, so filters must use that type's
			// properties.
			List<EntitySearch> entitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasProduto), true);
			this.ObjectContext.GetEntityQueryExpression(entitiesSearch, ref conditional, parameters, "", "it", 0);
			if (conditional.IsNullOrEmpty())
				conditional = "true";
				ObjectQuery<LOJA_ENTRADAS_PRODUTO> objectQuery = 
				ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(conditional, parameters.ToArray());

	

var queryable = 
			from entity in objectQuery
			select 1;
			// Retorna a quantidade de registros obtida
			 return queryable.Count();
			#endregion
		}		
		
		/// <summary>
		/// Método responsável por retornar as entradas de mercadoria de diferenças de conferência (LOJA_ENTRADAS_DIF).
		/// </summary>
		/// <param name="serializedEntitySearch">Dados dos filtros selecionados.</param>
		/// <param name="skip">Quantidade de registros para qual será ignorado, antes de retornar dados.</param>
		/// <param name="take">Quantidade de Registros a retornar.</param>
		/// <returns>Entidade LojaEntradasDif com base nos filtros informados.</returns>
		[Query(HasSideEffects = false)]
		[LojaEntradasDifQueryCustomAuthorization]
		public IQueryable<LojaEntradasDif> GetJsonPagedLojaEntradasDif(string serializedEntitySearch, int skip, int take)
		{
			#region Método GetJsonPagedLojaEntradasDif gerado automaticamente
			// Returns the same query as GetPagedLojaEntradasDif. The two methods differ only in
			// the HasSideEffects setting on their Query attributes.
			return GetPagedLojaEntradasDif(serializedEntitySearch, skip, take);
			#endregion
		}

		[Query(HasSideEffects = true)]
		[LojaEntradasDifQueryCustomAuthorization]
		public IQueryable<LojaEntradasDif> GetPagedLojaEntradasDif(string serializedEntitySearch, int skip, int take)
		{
			#region Método GetPagedLojaEntradasDif gerado automaticamente
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			String conditional = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
				
			List<EntitySearch> entitiesSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasDif), true);
			this.ObjectContext.GetEntityQueryExpression(entitiesSearch, ref conditional, parameters, "", "it", 0);
			if (conditional.IsNullOrEmpty())
				conditional = "true";

			// Rows are ordered by FILIAL, then ROMANEIO_PRODUTO, before projection, so Skip/Take
			// work on a defined order. Rows that share both keys have no fixed order among
			// themselves.
			var queryable = 
					from entity0 in 
						this.ObjectContext.LOJA_ENTRADAS_DIF.Where(conditional, parameters.ToArray())
									.OrderBy(entity0 => entity0.FILIAL)
									.ThenBy(entity0 => entity0.ROMANEIO_PRODUTO)
					select new LojaEntradasDif
					{
						// Every row gets LxStatusEntrada set to the constant 3 instead of a value
						// read from a column.
						CgcFornecedor =  entity0.CGC_FORNECEDOR,
						ChaveNfe =  entity0.CHAVE_NFE,
						CodigoCliente =  entity0.CODIGO_CLIENTE,
						CodigoTabPreco =  entity0.CODIGO_TAB_PRECO,
						DataEntradaConferida =  entity0.DATA_ENTRADA_CONFERIDA,
						DataParaTransferencia =  entity0.DATA_PARA_TRANSFERENCIA,
						DataSaida =  entity0.DATA_SAIDA,
						DescTipoEntradaSaida =  entity0.DESC_TIPO_ENTRADA_SAIDA,
						Emissao =  entity0.EMISSAO,
						EntradaCancelada =  entity0.ENTRADA_CANCELADA,
						EntradaConferida =  entity0.ENTRADA_CONFERIDA,
						EntradaPor =  entity0.ENTRADA_POR,
						EntradaSemProdutos =  entity0.ENTRADA_SEM_PRODUTOS,
						FatorPreco =  entity0.FATOR_PRECO,
						Filial =  entity0.FILIAL,
						FilialOrigem =  entity0.FILIAL_ORIGEM,
						Fornecedor =  entity0.FORNECEDOR,
						LxStatusEntrada = 3,
						NumeroNfTransferencia =  entity0.NUMERO_NF_TRANSFERENCIA,
						Obs =  entity0.OBS,
						PedidoStatusLoja =  entity0.PEDIDO_STATUS_LOJA,
						QtdeNaoConferida =  entity0.QTDE_NAO_CONFERIDA,
						QtdeTotal =  entity0.QTDE_TOTAL,
						Responsavel =  entity0.RESPONSAVEL,
						RomaneioNfSaida =  entity0.ROMANEIO_NF_SAIDA,
						RomaneioProduto =  entity0.ROMANEIO_PRODUTO,
						SerieNfEntrada =  entity0.SERIE_NF_ENTRADA,
						StatusTransito =  entity0.STATUS_TRANSITO,
						TipoEntradaSaida =  entity0.TIPO_ENTRADA_SAIDA,
						ValorNaoConferido =  entity0.VALOR_NAO_CONFERIDO,
						ValorTotal =  entity0.VALOR_TOTAL
					};
			// Seta filtros de negócio
			SetLojaEntradasDifBusinessFilter(ref queryable, entitySearch);
			// Paging comes after the business filter, so skip and take count only rows that are
			// left. With skip 20 and take 10, rows 21 to 30 of the ordered, filtered set are
			// returned.
			queryable = queryable.Skip(skip).Take(take);
			return queryable;
			#endregion
		}
		
		/// <summary>
		/// Método responsável por retornar os produtos das entradas de mercadoria de diferenças de conferência (LOJA_ENTRADAS_DIF).
		/// </summary>
		/// <param name="serializedEntitySearch">Dados dos filtros selecionados.</param>
		/// <param name="skip">Quantidade de registros para qual será ignorado, antes de retornar dados.</param>
		/// <param name="take">Quantidade de Registros a retornar.</param>
		/// <returns>Entidade LojaEntradasProdutoDif com base nos filtros informados.</returns>
		[Query(HasSideEffects = false)]
		[LojaEntradasProdutoDifQueryCustomAuthorization]
		public IQueryable<LojaEntradasProdutoDif> GetJsonPagedLojaEntradasProdutoDif(string serializedEntitySearch, int skip, int take)
		{
			#region Método GetJsonPagedLojaEntradasProdutoDif gerado automaticamente
			// Returns whatever GetPagedLojaEntradasProdutoDif produces for the same filters, skip
			// and take.
			return GetPagedLojaEntradasProdutoDif(serializedEntitySearch, skip, take);
			#endregion
		}

	}
}
