/*
 * Returns one page of purchase records as LojaCompra objects, checking authorization first when
 * the call is not yet marked secure. The serialized search list is deserialized, remapped to
 * LojaCompra data keys and turned into an Entity SQL where clause with parameters over
 * LOJA_COMPRA. Rows are ordered by PEDIDO and projected into LojaCompra. The business filter then
 * gets a chance to refine the query before Skip and Take cut the page. The JSON product variant
 * only forwards to GetPagedLojaCompraProduto.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        #region LojaComprasPaginada
        /// <summary>
        /// Define a tarefa de retornar uma lista paginada.
        /// </summary>
        [LojaCompraQueryCustomAuthorization]
        [LojaCompraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCompra> GetPagedLojaCompra(
            string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is set, later calls on the same service instance skip this whole
            // block.
            if (!this.IsSecure)
            {
                var authorizationContext = this.AuthorizationContext;
                // The explicit check runs when there is no authorization context, service context
                // or operation, or when the current operation is neither of the two listed names;
                // for those two named operations it is skipped here.
                if (authorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    (new string[] { "GetPagedLojaCompra", "GetJsonPagedLojaCompra" }).Contains(this.ServiceContext.Operation.Name) == false)
                {
                    var autoAttribute = new LojaCompraQueryCustomAuthorizationAutoAttribute();
                    var result = autoAttribute.Authorize(this);
                    // A denied result throws a DomainException carrying its message; only an
                    // Allowed result marks the service secure.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }
            #region Filtros

            // A null or empty string yields an empty filter list instead of being deserialized.
            List<EntitySearch> filtroDesserializado = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string dynamicWhere = string.Empty;
            List<ObjectParameter> oParans = new List<ObjectParameter>();
            // The original deserialized list is kept for the business filter below; only the
            // remapped copy builds the where clause.
            List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(filtroDesserializado, typeof(LojaCompra), true);
            // Fills dynamicWhere and oParans through the reference and list arguments, using "it"
            // as the Entity SQL alias for the current row.
            searchList.GetEntityQueryExpression(ref dynamicWhere, oParans, string.Empty, "it", 0);

            // With no filters the clause stays empty, so "true" keeps every row and still gives
            // Where a valid predicate.
            if (dynamicWhere.IsNullOrEmpty())
            {
                dynamicWhere = "true";
            }

            #endregion

            //Retorno da consulta no EF.
            var objectSet = this.ObjectContext.LOJA_COMPRA.Where(dynamicWhere, oParans.ToArray())
                        .OrderBy(e => e.PEDIDO);


            // The projection stays an IQueryable, so it and the paging below run in the database;
            // LxStatusRegistro is the constant 3 for every row.
            IQueryable<LojaCompra> resultado =
             objectSet.Select(entity0 => new LojaCompra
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
                 ValorOriginal = entity0.VALOR_ORIGINAL
             });

            // Passed by reference, so the filter may replace the query and can read the unmapped
            // filter list.
            SetLojaCompraBusinessFilter(ref resultado, filtroDesserializado);
            // Paging follows the PEDIDO ordering, so with skip 20 and take 10 the caller gets the
            // 21st to 30th orders by PEDIDO.
            resultado = resultado.Skip(skip).Take(take);
            return resultado;
        }
        #endregion LojaComprasPaginada
        #region LojaCompraProdutoPaginada
        [Query(HasSideEffects = false)]
        [LojaCompraProdutoQueryCustomAuthorization]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompraProduto> GetJsonPagedLojaCompraProduto(string serializedEntitySearch, int skip, int take)
        {
            // Reuses the paged product query with the same filter and paging arguments; this entry
            // point declares no side effects.
            return this.GetPagedLojaCompraProduto(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
