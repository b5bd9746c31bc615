/*
 * Answers a client query for purchase orders by turning a serialized list of search criteria into
 * a filtered, projected query over the purchase tables. An authorization check runs first, unless
 * the IsSecure flag is already set or the call arrived directly through one of this method's own
 * operation names. The criteria are deserialized, their field names adjusted for LojaCompra, and
 * the result turned into a string where-expression with parameters. That expression filters
 * LOJA_COMPRA, whose rows are projected into LojaCompra objects, each carrying its product lines
 * from LOJA_COMPRA_PRODUTO. SetLojaCompraBusinessFilter then gets the chance to narrow the query,
 * and the query is returned unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    
							
    /// <summary>
    /// Contains operations related to LJ_ETL_LOJA_COMPRAS expressions.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Gets LJ_ETL_LOJA_COMPRAS expression.
        /// </summary>
        /// <returns>Result of operation.</returns>
        [LojaCompraQueryCustomAuthorizationAuto()]
        [LojaCompraQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearch(string serializedEntitySearch)
        {
            // Verifica a autorização quando a operação não foi chamada diretamente
            AuthorizationResult authorizationResult;
            // The check is skipped whenever IsSecure is already true, so a caller that has set the
            // flag bypasses the auto authorization below.
            if (!IsSecure)
            {
                // The operation names sit between commas, and the current name is wrapped in
                // commas too, so only a whole-name match counts. For example,
                // ",GetLojaCompraByEntitySearch," is found, while a shorter name such as "Search"
                // becomes ",Search," and is not. The null tests come first and short-circuit, so a
                // missing authorization or service context always leads into the check and never
                // reaches ServiceContext.Operation.Name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCompraByEntitySearch,GetJsonLojaCompraByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The auto authorization attribute is created and invoked by hand here,
                    // because for an indirect call its declaration on the method is the only place
                    // it would otherwise apply.
                    authorizationResult = new LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query before any search criteria
                    // are read, and the attribute's error message becomes the DomainException
                    // message.
                    if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                    // After a successful check the flag is set, so later code that reads IsSecure
                    // skips this block.
                    IsSecure = true;
                }
            }

            #region Declaração de variáveis
            
            // Declaração das variáveis de filtro de dados recebidas por parâmetro
            List<EntitySearch> lissearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
             
             // Declaração da expressão where usada na consulta
            System.String expression = String.Empty;
            
            // Declaração da lista de parâmetros usados com o filtro de dados
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            
            #endregion

            // Ajusta os campos da lista de filtro
            List<EntitySearch> lissearch2 = EntitySearch.ReplaceFieldToFilterDataKey(lissearch, typeof(LojaCompra), true);

            // Gera o filtro de dados.
            ObjectContextExtensions.GetEntityQueryExpression(lissearch2, ref expression, parameters);
            
            // Usa um filtro sempre verdadeiro caso não haja expressão
            if (expression.IsNullOrEmpty()) expression = "true";
            
            // Executa a query no Entity Framework
            var tb_loja_compra = ObjectContext.LOJA_COMPRA.Where(expression, parameters.ToArray());
            // The projection copies each LOJA_COMPRA row into a new LojaCompra. CodigoFilial is
            // filled from CODIGO_FILIAL_ENTREGA, and LxStatusRegistro is the constant 3 for every
            // row rather than a column value. LojaCompraProdutoList is a correlated subquery that
            // picks the LOJA_COMPRA_PRODUTO rows whose PEDIDO equals the order's PEDIDO. An order
            // with no matching rows gets an empty sequence. The (int?) casts on CE1, CO1 and the
            // three QTDE columns convert those values to nullable int for the target properties.
            // All of this stays part of the query expression and is translated only when the query
            // is enumerated.
            var selectedTbLojaCompra = tb_loja_compra.Select(entity0 => new LojaCompra()
            {
                CodClifor = entity0.COD_CLIFOR,
                CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR,
                CodigoFilial = entity0.CODIGO_FILIAL_ENTREGA,
                CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR,
                ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescCondPgto = entity0.DESC_COND_PGTO,
                Desconto = entity0.DESCONTO,
                DescPagamento = entity0.DESC_PAGAMENTO,
                Emissao = entity0.EMISSAO,
                Encargo = entity0.ENCARGO,
                LxStatusRegistro = 3,
                LxTipoCompra = entity0.LX_TIPO_COMPRA,
                Pedido = entity0.PEDIDO,
                PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                QtdeEntregar = entity0.QTDE_ENTREGAR,
                QtdeEntregue = entity0.QTDE_ENTREGUE,
                QtdeOriginal = entity0.QTDE_ORIGINAL,
                QtdeParcelas = entity0.QTDE_PARCELAS,
                StatusCompra = entity0.STATUS_COMPRA,
                ValorEntregar = entity0.VALOR_ENTREGAR,
                ValorEntregue = entity0.VALOR_ENTREGUE,
                ValorOriginal = entity0.VALOR_ORIGINAL,
                LojaCompraProdutoList = this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(entity1 => (entity1.PEDIDO == entity0.PEDIDO)).Select(entity1 => new LojaCompraProduto()
                {
                    Ce1 = (int?)entity1.CE1,
                    Ce10 = entity1.CE10,
                    Ce11 = entity1.CE11,
                    Ce12 = entity1.CE12,
                    Ce13 = entity1.CE13,
                    Ce14 = entity1.CE14,
                    Ce15 = entity1.CE15,
                    Ce16 = entity1.CE16,
                    Ce17 = entity1.CE17,
                    Ce18 = entity1.CE18,
                    Ce19 = entity1.CE19,
                    Ce2 = entity1.CE2,
                    Ce20 = entity1.CE20,
                    Ce21 = entity1.CE21,
                    Ce22 = entity1.CE22,
                    Ce23 = entity1.CE23,
                    Ce24 = entity1.CE24,
                    Ce25 = entity1.CE25,
                    Ce26 = entity1.CE26,
                    Ce27 = entity1.CE27,
                    Ce28 = entity1.CE28,
                    Ce29 = entity1.CE29,
                    Ce3 = entity1.CE3,
                    Ce30 = entity1.CE30,
                    Ce31 = entity1.CE31,
                    Ce32 = entity1.CE32,
                    Ce33 = entity1.CE33,
                    Ce34 = entity1.CE34,
                    Ce35 = entity1.CE35,
                    Ce36 = entity1.CE36,
                    Ce37 = entity1.CE37,
                    Ce38 = entity1.CE38,
                    Ce39 = entity1.CE39,
                    Ce4 = entity1.CE4,
                    Ce40 = entity1.CE40,
                    Ce41 = entity1.CE41,
                    Ce42 = entity1.CE42,
                    Ce43 = entity1.CE43,
                    Ce44 = entity1.CE44,
                    Ce45 = entity1.CE45,
                    Ce46 = entity1.CE46,
                    Ce47 = entity1.CE47,
                    Ce48 = entity1.CE48,
                    Ce5 = entity1.CE5,
                    Ce6 = entity1.CE6,
                    Ce7 = entity1.CE7,
                    Ce8 = entity1.CE8,
                    Ce9 = entity1.CE9,
                    Co1 = (int?)entity1.CO1,
                    Co10 = entity1.CO10,
                    Co11 = entity1.CO11,
                    Co12 = entity1.CO12,
                    Co13 = entity1.CO13,
                    Co14 = entity1.CO14,
                    Co15 = entity1.CO15,
                    Co16 = entity1.CO16,
                    Co17 = entity1.CO17,
                    Co18 = entity1.CO18,
                    Co19 = entity1.CO19,
                    Co2 = entity1.CO2,
                    Co20 = entity1.CO20,
                    Co21 = entity1.CO21,
                    Co22 = entity1.CO22,
                    Co23 = entity1.CO23,
                    Co24 = entity1.CO24,
                    Co25 = entity1.CO25,
                    Co26 = entity1.CO26,
                    Co27 = entity1.CO27,
                    Co28 = entity1.CO28,
                    Co29 = entity1.CO29,
                    Co3 = entity1.CO3,
                    Co30 = entity1.CO30,
                    Co31 = entity1.CO31,
                    Co32 = entity1.CO32,
                    Co33 = entity1.CO33,
                    Co34 = entity1.CO34,
                    Co35 = entity1.CO35,
                    Co36 = entity1.CO36,
                    Co37 = entity1.CO37,
                    Co38 = entity1.CO38,
                    Co39 = entity1.CO39,
                    Co4 = entity1.CO4,
                    Co40 = entity1.CO40,
                    Co41 = entity1.CO41,
                    Co42 = entity1.CO42,
                    Co43 = entity1.CO43,
                    Co44 = entity1.CO44,
                    Co45 = entity1.CO45,
                    Co46 = entity1.CO46,
                    Co47 = entity1.CO47,
                    Co48 = entity1.CO48,
                    Co5 = entity1.CO5,
                    Co6 = entity1.CO6,
                    Co7 = entity1.CO7,
                    Co8 = entity1.CO8,
                    Co9 = entity1.CO9,
                    CorProduto = entity1.COR_PRODUTO,
                    Custo1 = entity1.CUSTO1,
                    Custo2 = entity1.CUSTO2,
                    Custo3 = entity1.CUSTO3,
                    Custo4 = entity1.CUSTO4,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    DescontoItem = entity1.DESCONTO_ITEM,
                    Entrega = entity1.ENTREGA,
                    ItemPedido = entity1.ITEM_PEDIDO,
                    Pedido = entity1.PEDIDO,
                    Produto = entity1.PRODUTO,
                    QtdeEntregar = (int?)entity1.QTDE_ENTREGAR,
                    QtdeEntregue = (int?)entity1.QTDE_ENTREGUE,
                    QtdeOriginal = (int?)entity1.QTDE_ORIGINAL,
                    ValorEntregar = entity1.VALOR_ENTREGAR,
                    ValorEntregue = entity1.VALOR_ENTREGUE,
                    ValorOriginal = entity1.VALOR_ORIGINAL,
                }),
            });

            // The projected query goes into a separate local so that it can be passed by ref,
            // letting the business filter replace it with a further-composed query.
            var result = selectedTbLojaCompra;
            // The business filter receives the original deserialized criteria, lissearch, and not
            // the field-adjusted lissearch2 used to build the where-expression. It therefore sees
            // the field names as the client sent them. Because result is passed by ref, whatever
            // query the filter leaves there is the one returned.
            SetLojaCompraBusinessFilter(ref result, lissearch);
            // Nothing has touched the database yet. The returned IQueryable runs only when it is
            // enumerated, so the caller or the hosting framework can still add operators, such as
            // ordering or paging, before it executes.
            return result;
        }

    }
}
