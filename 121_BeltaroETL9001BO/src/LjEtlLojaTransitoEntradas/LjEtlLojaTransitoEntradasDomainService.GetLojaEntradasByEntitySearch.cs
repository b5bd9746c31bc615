/*
 * Runs a filtered, client-exposed query over store entry records (LOJA_ENTRADAS) and returns them
 * as LojaEntradas objects, each carrying its product lines. The caller sends a serialized list of
 * EntitySearch criteria. The criteria are deserialized, remapped against the LojaEntradas type and
 * turned into an Entity SQL predicate with parameters. That predicate filters the table, and the
 * result is projected with a nested product query. SetLojaEntradasBusinessFilter then gets a last
 * chance to narrow the query before it is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    [EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        #region Consultas

        [Query(HasSideEffects = true), LojaEntradasQueryCustomAuthorization, LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearch(String serializedEntitySearch)
        {
            // When IsSecure is already true, the runtime authorization below is skipped, and a
            // passing check sets it so later calls also skip it.
            if (!IsSecure)
            {
                // Both the list and the operation name are wrapped in commas, so only whole names
                // match. For example, an operation named "GetLojaEntradas" becomes
                // ",GetLojaEntradas,", which is not found, so the explicit check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    !",GetLojaEntradasByEntitySearch,GetJsonLojaEntradasByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A failed rule stops the query with a DomainException carrying the rule's
                    // message.
                    var authoRule = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authoRule != AuthorizationResult.Allowed)
                        throw new DomainException(authoRule.ErrorMessage);
                    IsSecure = true;
                }
            }

            // A null or empty argument gives an empty criteria list, which leads to an unfiltered
            // query.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                        SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = String.Empty;
            List<ObjectParameter> entityParameterList = new List<ObjectParameter>();

            // The remapped list is used only to build the predicate. The business filter at the
            // end still receives the original entitySearchList.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradas), true);

            // Fills entityQueryExpression and appends the matching ObjectParameters. The two must
            // stay paired for the Where call below.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref entityQueryExpression, entityParameterList);

            // With no criteria, the Entity SQL predicate "true" keeps every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // This is the string-based ObjectQuery.Where, so entityQueryExpression is Entity SQL
            // and its parameter names must match entityParameterList.
            ObjectQuery<Beltaro.POS9503.EDM.LOJA_ENTRADAS> editable =  this.ObjectContext.LOJA_ENTRADAS.Where(entityQueryExpression, entityParameterList.ToArray());
            // The let binds the related LOJAS_VAREJO row, and CodigoFilial is read from it rather
            // than from LOJA_ENTRADAS.
            IQueryable<LojaEntradas> result = from entity0 in editable
let entity0Al1 = entity0.LOJAS_VAREJO
select new LojaEntradas
{
// FiltroRep pads FILIAL with spaces and cuts it to 25 characters. For example, FILIAL "LOJA1"
// becomes "LOJA1" plus 20 spaces, followed by "{#}ROMANEIO_PRODUTO=" and the romaneio.
CgcFornecedor = entity0.CGC_FORNECEDOR,
ChaveNfe = entity0.CHAVE_NFE,
CodigoFilial = entity0Al1.CODIGO_FILIAL,
CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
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
FilialOrigemFk = entity0.FILIAL_ORIGEM_FK,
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
TipoEntradaSaidaFk = entity0.TIPO_ENTRADA_SAIDA_FK,
ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
ValorTotal = entity0.VALOR_TOTAL,
FiltroRep = "FILIAL=" + EntityFunctions.Left((entity0.FILIAL + "                         "), 25L) + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO,
TabelaRep = "LOJA_ENTRADAS",
LojaEntradasProdutoList = (from entity1 in this.ObjectContext.LOJA_ENTRADAS_PRODUTO
where (entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO) && (entity1.FILIAL == entity0.FILIAL)
select new LojaEntradasProduto
{
// Product lines are linked by both ROMANEIO_PRODUTO and FILIAL. This nested query is part of the
// same expression, so it is composed into the outer query.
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
})
};

            // Passed by ref, so the method can replace the query with a further-restricted one.
            SetLojaEntradasBusinessFilter(ref result, entitySearchList);

            // The query is deferred and only runs against the database when it is enumerated.
            return result;
        }

        #endregion Consultas

    }
}
