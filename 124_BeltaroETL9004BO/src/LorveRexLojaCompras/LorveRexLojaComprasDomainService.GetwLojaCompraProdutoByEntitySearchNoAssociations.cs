/*
 * Runs a filtered, authorized read of purchase-order product rows and returns them as a composable
 * query. The caller sends its search criteria as one serialized string. The code deserializes it
 * into EntitySearch items and turns them into a string predicate plus a parameter list. That
 * predicate filters W_ETL_LOJA_COMPRA_PRODUTO, and each row is projected into a new
 * wLojaCompraProduto by copying its columns one by one. An IsSecure flag on the service instance
 * records a passed authorization check, so the check is not repeated on later calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LorveRexLojaComprasDomainService
    {
        #region Methods
        
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services invoke this query with an HTTP POST rather
        /// than a GET, so a long serialized search string is not carried in the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaCompraProdutoQueryCustomAuthorization]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once IsSecure is true, the explicit authorization below is skipped for every later
            // call on this service instance.
            if (!(this.IsSecure))
            {
                // Each name is wrapped in commas so Contains matches whole operation names only.
                // For example, an operation named GetwLojaCompraProduto becomes
                // ",GetwLojaCompraProduto," and is not a substring, so the check still runs. The
                // check also runs whenever no authorization or service context is available.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    !",GetwLojaCompraProdutoByEntitySearchNoAssociations,GetJsonwLojaCompraProdutoByEntitySearchNoAssociations,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizeResult = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query before the database is
                    // touched, and IsSecure stays false.
                    if (authorizeResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which produces no predicate and
            // therefore returns every row.
            List<EntitySearch> entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String linqCommand = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // The criteria are rewritten against the wLojaCompraProduto type before a predicate is
            // built from them.
            List<EntitySearch> wLojaCompraProdutoEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(wLojaCompraProduto), true);
            // linqCommand is filled through ref, and parameterList receives the matching
            // ObjectParameter values. "it" is the alias that ObjectQuery.Where uses for the
            // current row in its Entity SQL predicate.
            ObjectContextExtensions.GetEntityQueryExpression(wLojaCompraProdutoEntitySearch, ref linqCommand, parameterList, "", "it", 0);
            // An empty predicate is replaced with "true" so that Where always receives a valid
            // expression matching all rows.
            if (linqCommand.IsNullOrEmpty())
                linqCommand = "true";
            // The query is deferred: nothing runs against the database until the caller enumerates
            // the result.
            var query = this.ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO.Where(linqCommand, parameterList.ToArray());
            // The result is returned as IQueryable so that sorting, paging or further filtering
            // added by the framework is composed into the same database query.
            return
                from entity0 in query
                select new wLojaCompraProduto()
                {
                    // Each cast fixes the property's CLR type. Columns cast to nullable types keep
                    // database nulls, while the others are read as plain values. Only scalar
                    // columns are copied; no related entities are loaded.
                    Ce1 = (System.Decimal?)entity0.CE1,
                    Ce10 = (System.Int32?)entity0.CE10,
                    Ce11 = (System.Int32?)entity0.CE11,
                    Ce12 = (System.Int32?)entity0.CE12,
                    Ce13 = (System.Int32?)entity0.CE13,
                    Ce14 = (System.Int32?)entity0.CE14,
                    Ce15 = (System.Int32?)entity0.CE15,
                    Ce16 = (System.Int32?)entity0.CE16,
                    Ce17 = (System.Int32?)entity0.CE17,
                    Ce18 = (System.Int32?)entity0.CE18,
                    Ce19 = (System.Int32?)entity0.CE19,
                    Ce2 = (System.Int32?)entity0.CE2,
                    Ce20 = (System.Int32?)entity0.CE20,
                    Ce21 = (System.Int32?)entity0.CE21,
                    Ce22 = (System.Int32?)entity0.CE22,
                    Ce23 = (System.Int32?)entity0.CE23,
                    Ce24 = (System.Int32?)entity0.CE24,
                    Ce25 = (System.Int32?)entity0.CE25,
                    Ce26 = (System.Int32?)entity0.CE26,
                    Ce27 = (System.Int32?)entity0.CE27,
                    Ce28 = (System.Int32?)entity0.CE28,
                    Ce29 = (System.Int32?)entity0.CE29,
                    Ce3 = (System.Int32?)entity0.CE3,
                    Ce30 = (System.Int32?)entity0.CE30,
                    Ce31 = (System.Int32?)entity0.CE31,
                    Ce32 = (System.Int32?)entity0.CE32,
                    Ce33 = (System.Int32?)entity0.CE33,
                    Ce34 = (System.Int32?)entity0.CE34,
                    Ce35 = (System.Int32?)entity0.CE35,
                    Ce36 = (System.Int32?)entity0.CE36,
                    Ce37 = (System.Int32?)entity0.CE37,
                    Ce38 = (System.Int32?)entity0.CE38,
                    Ce39 = (System.Int32?)entity0.CE39,
                    Ce4 = (System.Int32?)entity0.CE4,
                    Ce40 = (System.Int32?)entity0.CE40,
                    Ce41 = (System.Int32?)entity0.CE41,
                    Ce42 = (System.Int32?)entity0.CE42,
                    Ce43 = (System.Int32?)entity0.CE43,
                    Ce44 = (System.Int32?)entity0.CE44,
                    Ce45 = (System.Int32?)entity0.CE45,
                    Ce46 = (System.Int32?)entity0.CE46,
                    Ce47 = (System.Int32?)entity0.CE47,
                    Ce48 = (System.Int32?)entity0.CE48,
                    Ce5 = (System.Int32?)entity0.CE5,
                    Ce6 = (System.Int32?)entity0.CE6,
                    Ce7 = (System.Int32?)entity0.CE7,
                    Ce8 = (System.Int32?)entity0.CE8,
                    Ce9 = (System.Int32?)entity0.CE9,
                    CodigoFilial = (System.String)entity0.CODIGO_FILIAL,
                    CorProduto = (System.String)entity0.COR_PRODUTO,
                    Custo1 = (System.Decimal)entity0.CUSTO1,
                    Custo2 = (System.Decimal)entity0.CUSTO2,
                    Custo3 = (System.Decimal)entity0.CUSTO3,
                    Custo4 = (System.Decimal)entity0.CUSTO4,
                    DataParaTransferencia = (System.DateTime)entity0.DATA_PARA_TRANSFERENCIA,
                    DescontoItem = (System.Decimal?)entity0.DESCONTO_ITEM,
                    Empresa = (System.Int32)entity0.EMPRESA,
                    Entrega = (System.DateTime)entity0.ENTREGA,
                    ItemPedido = (System.Int16?)entity0.ITEM_PEDIDO,
                    Pedido = (System.String)entity0.PEDIDO,
                    Produto = (System.String)entity0.PRODUTO,
                    QtdeEntregar = (System.Decimal?)entity0.QTDE_ENTREGAR,
                    QtdeEntregue = (System.Decimal?)entity0.QTDE_ENTREGUE,
                    QtdeOriginal = (System.Decimal?)entity0.QTDE_ORIGINAL,
                    ValorEntregar = (System.Decimal?)entity0.VALOR_ENTREGAR,
                    ValorEntregue = (System.Decimal?)entity0.VALOR_ENTREGUE,
                    ValorOriginal = (System.Decimal?)entity0.VALOR_ORIGINAL
                };
        }

        #endregion Methods
    }
}
