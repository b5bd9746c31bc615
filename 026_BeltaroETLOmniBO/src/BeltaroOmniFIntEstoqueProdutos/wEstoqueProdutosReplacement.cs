/*
 * Computes stock per product, color and branch minus the quantities on store entries not yet
 * checked, and returns it as a query that has not run yet. The one static method builds on three
 * sets from the same context: filtered stock rows, entry headers and entry items. Unchecked items
 * are summed per product, color and branch, and each sum is left-joined onto its stock row. The
 * sums are then subtracted slot by slot and from the total, and each result gets a replication
 * filter string and a target table name. Warning 1591, for missing XML docs, is off for the file
 * and turned back on at its end.
 */
#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Objects;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using Beltaro.Omni.Stage.ERP.EDM;

	public partial class wEstoqueProdutos : Entity
	{
        /// <summary>
        /// No database access happens here: the whole chain stays an IQueryable, so it is
        /// translated into one SQL statement only when the caller enumerates it, and again on every
        /// later enumeration. Each filtered stock row produces exactly one result. The grouping key
        /// and the join key are the same three columns, so a row matches at most one group, and
        /// DefaultIfEmpty supplies a row when it matches none.
        /// </summary>
        public static IQueryable<wEstoqueProdutos> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The string Where with an ObjectParameter array is the Entity SQL query-builder
            // overload, so the names used in dynQuery must match the names in parameters. The
            // filter narrows only the stock rows. The entry aggregation below is not restricted by
            // it, and only the later join decides which sums are used.
            var __al = context.ESTOQUE_PRODUTOS.Where(dynQuery, parameters.ToArray());
            // Entry headers and their items, combined below on packing number and branch so that
            // the header's checked flag can filter the items.
            var __lLojaEntradas = context.LOJA_ENTRADAS;
            var __lLojaEntradasProduto = context.LOJA_ENTRADAS_PRODUTO;
            // The inner join's two anonymous keys must have the same property names, order and
            // types, or the join will not compile. Only items whose header has ENTRADA_CONFERIDA
            // false are kept. They are grouped per product, color and branch, and every quantity
            // column is summed. The cast to int? lets a group whose values are all null give null
            // instead of failing when the row is read. Example: two unchecked items for one key
            // with EN3 of 4 and 6 give En3 = 10, and QtdeEntrada is the sum of their QTDE_ENTRADA.
            var __g = __lLojaEntradas.Join(__lLojaEntradasProduto, entity0 => new {
                    entity0.ROMANEIO_PRODUTO,
                    entity0.FILIAL
                }, entity1 => new {
                    entity1.ROMANEIO_PRODUTO,
                    entity1.FILIAL
                }, (entity0, entity1) => new {
                    entity0 = entity0,
                    entity1 = entity1
                }).Where(entradaItem => !(entradaItem.entity0.ENTRADA_CONFERIDA)).GroupBy(entradaItem => new {
                    PRODUTO = entradaItem.entity1.PRODUTO,
                    COR_PRODUTO = entradaItem.entity1.COR_PRODUTO,
                    FILIAL = entradaItem.entity1.FILIAL
                }, entradaItem => entradaItem.entity1).Select(gEntity0 => new LojaEntradasProduto {
                    Produto = gEntity0.Key.PRODUTO,
                    CorProduto = gEntity0.Key.COR_PRODUTO,
                    Filial = gEntity0.Key.FILIAL,
                    QtdeEntrada = gEntity0.Sum(it => (System.Nullable<int>)it.QTDE_ENTRADA),
                    En1 = gEntity0.Sum(it => (System.Nullable<int>)it.EN1),
                    En2 = gEntity0.Sum(it => (System.Nullable<int>)it.EN2),
                    En3 = gEntity0.Sum(it => (System.Nullable<int>)it.EN3),
                    En4 = gEntity0.Sum(it => (System.Nullable<int>)it.EN4),
                    En5 = gEntity0.Sum(it => (System.Nullable<int>)it.EN5),
                    En6 = gEntity0.Sum(it => (System.Nullable<int>)it.EN6),
                    En7 = gEntity0.Sum(it => (System.Nullable<int>)it.EN7),
                    En8 = gEntity0.Sum(it => (System.Nullable<int>)it.EN8),
                    En9 = gEntity0.Sum(it => (System.Nullable<int>)it.EN9),
                    En10 = gEntity0.Sum(it => (System.Nullable<int>)it.EN10),
                    En11 = gEntity0.Sum(it => (System.Nullable<int>)it.EN11),
                    En12 = gEntity0.Sum(it => (System.Nullable<int>)it.EN12),
                    En13 = gEntity0.Sum(it => (System.Nullable<int>)it.EN13),
                    En14 = gEntity0.Sum(it => (System.Nullable<int>)it.EN14),
                    En15 = gEntity0.Sum(it => (System.Nullable<int>)it.EN15),
                    En16 = gEntity0.Sum(it => (System.Nullable<int>)it.EN16),
                    En17 = gEntity0.Sum(it => (System.Nullable<int>)it.EN17),
                    En18 = gEntity0.Sum(it => (System.Nullable<int>)it.EN18),
                    En19 = gEntity0.Sum(it => (System.Nullable<int>)it.EN19),
                    En20 = gEntity0.Sum(it => (System.Nullable<int>)it.EN20),
                    En21 = gEntity0.Sum(it => (System.Nullable<int>)it.EN21),
                    En22 = gEntity0.Sum(it => (System.Nullable<int>)it.EN22),
                    En23 = gEntity0.Sum(it => (System.Nullable<int>)it.EN23),
                    En24 = gEntity0.Sum(it => (System.Nullable<int>)it.EN24),
                    En25 = gEntity0.Sum(it => (System.Nullable<int>)it.EN25),
                    En26 = gEntity0.Sum(it => (System.Nullable<int>)it.EN26),
                    En27 = gEntity0.Sum(it => (System.Nullable<int>)it.EN27),
                    En28 = gEntity0.Sum(it => (System.Nullable<int>)it.EN28),
                    En29 = gEntity0.Sum(it => (System.Nullable<int>)it.EN29),
                    En30 = gEntity0.Sum(it => (System.Nullable<int>)it.EN30),
                    En31 = gEntity0.Sum(it => (System.Nullable<int>)it.EN31),
                    En32 = gEntity0.Sum(it => (System.Nullable<int>)it.EN32),
                    En33 = gEntity0.Sum(it => (System.Nullable<int>)it.EN33),
                    En34 = gEntity0.Sum(it => (System.Nullable<int>)it.EN34),
                    En35 = gEntity0.Sum(it => (System.Nullable<int>)it.EN35),
                    En36 = gEntity0.Sum(it => (System.Nullable<int>)it.EN36),
                    En37 = gEntity0.Sum(it => (System.Nullable<int>)it.EN37),
                    En38 = gEntity0.Sum(it => (System.Nullable<int>)it.EN38),
                    En39 = gEntity0.Sum(it => (System.Nullable<int>)it.EN39),
                    En40 = gEntity0.Sum(it => (System.Nullable<int>)it.EN40),
                    En41 = gEntity0.Sum(it => (System.Nullable<int>)it.EN41),
                    En42 = gEntity0.Sum(it => (System.Nullable<int>)it.EN42),
                    En43 = gEntity0.Sum(it => (System.Nullable<int>)it.EN43),
                    En44 = gEntity0.Sum(it => (System.Nullable<int>)it.EN44),
                    En45 = gEntity0.Sum(it => (System.Nullable<int>)it.EN45),
                    En46 = gEntity0.Sum(it => (System.Nullable<int>)it.EN46),
                    En47 = gEntity0.Sum(it => (System.Nullable<int>)it.EN47),
                    En48 = gEntity0.Sum(it => (System.Nullable<int>)it.EN48)
                });
            // This is a left outer join: GroupJoin gathers the matching aggregate rows, and
            // SelectMany over DefaultIfEmpty keeps a stock row with wEt null when it has none. The
            // key properties are named explicitly so that both anonymous types match even though
            // the source names differ. A missing match reads every En field as null, and ?? 0
            // turns that into subtracting zero. Example: ES5 = 12 with pending En5 = 3 gives Es5 =
            // 9, and ES5 = 12 with no pending entries stays 12. Estoque is reduced by QtdeEntrada
            // the same way. No lower bound is applied, so pending quantities larger than stock
            // give negative values. Costs and first and last entry and exit dates are copied
            // unchanged, and ID_BELTARO becomes PrefixoErpOrigem. FiltroRep joins the three key
            // values with {#}, for example PRODUTO=A1{#}COR_PRODUTO=01{#}FILIAL=F2, and TabelaRep
            // is always OMNI_ESTOQUE_PRODUTOS.
            var __j = __al.GroupJoin(__g, wEp => new {
                    COR_PRODUTO = wEp.COR_PRODUTO,
                    PRODUTO = wEp.PRODUTO,
                    FILIAL = wEp.FILIAL
                }, wEt => new {
                    COR_PRODUTO = wEt.CorProduto,
                    PRODUTO = wEt.Produto,
                    FILIAL = wEt.Filial
                }, (wEp, lWet) => new {
                    wEp = wEp,
                    lWet = lWet
                }).SelectMany(estoqueItem => estoqueItem.lWet.DefaultIfEmpty(), (estoqueItem, wEt) => new wEstoqueProdutos {
                    CorProduto = estoqueItem.wEp.COR_PRODUTO,
                    Es1 = estoqueItem.wEp.ES1 - ((System.Nullable<int>)wEt.En1 ?? 0),
                    Es10 = estoqueItem.wEp.ES10 - ((System.Nullable<int>)wEt.En10 ?? 0),
                    Es11 = estoqueItem.wEp.ES11 - ((System.Nullable<int>)wEt.En11 ?? 0),
                    Es12 = estoqueItem.wEp.ES12 - ((System.Nullable<int>)wEt.En12 ?? 0),
                    Es13 = estoqueItem.wEp.ES13 - ((System.Nullable<int>)wEt.En13 ?? 0),
                    Es14 = estoqueItem.wEp.ES14 - ((System.Nullable<int>)wEt.En14 ?? 0),
                    Es15 = estoqueItem.wEp.ES15 - ((System.Nullable<int>)wEt.En15 ?? 0),
                    Es16 = estoqueItem.wEp.ES16 - ((System.Nullable<int>)wEt.En16 ?? 0),
                    Es17 = estoqueItem.wEp.ES17 - ((System.Nullable<int>)wEt.En17 ?? 0),
                    Es18 = estoqueItem.wEp.ES18 - ((System.Nullable<int>)wEt.En18 ?? 0),
                    Es19 = estoqueItem.wEp.ES19 - ((System.Nullable<int>)wEt.En19 ?? 0),
                    Es2 = estoqueItem.wEp.ES2 - ((System.Nullable<int>)wEt.En2 ?? 0),
                    Es20 = estoqueItem.wEp.ES20 - ((System.Nullable<int>)wEt.En20 ?? 0),
                    Es21 = estoqueItem.wEp.ES21 - ((System.Nullable<int>)wEt.En21 ?? 0),
                    Es22 = estoqueItem.wEp.ES22 - ((System.Nullable<int>)wEt.En22 ?? 0),
                    Es23 = estoqueItem.wEp.ES23 - ((System.Nullable<int>)wEt.En23 ?? 0),
                    Es24 = estoqueItem.wEp.ES24 - ((System.Nullable<int>)wEt.En24 ?? 0),
                    Es25 = estoqueItem.wEp.ES25 - ((System.Nullable<int>)wEt.En25 ?? 0),
                    Es26 = estoqueItem.wEp.ES26 - ((System.Nullable<int>)wEt.En26 ?? 0),
                    Es27 = estoqueItem.wEp.ES27 - ((System.Nullable<int>)wEt.En27 ?? 0),
                    Es28 = estoqueItem.wEp.ES28 - ((System.Nullable<int>)wEt.En28 ?? 0),
                    Es29 = estoqueItem.wEp.ES29 - ((System.Nullable<int>)wEt.En29 ?? 0),
                    Es3 = estoqueItem.wEp.ES3 - ((System.Nullable<int>)wEt.En3 ?? 0),
                    Es30 = estoqueItem.wEp.ES30 - ((System.Nullable<int>)wEt.En30 ?? 0),
                    Es31 = estoqueItem.wEp.ES31 - ((System.Nullable<int>)wEt.En31 ?? 0),
                    Es32 = estoqueItem.wEp.ES32 - ((System.Nullable<int>)wEt.En32 ?? 0),
                    Es33 = estoqueItem.wEp.ES33 - ((System.Nullable<int>)wEt.En33 ?? 0),
                    Es34 = estoqueItem.wEp.ES34 - ((System.Nullable<int>)wEt.En34 ?? 0),
                    Es35 = estoqueItem.wEp.ES35 - ((System.Nullable<int>)wEt.En35 ?? 0),
                    Es36 = estoqueItem.wEp.ES36 - ((System.Nullable<int>)wEt.En36 ?? 0),
                    Es37 = estoqueItem.wEp.ES37 - ((System.Nullable<int>)wEt.En37 ?? 0),
                    Es38 = estoqueItem.wEp.ES38 - ((System.Nullable<int>)wEt.En38 ?? 0),
                    Es39 = estoqueItem.wEp.ES39 - ((System.Nullable<int>)wEt.En39 ?? 0),
                    Es4 = estoqueItem.wEp.ES4 - ((System.Nullable<int>)wEt.En4 ?? 0),
                    Es40 = estoqueItem.wEp.ES40 - ((System.Nullable<int>)wEt.En40 ?? 0),
                    Es41 = estoqueItem.wEp.ES41 - ((System.Nullable<int>)wEt.En41 ?? 0),
                    Es42 = estoqueItem.wEp.ES42 - ((System.Nullable<int>)wEt.En42 ?? 0),
                    Es43 = estoqueItem.wEp.ES43 - ((System.Nullable<int>)wEt.En43 ?? 0),
                    Es44 = estoqueItem.wEp.ES44 - ((System.Nullable<int>)wEt.En44 ?? 0),
                    Es45 = estoqueItem.wEp.ES45 - ((System.Nullable<int>)wEt.En45 ?? 0),
                    Es46 = estoqueItem.wEp.ES46 - ((System.Nullable<int>)wEt.En46 ?? 0),
                    Es47 = estoqueItem.wEp.ES47 - ((System.Nullable<int>)wEt.En47 ?? 0),
                    Es48 = estoqueItem.wEp.ES48 - ((System.Nullable<int>)wEt.En48 ?? 0),
                    Es5 = estoqueItem.wEp.ES5 - ((System.Nullable<int>)wEt.En5 ?? 0),
                    Es6 = estoqueItem.wEp.ES6 - ((System.Nullable<int>)wEt.En6 ?? 0),
                    Es7 = estoqueItem.wEp.ES7 - ((System.Nullable<int>)wEt.En7 ?? 0),
                    Es8 = estoqueItem.wEp.ES8 - ((System.Nullable<int>)wEt.En8 ?? 0),
                    Es9 = estoqueItem.wEp.ES9 - ((System.Nullable<int>)wEt.En9 ?? 0),
                    Estoque = estoqueItem.wEp.ESTOQUE - ((System.Nullable<int>)wEt.QtdeEntrada ?? 0),
                    Filial = estoqueItem.wEp.FILIAL,
                    PrefixoErpOrigem = estoqueItem.wEp.ID_BELTARO,
                    Produto = estoqueItem.wEp.PRODUTO,
                    CustoMedio1 = estoqueItem.wEp.CUSTO_MEDIO1,
                    CustoMedio2 = estoqueItem.wEp.CUSTO_MEDIO2,
                    CustoMedio3 = estoqueItem.wEp.CUSTO_MEDIO3,
                    CustoMedio4 = estoqueItem.wEp.CUSTO_MEDIO4,
                    UltimaEntrada = estoqueItem.wEp.ULTIMA_ENTRADA,
                    UltimaSaida = estoqueItem.wEp.ULTIMA_SAIDA,
                    UltimoCusto1 = estoqueItem.wEp.ULTIMO_CUSTO1,
                    UltimoCusto2 = estoqueItem.wEp.ULTIMO_CUSTO2,
                    UltimoCusto3 = estoqueItem.wEp.ULTIMO_CUSTO3,
                    UltimoCusto4 = estoqueItem.wEp.ULTIMO_CUSTO4,
                    PrimeiraEntrada = estoqueItem.wEp.PRIMEIRA_ENTRADA,
                    FiltroRep = "PRODUTO=" + estoqueItem.wEp.PRODUTO + "{#}COR_PRODUTO=" + estoqueItem.wEp.COR_PRODUTO + "{#}FILIAL=" + estoqueItem.wEp.FILIAL,
                    TabelaRep = "OMNI_ESTOQUE_PRODUTOS"
                });
             // The unexecuted query is returned so the caller can add more operators before
             // enumeration, and those operators become part of the same SQL statement.
             return __j;
		}
	}
}

#pragma warning restore 1591
