/*
 * Narrows a stock-product search when the search list carries an "Exporting" entry that asks for
 * an incremental export. With no such entry, or when that entry's CARGA value marks a full load,
 * the query is left unchanged. Otherwise it is inner-joined with LJ_ETL_REPOSITORIO rows for
 * ESTOQUE_PRODUTOS, so only products logged up to a given creation time for a given version are
 * kept, capped at a page size. The method only rewrites the query expression and does not run it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;
using System.Runtime.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    [BeltaroPublicationView(PrimaryKeys="W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO,W_ETL_ESTOQUE_PRODUTO.FILIAL,W_ETL_ESTOQUE_PRODUTO.PRODUTO",EdmName="Beltaro.POS9531.EDM.POS9531",IsUpdatable=true)]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlEstoqueProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ESTOQUE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable, DataContract(IsReference = false, Name="WEtlEstoqueProduto")]
    public partial class WEtlEstoqueProduto : Entity
    {
        /// <summary>
        /// The filter reaches the caller only through the reassigned ref parameter, so callers must
        /// go on with the query this method leaves behind.
        /// </summary>
        public static void OnSearching(ref IQueryable<WEtlEstoqueProduto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The repository query is built from the same context as the search query, so both
            // sides of the join compose into one query expression.
            var context = searchDefinition.GetPropertyValue("Context") as POS9531.EDM.ExtendedPOS9531;
            // A null searchList gives a null exporting through the ?. operator, and only the first
            // entry named Exporting is read.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            var carga = false;
            var paginacao = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // These are direct casts, so CARGA must yield a bool and PAGINACAO_TAKE an int.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                paginacao = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // A true CARGA means a full load, so the query is left without the repository filter.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // As above, DATA_HORA_CRIACAO must yield a DateTime and VERSAO a string.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);
                // Each log row's FILTRO is cut at fixed offsets into colour, branch and product
                // keys. Grouping on those keys merges repeated rows: three log rows for one
                // product give one key. Take(paginacao) then keeps at most that many distinct
                // keys, and a value of 0 keeps none. The inner join drops every product without a
                // matching key, and the final Select returns the query to WEtlEstoqueProduto.
                searchDefinition = searchDefinition.Join
                (
                    context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "ESTOQUE_PRODUTOS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new
                    {
                        COR_PRODUTO = entityA0.FILTRO.Substring(12 , 10),
                        FILIAL = entityA0.FILTRO.Substring(32 , 25),
                        PRODUTO = entityA0.FILTRO.Substring(68 , 12),
                        TabelaRep = entityA0.TABELA
                    })
                    .Select(rg0 => new
                    {
                        COR_PRODUTO = rg0.Key.COR_PRODUTO,
                        FILIAL = rg0.Key.FILIAL,
                        PRODUTO = rg0.Key.PRODUTO,
                        TABELA = rg0.Key.TabelaRep
                    })
                    .Take(paginacao)
                    ,
                    entity0 => new
                    {
                        COR_PRODUTO = entity0.CorProduto,
                        FILIAL = entity0.Filial,
                        PRODUTO = entity0.Produto
                    }
                    ,
                    entity1 => new
                    {
                        COR_PRODUTO = entity1.COR_PRODUTO,
                        FILIAL = entity1.FILIAL,
                        PRODUTO = entity1.PRODUTO
                    }
                    ,
                    (entity0, entity1) => new
                    {
                        entity0,
                        entity1
                    }
                )
                .Select(rg => rg.entity0)
                ;
            }
        }
    }
}

#pragma warning restore 1591
