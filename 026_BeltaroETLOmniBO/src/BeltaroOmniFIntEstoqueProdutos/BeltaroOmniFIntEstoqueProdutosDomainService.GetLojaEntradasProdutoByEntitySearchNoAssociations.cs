/*
 * Exposes a domain-service query that filters the LOJA_ENTRADAS_PRODUTO table by a serialized list
 * of search criteria and returns the rows as LojaEntradasProduto objects. The string is turned
 * into EntitySearch items, and their field names are passed through ReplaceFieldToFilterDataKey
 * for the LojaEntradasProduto type. They are then rendered into an Entity SQL predicate with
 * parameters, which is applied to the table before the column-by-column projection.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{

    /// <summary>
    /// Classe que representa o domínio de BeltaroOmniFIntEstoqueProdutos
    /// que manipula as entidades do banco
    /// </summary>
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {

        #region Query

        /// <summary>
        ///  Query tipada de entidade LojaEntradasProduto por querystring.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty argument becomes an empty criteria list rather than reaching
            // StringToObject, so a caller with no filters gets every row.
            System.Collections.Generic.List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // Starts empty and is filled by reference in GetEntityQueryExpression below; whatever
            // remains empty afterwards is replaced by "true".
            System.String whereString = string.Empty;
            // Collects the ObjectParameter values that GetEntityQueryExpression adds for the
            // placeholders it writes into whereString; both must reach Where together or the
            // predicate will reference parameters that do not exist.
            System.Collections.Generic.List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            // The typeof(LojaEntradasProduto) argument ties the field replacement to this entity,
            // and only the returned list is used from here on.
            System.Collections.Generic.List<EntitySearch> entitySearchToFilterTreatTypeList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasProduto));

            // The "it" alias matches the default name ObjectQuery.Where gives the current row in
            // Entity SQL, so the generated predicate must refer to columns through it.
            entitySearchToFilterTreatTypeList.GetEntityQueryExpression(ref whereString, objectParameters, "", "it");

            if (whereString.IsNullOrEmpty())
            {
                // Where needs a non-empty Entity SQL predicate; the literal true keeps the query
                // valid and matches all rows when no criteria yielded a condition.
                whereString = "true";
            }

            // The filter runs in the database before the projection, which copies columns one by
            // one into the LojaEntradasProduto shape; PrefixoErpOrigem is filled from ID_BELTARO
            // and the EN1 to EN48 columns go to En1 to En48.
            var query = ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereString, objectParameters.ToArray()).Select(x => new LojaEntradasProduto() {CorProduto = ((LOJA_ENTRADAS_PRODUTO)x).COR_PRODUTO, CorSortidaTrocada = ((LOJA_ENTRADAS_PRODUTO)x).COR_SORTIDA_TROCADA, DataParaTransferencia = ((LOJA_ENTRADAS_PRODUTO)x).DATA_PARA_TRANSFERENCIA, En1 = ((LOJA_ENTRADAS_PRODUTO)x).EN1, En10 = ((LOJA_ENTRADAS_PRODUTO)x).EN10, En11 = ((LOJA_ENTRADAS_PRODUTO)x).EN11, En12 = ((LOJA_ENTRADAS_PRODUTO)x).EN12, En13 = ((LOJA_ENTRADAS_PRODUTO)x).EN13, En14 = ((LOJA_ENTRADAS_PRODUTO)x).EN14, En15 = ((LOJA_ENTRADAS_PRODUTO)x).EN15, En16 = ((LOJA_ENTRADAS_PRODUTO)x).EN16, En17 = ((LOJA_ENTRADAS_PRODUTO)x).EN17, En18 = ((LOJA_ENTRADAS_PRODUTO)x).EN18, En19 = ((LOJA_ENTRADAS_PRODUTO)x).EN19, En2 = ((LOJA_ENTRADAS_PRODUTO)x).EN2, En20 = ((LOJA_ENTRADAS_PRODUTO)x).EN20, En21 = ((LOJA_ENTRADAS_PRODUTO)x).EN21, En22 = ((LOJA_ENTRADAS_PRODUTO)x).EN22, En23 = ((LOJA_ENTRADAS_PRODUTO)x).EN23, En24 = ((LOJA_ENTRADAS_PRODUTO)x).EN24, En25 = ((LOJA_ENTRADAS_PRODUTO)x).EN25, En26 = ((LOJA_ENTRADAS_PRODUTO)x).EN26, En27 = ((LOJA_ENTRADAS_PRODUTO)x).EN27, En28 = ((LOJA_ENTRADAS_PRODUTO)x).EN28, En29 = ((LOJA_ENTRADAS_PRODUTO)x).EN29, En3 = ((LOJA_ENTRADAS_PRODUTO)x).EN3, En30 = ((LOJA_ENTRADAS_PRODUTO)x).EN30, En31 = ((LOJA_ENTRADAS_PRODUTO)x).EN31, En32 = ((LOJA_ENTRADAS_PRODUTO)x).EN32, En33 = ((LOJA_ENTRADAS_PRODUTO)x).EN33, En34 = ((LOJA_ENTRADAS_PRODUTO)x).EN34, En35 = ((LOJA_ENTRADAS_PRODUTO)x).EN35, En36 = ((LOJA_ENTRADAS_PRODUTO)x).EN36, En37 = ((LOJA_ENTRADAS_PRODUTO)x).EN37, En38 = ((LOJA_ENTRADAS_PRODUTO)x).EN38, En39 = ((LOJA_ENTRADAS_PRODUTO)x).EN39, En4 = ((LOJA_ENTRADAS_PRODUTO)x).EN4, En40 = ((LOJA_ENTRADAS_PRODUTO)x).EN40, En41 = ((LOJA_ENTRADAS_PRODUTO)x).EN41, En42 = ((LOJA_ENTRADAS_PRODUTO)x).EN42, En43 = ((LOJA_ENTRADAS_PRODUTO)x).EN43, En44 = ((LOJA_ENTRADAS_PRODUTO)x).EN44, En45 = ((LOJA_ENTRADAS_PRODUTO)x).EN45, En46 = ((LOJA_ENTRADAS_PRODUTO)x).EN46, En47 = ((LOJA_ENTRADAS_PRODUTO)x).EN47, En48 = ((LOJA_ENTRADAS_PRODUTO)x).EN48, En5 = ((LOJA_ENTRADAS_PRODUTO)x).EN5, En6 = ((LOJA_ENTRADAS_PRODUTO)x).EN6, En7 = ((LOJA_ENTRADAS_PRODUTO)x).EN7, En8 = ((LOJA_ENTRADAS_PRODUTO)x).EN8, En9 = ((LOJA_ENTRADAS_PRODUTO)x).EN9, EntregaPedido = ((LOJA_ENTRADAS_PRODUTO)x).ENTREGA_PEDIDO, Filial = ((LOJA_ENTRADAS_PRODUTO)x).FILIAL, PrefixoErpOrigem = ((LOJA_ENTRADAS_PRODUTO)x).ID_BELTARO, ItemImpressao = ((LOJA_ENTRADAS_PRODUTO)x).ITEM_IMPRESSAO, LjItemPedido = ((LOJA_ENTRADAS_PRODUTO)x).LJ_ITEM_PEDIDO, LjPedidoCompra = ((LOJA_ENTRADAS_PRODUTO)x).LJ_PEDIDO_COMPRA, Pedido = ((LOJA_ENTRADAS_PRODUTO)x).PEDIDO, PedidoCompra = ((LOJA_ENTRADAS_PRODUTO)x).PEDIDO_COMPRA, Preco1 = ((LOJA_ENTRADAS_PRODUTO)x).PRECO1, Preco2 = ((LOJA_ENTRADAS_PRODUTO)x).PRECO2, Preco3 = ((LOJA_ENTRADAS_PRODUTO)x).PRECO3, Preco4 = ((LOJA_ENTRADAS_PRODUTO)x).PRECO4, Produto = ((LOJA_ENTRADAS_PRODUTO)x).PRODUTO, QtdeEntrada = ((LOJA_ENTRADAS_PRODUTO)x).QTDE_ENTRADA, RomaneioProduto = ((LOJA_ENTRADAS_PRODUTO)x).ROMANEIO_PRODUTO, Timestamp = ((LOJA_ENTRADAS_PRODUTO)x).TIMESTAMP, Valor = ((LOJA_ENTRADAS_PRODUTO)x).VALOR });

            // Nothing has run yet; the IQueryable is deferred, so the hosting layer can still
            // compose further operators before the database is queried.
            return query;


        }
        #endregion
    }



}
