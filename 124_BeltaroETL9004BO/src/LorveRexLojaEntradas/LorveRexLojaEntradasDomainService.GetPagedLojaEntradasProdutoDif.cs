/*
 * Returns one page of LOJA_ENTRADAS_PRODUTO_DIF rows, filtered by a serialized search, sorted, and
 * projected into LojaEntradasProdutoDif objects. A call first passes an authorization check unless
 * the instance is already marked IsSecure. It then turns the search list into an Entity SQL
 * predicate with parameters. It applies that predicate, a fixed four-key sort, the projection, and
 * Skip/Take as one deferred query.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    /// <summary>
    /// Domain Service related to the entity LORVEREX_LOJA_ENTRADAS.
    /// </summary>
    [Beltaro.ETL9004.BO.LorveRexLojaEntradas.LorveRexLojaEntradasDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Methods

        /// <summary>
        /// Overview for each records returned
        /// </summary>
        [LojaEntradasProdutoDifQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProdutoDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProdutoDif> GetPagedLojaEntradasProdutoDif(string serializedEntitySearch, int skip, int take)
        {
            System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
            // Once IsSecure is set on this service instance, later calls skip the whole check.
            if (!IsSecure)
            {
                // The automatic authorization runs when either context is missing, the operation
                // is null, or the operation name is not one of the two listed names. The commas
                // around the formatted name make the Contains test match whole names only.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null)) || ((this.ServiceContext.Operation == null) || !(",GetPagedLojaEntradasProdutoDif,GetJsonPagedLojaEntradasProdutoDif,".Contains(string.Format(",{0},", this.ServiceContext.Operation.Name)))))
                {
                    // A result other than Allowed stops the query with that result's message, so
                    // no rows are read.
                    authorizationResult = new LojaEntradasProdutoDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Marks the instance as authorized only after a successful check.
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields an empty list, which leads to no filter.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameter = new List<System.Data.Objects.ObjectParameter>();
            // The search list is checked against LojaEntradasProdutoDif before it is turned into
            // an expression.
            List<Beltaro.Tools.EntitySearch> entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasProdutoDif), true);
            // Appends predicate text to objectExpression and values to objectParameter. "it" is
            // the Entity SQL alias for the current row.
            entitySearchDataKey.GetEntityQueryExpression(ref objectExpression, objectParameter, string.Empty, "it", 0);
            if (objectExpression.IsNullOrEmpty())
            {
                // Where still needs a valid predicate, so a constant true matches every row when
                // no filter was built.
                objectExpression = "true";
            }
            // Entity Framework needs ordered input for Skip, and the four sort keys keep pages
            // stable between calls. For example, skip 40 and take 20 return rows 41 to 60 of that
            // order. Nothing runs until the caller enumerates the result.
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(objectExpression, objectParameter.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Select(entity0 => new LojaEntradasProdutoDif() {CorProduto = entity0.COR_PRODUTO, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, En1 = entity0.EN1, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En2 = entity0.EN2, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En3 = entity0.EN3, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En4 = entity0.EN4, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, LjItemPedido = entity0.LJ_ITEM_PEDIDO, Pedido = entity0.PEDIDO, PedidoCompra = entity0.PEDIDO_COMPRA, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, Valor = entity0.VALOR}).Skip(skip).Take(take);
        }
        #endregion
    }
}
