using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
	/// <summary>
	/// Class that represents an entity.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[DataContract(IsReference = false, Name = "LojaPedido")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaPedidoDomainService:LxStatusPedido];CompositionHierarchy[LojaPedido,LojaPedido.LojaPedidoProduto,LojaPedido.LojaPedidoPgto,LojaPedido.LojaPedidoVendedor,LojaPedido.LojaPedidoDevolucao,LojaPedido.LojaPedidoVenda,LojaPedido.LojaPedidoEntrega];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_PEDIDO];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
	public partial class LojaPedido : Beltaro.Data.Entity
	{
        #region Complex Properties
		#endregion


		#region Simple Properties
        public Nullable<DateTime> Data { get; set; }
		#endregion

		#region OnSearching

		/// <summary> 
		/// Applieds changes that support other entities in inheritring of the class.
		/// </summary>
		/// <param name="searchDefinition">Query of search for filter definition.</param>
		/// <param name="noAssociations">Value that informs if should associaitons.</param>
		/// <param name="searchList">List of search objects.</param>
		public static void OnSearching(ref IQueryable<LojaPedido> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            
            // The query's Context must be an ExtendedPOS9508, because the repository table is read
            // from it below.
            ExtendedPOS9508 databaseContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;

            //obtenho o objeto de busca do exportador
            var searchExporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

            bool doSearch = false;
            // This stays 0 without an Exporting search, but it is only read inside the branch
            // below, where it has already been set from PAGINACAO_TAKE.
            int takeRepository = 0;

            if (!searchExporting.IsNullOrEmpty()) {
                // These are unboxing casts, so CARGA and PAGINACAO_TAKE must hold a bool and an
                // int. A null or other type throws.
                doSearch = (bool)searchExporting.GetExpressionValue("CARGA");
                // Take limits the distinct FILTRO and TABELA groups, not the orders.
                // One group can match many orders.
                takeRepository = (int)searchExporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Orders are narrowed only when an Exporting search is present and CARGA is false.
            // With CARGA true, or with no Exporting search, the query is returned unchanged.
            if (!searchExporting.IsNullOrEmpty() && !doSearch)
            {

                // Only repository entries created at or before this read time are used, so entries
                // added while the export runs are left out.
                var dtHrLeituraRepositorio = (DateTime)searchExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)searchExporting.GetExpressionValue("VERSAO");

                // The incoming query is kept here because searchDefinition is reassigned through
                // ref. The join must build on the caller's filter, not replace it.
                var tmpQuery = searchDefinition;

                // Monta a consulta no diretório de extração para obter as outras entidades que devem ser retornadas pela consulta
                var folderLoader = databaseContext.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => entityA0.TABELA == "LOJA_PEDIDO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA })
                    .Select(rg0 => new { rg0.Key.FILTRO, rg0.Key.TABELA })
                    .Take(takeRepository);
                    
                // Aplica filtro com as outras entidades que devem ser retornadas pela consulta
                searchDefinition = from entity0 in tmpQuery
                                   join entity1 in folderLoader
                                       on new { entity0.FiltroRep, entity0.TabelaRep }
                                       equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }
		#endregion
	}
}
