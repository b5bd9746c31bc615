/*
 * Restricts a ProdutosTamanhos search to rows whose filter and table pair appears in the ETL
 * repository for OMNI_PRODUTOS_TAMANHOS, but only when the search list has an "Exporting" entry.
 * The page size, cut-off timestamp and version are read from that entry. The repository rows are
 * reduced to distinct filter and table pairs, and the search query is joined against them. With no
 * Exporting entry, the search definition is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	public partial class ProdutosTamanhos : Entity
	{
		/// <summary>
		/// This method is used to customize the entity filters on the Search point
		/// </summary>
		public static void OnSearching(ref IQueryable<ProdutosTamanhos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The repository query uses the same context as the search, so the join below can be
			// built into one query.
			ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
			var exportingEntitySearchInfo = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
			int take = 0;
			if (!exportingEntitySearchInfo.IsNullOrEmpty())
			{
				// The casts require the expression values to be an int, a DateTime and a string. A
				// value of another type throws.
				take = (int) exportingEntitySearchInfo.GetExpressionValue("PAGINACAO_TAKE");
			}
			
			if (!exportingEntitySearchInfo.IsNullOrEmpty())
			{

				DateTime dtHrLeituraRepositorio = (DateTime) exportingEntitySearchInfo.GetExpressionValue("DATA_HORA_CRIACAO");
				string versao = (string) exportingEntitySearchInfo.GetExpressionValue("VERSAO");

				IQueryable<LJ_ETL_REPOSITORIO> repositorioResult = context.LJ_ETL_REPOSITORIO.Where(
					entity => entity.TABELA == "OMNI_PRODUTOS_TAMANHOS" 
					           && entity.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
					           && entity.VERSAO == versao);
		
				IOrderedQueryable<LJ_ETL_REPOSITORIO> groupByResult = repositorioResult.OrderBy(entity => entity.ID);
                
				var aggregatedResult = groupByResult.GroupBy(entity => new
				{ 	
					FiltroRep = entity.FILTRO, 
					IdEtlTipo = entity.ID_ETL_TIPO, 
					TabelaRep = entity.TABELA
				});
               
				// The page size limits the number of distinct filter and table pairs, not raw repository entries.
				var selectResult = aggregatedResult.Select(rg0 => new
				{ 
					FILTRO = rg0.Key.FiltroRep, 
					ID_ETL_TIPO = rg0.Key.IdEtlTipo, 
					TABELA = rg0.Key.TabelaRep
				}).Select(rg1 => new { rg1.FILTRO, rg1.TABELA }).Distinct().Take(take);

				// Both key types have members named FiltroRep and TabelaRep, so the anonymous keys
				// compare equal. For example, with take 2 and pairs (A,T), (B,T) and (C,T), rows
				// with filter C drop out.
				searchDefinition = searchDefinition
				.Join(selectResult, entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, entity1 => 
				new { 
					FiltroRep = entity1.FILTRO, 
					TabelaRep = entity1.TABELA
				}, (entity0, entity1) => new  
					{ 
						entity0, entity1
					})
					.Where(joined => joined.entity1.TABELA == 
					joined.entity0.TabelaRep).Select(joined => 
					joined.entity0);
			}
		}

	}
	
}
