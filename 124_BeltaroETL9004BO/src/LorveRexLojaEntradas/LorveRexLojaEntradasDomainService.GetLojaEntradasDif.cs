/*
 * Exposes a client-callable query that returns entry rows from LOJA_ENTRADAS_DIF, each carrying
 * its matching product rows as a nested list. The method first runs an inline authorization step
 * guarded by the IsSecure flag, and sets that flag once authorization passes, so a later call that
 * finds it true skips the check. It then builds one IQueryable projection over the object context.
 * No rows are read until the result is enumerated, so filters or paging added by the caller become
 * part of the same database query.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    partial class LorveRexLojaEntradasDomainService
    {
        /// <summary>
        /// HasSideEffects = true marks this query as not being a pure read, so RIA Services clients
        /// send it with POST rather than GET.
        /// </summary>
        [LojaEntradasDifQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDif()
        {
            // When IsSecure is already true, the whole authorization block is skipped and the
            // projection is returned directly.
            if (!IsSecure)
            {
                // Operation names are wrapped in commas on both sides so only whole names match.
                // For an operation named GetLojaEntradas, the test string ,GetLojaEntradas, is not
                // a substring of the list, so the inline check runs. The check also runs when the
                // authorization context, the service context or its operation is null. For
                // GetLojaEntradasDif or GetJsonLojaEntradasDif with all contexts present, the
                // block is bypassed and IsSecure is left unchanged.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaEntradasDif,GetJsonLojaEntradasDif,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A fresh instance of the same attribute type that decorates this method is
                    // created, and its Authorize is called with this service as the argument.
                    AuthorizationResult authResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query here. The DomainException
                        // carries the result's ErrorMessage to the caller, and IsSecure is not
                        // set.
                        throw new DomainException(authResult.ErrorMessage);
                    }

                    // IsSecure is set only after a successful authorization.
                    IsSecure = true;
                }
            }


            // Each LOJA_ENTRADAS_DIF row becomes one LojaEntradasDif. LxStatusEntrada is not read
            // from the row but is set to 3 on every result. The product list is a correlated
            // subquery: a product row belongs to an entry only when both FILIAL and
            // ROMANEIO_PRODUTO match. Equal ROMANEIO_PRODUTO values under different FILIAL values
            // therefore stay apart, and an entry with no matching product rows gets an empty list.
            return this.ObjectContext.LOJA_ENTRADAS_DIF.Select(entity0 => new LojaEntradasDif()
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                Chavenfe = entity0.Chave_nfe,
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
                LxStatusEntrada = ((byte)(3)),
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
                LojaEntradasProdutoDifList = this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(entity1 => entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO).Select(entity1 => new LojaEntradasProdutoDif()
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
                    Valor = entity1.VALOR
                })
            });
        }
    }
}
