/*
 * Answers a client query for LojaEntradas rows in a RIA domain service backed by the POS9503
 * Entity Framework context. A serialized list of EntitySearch criteria is turned into an Entity
 * SQL predicate with parameters. That predicate is applied to LOJA_ENTRADAS together with a fixed
 * ENTRADA_ENCERRADA filter, and each row is projected into a LojaEntradas object carrying its
 * matching LOJA_ENTRADAS_PRODUTO lines. The composed query then goes through
 * SetLojaEntradasBusinessFilter and LojaEntradas.OnSearching, in that order, before being returned
 * unexecuted. HasSideEffects = true makes RIA Services clients send the query by POST rather than
 * GET.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.Security.Authentication;
using System.Security.Permissions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// Gets LojaEntradas instances by a serialized EntitySearch list
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearch(string serializedEntitySearch) {
            // When IsNullOrEmpty reports the input as empty, an empty criteria list is used
            // instead of deserializing. The later steps therefore always get a non-null list, and
            // the query falls back to the unfiltered predicate set below.
            List<EntitySearch> _entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both the clause text and the parameter list start empty, so anything they hold
            // afterwards was written by the chained call on the next line.
            var _whereClause = string.Empty;
            var _parameters = new List<ObjectParameter>();
            // ReplaceFieldToFilterDataKey is given the criteria and the LojaEntradas type, and its
            // result writes the predicate into _whereClause through ref and appends the matching
            // ObjectParameter values to _parameters. The clause and the parameters must stay
            // paired, because the Where call below binds the parameters by name into that text.
            EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(LojaEntradas)).GetEntityQueryExpression(ref _whereClause, _parameters);

            // ObjectQuery.Where takes a predicate text, and "true" is an Entity SQL literal that
            // keeps every row. With no criteria, only the fixed conditions in the query below
            // restrict the result.
            if (_whereClause.IsNullOrEmpty())
                _whereClause = @"true";

            // Composition runs in two layers: first the Entity SQL predicate on the entity set,
            // then LINQ. Whatever the criteria say, only rows whose ENTRADA_ENCERRADA equals 1 are
            // kept. The LOJAS_VAREJO navigation bound by let is read only for CodigoFilial.
            // Nothing runs against the database here; the query stays deferred through the two
            // hooks and the return.
            var query =
            (from entity0 in ObjectContext.LOJA_ENTRADAS.Where(_whereClause, _parameters.ToArray())
             let entity0Al1 = entity0.LOJAS_VAREJO
             where (short) entity0.ENTRADA_ENCERRADA == 1
             select new LojaEntradas
                      {
                          // Every field but CodigoFilial comes straight from the LOJA_ENTRADAS
                          // row. FiltroRep joins the two key columns with the "{#}" separator; for
                          // example, FILIAL "A1" and ROMANEIO_PRODUTO "77" give
                          // "FILIAL=A1{#}ROMANEIO_PRODUTO=77". TabelaRep is always
                          // "LOJA_ENTRADAS". The child list is matched on both FILIAL and
                          // ROMANEIO_PRODUTO, so a line with the same ROMANEIO_PRODUTO at a
                          // different FILIAL is never attached.
                          CgcFornecedor = entity0.CGC_FORNECEDOR,
                          ChaveNfe = entity0.CHAVE_NFE,
                          CodigoCliente = entity0.CODIGO_CLIENTE,
                          CodigoFilial = entity0Al1.CODIGO_FILIAL,
                          CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                          DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
                          DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA,
                          DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                          DataSaida = entity0.DATA_SAIDA,
                          DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                          Emissao = entity0.EMISSAO,
                          EntradaCancelada = entity0.ENTRADA_CANCELADA,
                          EntradaConferida = entity0.ENTRADA_CONFERIDA,
                          EntradaEncerrada = entity0.ENTRADA_ENCERRADA,
                          EntradaPor = entity0.ENTRADA_POR,
                          EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                          FatorPreco = entity0.FATOR_PRECO,
                          Filial = entity0.FILIAL,
                          FilialOrigem = entity0.FILIAL_ORIGEM_FK,
                          Fornecedor = entity0.FORNECEDOR,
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
                          TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA_FK,
                          ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                          ValorTotal = entity0.VALOR_TOTAL,
                          FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO,
                          TabelaRep = "LOJA_ENTRADAS",
                          LojaEntradasProdutoList = from entity1 in ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(entity1 => entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO)
                                                    select new LojaEntradasProduto
                                                    {
                                                        // Each product line is copied column for column,
                                                        // including the 48 numbered EN columns. If a column
                                                        // is added to or removed from LOJA_ENTRADAS_PRODUTO,
                                                        // this list has to change by hand to match.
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
                                                        LjPedidoCompra = entity1.LJ_PEDIDO_COMPRA,
                                                        PedidoCompra = entity1.PEDIDO_COMPRA,
                                                        Preco1 = entity1.PRECO1,
                                                        Preco2 = entity1.PRECO2,
                                                        Preco3 = entity1.PRECO3,
                                                        Preco4 = entity1.PRECO4,
                                                        Produto = entity1.PRODUTO,
                                                        QtdeEntrada = entity1.QTDE_ENTRADA,
                                                        RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                                                        Valor = entity1.VALOR
                                                    }
                      });
            // The query is turned into a local IQueryable<LojaEntradas> so that the next two calls
            // can take it by ref and replace it with a further-composed query.
            var result = query.AsQueryable();
            // The business filter gets the query together with the same criteria list, and
            // whatever query it leaves in result is what carries on.
            SetLojaEntradasBusinessFilter(ref result, _entitySearchList);
            // OnSearching runs after the business filter, so it sees the query with that filter
            // already applied. The query it leaves in result is returned still unexecuted, and the
            // domain service host runs it along with any client-side query composition.
            LojaEntradas.OnSearching(ref result, false, _entitySearchList);
            return result;
        }
    }
}
