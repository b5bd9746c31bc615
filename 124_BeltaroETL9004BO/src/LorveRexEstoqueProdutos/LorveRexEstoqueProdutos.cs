/*
 * Narrows a queryable search over stock-product rows to the rows listed in a repository table, for
 * an export run. The method reads its settings from an "Exporting" entry in the search list. If
 * that entry is present and is not flagged as a full load, the query is joined to repository
 * entries whose FILTRO text encodes the row keys. In every other case searchDefinition is returned
 * unchanged through the ref parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Timers;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlEstoqueProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ESTOQUE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO,W_ETL_ESTOQUE_PRODUTO.EMPRESA,W_ETL_ESTOQUE_PRODUTO.FILIAL,W_ETL_ESTOQUE_PRODUTO.PRODUTO", IsUpdatable = true, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [DataContract(IsReference = false, Name = "WEtlEstoqueProduto")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public partial class WEtlEstoqueProduto : Entity
    {
        public static void OnSearching(ref IQueryable<WEtlEstoqueProduto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var POS9508 = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
            // A null search list is treated as empty. FirstOrDefault gives null when no
            // "Exporting" entry exists, and that null skips both blocks below.
            var exportSearch = (searchList ?? new List<EntitySearch>()).FirstOrDefault(e => e.EntityName == "Exporting");
            var isRegular = false;
            int top = 0;

            if (!exportSearch.IsNullOrEmpty())
            {
                // A CARGA value that is missing or not a bool counts as false, which selects the
                // filtered path below.
                isRegular = exportSearch.GetExpressionValue("CARGA") is bool ? (bool)exportSearch.GetExpressionValue("CARGA") : false;
                // Without an int PAGINACAO_TAKE, top stays 0. The later Take(0) then yields no
                // keys, so the join returns no rows.
                top = exportSearch.GetExpressionValue("PAGINACAO_TAKE") is int ? (int)exportSearch.GetExpressionValue("PAGINACAO_TAKE") : 0;
            }
            if (!exportSearch.IsNullOrEmpty() && !isRegular)
            {
                // A missing creation time defaults to the current time, so every entry created up
                // to now is included.
                var dtHrLeituraRepositorio = exportSearch.GetExpressionValue("DATA_HORA_CRIACAO") is DateTime ? (DateTime)exportSearch.GetExpressionValue("DATA_HORA_CRIACAO") : DateTime.Now;
                var versao = exportSearch.GetExpressionValue("VERSAO") is string ? (string)exportSearch.GetExpressionValue("VERSAO") : String.Empty;

                // Key parts are cut from FILTRO at fixed zero-based offsets: 10 characters from
                // 12, 25 from 32 and 12 from 68. Grouping on them keeps each key once, so
                // Take(top) caps the number of distinct keys rather than the number of repository
                // entries.
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in POS9508.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "ESTOQUE_PRODUTOS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 => new
                        {
                            COR_PRODUTO = entityA0.FILTRO.Substring(12, 10),
                            FILIAL = entityA0.FILTRO.Substring(32, 25),
                            PRODUTO = entityA0.FILTRO.Substring(68, 12),
                            TabelaRep = entityA0.TABELA
                        })
                        .Select(rg0 => new
                        {
                            COR_PRODUTO = rg0.Key.COR_PRODUTO,
                            FILIAL = rg0.Key.FILIAL,
                            PRODUTO = rg0.Key.PRODUTO,
                            TABELA = rg0.Key.TabelaRep
                        }).Take(top)
                    on    
                    new {
                        // Both anonymous join keys need the same property names and types in the
                        // same order, so the entity values are cast to string to match the
                        // Substring results.
                        COR_PRODUTO = (string)entity0.CorProduto,
                        FILIAL = (string)entity0.Filial,
                        PRODUTO = (string)entity0.Produto } 
                    equals
                    new { 
                        COR_PRODUTO = entity1.COR_PRODUTO,
                        FILIAL = entity1.FILIAL,
                        PRODUTO = entity1.PRODUTO } 
                    select
                        entity0;
            }
        }
    }
}
