/*
 * Turns a serialized list of search criteria into a filtered, projected query over the
 * LOJA_ENTRADAS_DIF table and hands it back to the domain service caller as LojaEntradasDif
 * objects. The criteria are deserialized, passed through EntitySearch.ReplaceFieldToFilterDataKey
 * with the LojaEntradasDif type, and converted into an Entity SQL predicate string plus a
 * parameter list. Each matching row is projected together with its product lines from
 * LOJA_ENTRADAS_PRODUTO_DIF, nested inside it. The result then goes through
 * SetLojaEntradasDifBusinessFilter before it is returned. The query stays composable, so the
 * database work happens only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    // Implementação do DomainService.
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        #region LojaEntradasDif
        
        /// <summary>
        /// Access is gated by the custom authorization attribute. HasSideEffects = true tells RIA
        /// Services that clients must invoke this query with POST rather than GET, which also keeps
        /// the serialized search string out of the URL.
        /// </summary>
        [LojaEntradasDifQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearch(string serializedEntitySearch)
        {
            // An empty input string yields an empty criteria list, meaning no caller-supplied
            // filtering; any other value is deserialized as a List<EntitySearch>.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty()
                                                                    ? new List<EntitySearch>()
                                                                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both whereClause and parameterList start empty and are filled by
            // GetEntityQueryExpression: whereClause through ref, and parameterList as a list the
            // builder receives, whose contents later become the ObjectParameter array.
            string whereClause = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // The field-replaced copy is used only to build the Entity SQL clause. The original
            // entitySearchList is what reaches the business filter at the end, so a change made
            // here does not alter that filter's input.
            List<EntitySearch> outputEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasDif), true);
            outputEntitySearchList.GetEntityQueryExpression(ref whereClause, parameterList, "");

            // With no criteria the builder leaves the clause empty. Substituting "true", a valid
            // Entity SQL predicate that keeps every row, guarantees that the string-based Where
            // always receives a predicate, so an empty search returns the whole table, subject
            // only to the business filter.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // ObjectQuery.Where(string, params ObjectParameter[]) applies the clause as an Entity
            // SQL predicate against the LOJA_ENTRADAS_DIF entity and binds each parameter by name.
            // Names used in the clause must therefore exist on that entity and in parameterList.
            var input = ObjectContext.LOJA_ENTRADAS_DIF.Where(whereClause, parameterList.ToArray());
            // LxStatusEntrada is the constant 3 for every row and is not read from the table. The
            // nested list is a correlated subquery that matches product rows on both FILIAL and
            // ROMANEIO_PRODUTO. For example, a header with FILIAL "01" and ROMANEIO_PRODUTO "R5"
            // collects only the lines that carry both of those values, and a header with no
            // matching lines gets an empty list.
            var output = input.Select(entity0 => new LojaEntradasDif
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                ChaveNfe = entity0.CHAVE_NFE,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataSaida = entity0.DATA_SAIDA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                Emissao = entity0.EMISSAO,
                EntradaCancelada = entity0.ENTRADA_CANCELADA,
                EntradaConferida = entity0.ENTRADA_CONFERIDA,
                EntradaPor = entity0.ENTRADA_POR,
                EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                Fornecedor = entity0.FORNECEDOR,
                LxStatusEntrada = 3,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                StatusTransito = entity0.STATUS_TRANSITO,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                ValorTotal = entity0.VALOR_TOTAL,
                LojaEntradasProdutoDifList = this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF
                    .Where(entity1 => entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO)
                    .Select(entity1 => new LojaEntradasProdutoDif
                    {
                        CorProduto = entity1.COR_PRODUTO,
                        CorSortidaTrocada = entity1.COR_SORTIDA_TROCADA,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        En1 = entity1.EN1,
                        En10 = entity1.EN10,
                        En11 = entity1.EN11,
                        En12 = entity1.EN12,
                        En13 = entity1.EN13,
                        En14 = entity1.EN14,
                        En15 = entity1.EN15,
                        En16 = entity1.EN16,
                        En17 = entity1.EN17,
                        En18 = entity1.EN18,
                        En19 = entity1.EN19,
                        En2 = entity1.EN2,
                        En20 = entity1.EN20,
                        En21 = entity1.EN21,
                        En22 = entity1.EN22,
                        En23 = entity1.EN23,
                        En24 = entity1.EN24,
                        En25 = entity1.EN25,
                        En26 = entity1.EN26,
                        En27 = entity1.EN27,
                        En28 = entity1.EN28,
                        En29 = entity1.EN29,
                        En3 = entity1.EN3,
                        En30 = entity1.EN30,
                        En31 = entity1.EN31,
                        En32 = entity1.EN32,
                        En33 = entity1.EN33,
                        En34 = entity1.EN34,
                        En35 = entity1.EN35,
                        En36 = entity1.EN36,
                        En37 = entity1.EN37,
                        En38 = entity1.EN38,
                        En39 = entity1.EN39,
                        En4 = entity1.EN4,
                        En40 = entity1.EN40,
                        En41 = entity1.EN41,
                        En42 = entity1.EN42,
                        En43 = entity1.EN43,
                        En44 = entity1.EN44,
                        En45 = entity1.EN45,
                        En46 = entity1.EN46,
                        En47 = entity1.EN47,
                        En48 = entity1.EN48,
                        En5 = entity1.EN5,
                        En6 = entity1.EN6,
                        En7 = entity1.EN7,
                        En8 = entity1.EN8,
                        En9 = entity1.EN9,
                        EntregaPedido = entity1.ENTREGA_PEDIDO,
                        Filial = entity1.FILIAL,
                        LjItemPedido = entity1.LJ_ITEM_PEDIDO,
                        Pedido = entity1.PEDIDO,
                        PedidoCompra = entity1.PEDIDO_COMPRA,
                        Preco1 = entity1.PRECO1,
                        Preco2 = entity1.PRECO2,
                        Preco3 = entity1.PRECO3,
                        Preco4 = entity1.PRECO4,
                        Produto = entity1.PRODUTO,
                        QtdeEntrada = entity1.QTDE_ENTRADA,
                        RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                        Valor = entity1.VALOR,

                    })
            });

            // output is passed by ref so the filter can replace the query with a narrowed one. It
            // receives the criteria exactly as they were deserialized, before field replacement.
            this.SetLojaEntradasDifBusinessFilter(ref output, entitySearchList);

            // No SQL has run yet. The hosting layer enumerates the returned query, so database
            // errors surface then, not inside this method.
            return output;
        }

        #endregion
    }
}
