/*
 * Returns one page of store-entry product rows, filtered by a serialized search description. The
 * method first runs an authorization check unless the service instance is already marked secure.
 * It then deserializes the filter list, remaps its field names for LojaEntradasProduto, and builds
 * an Entity SQL where clause with parameters. The rows are sorted by a fixed four-column key,
 * projected onto LojaEntradasProduto and cut by skip and take. The query is returned without being
 * executed.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Declaração do serviço de domínio
    /// </summary>
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Método para trazer os itens paginados de acordo com os filtros de busca aplicados pelo usuário
        /// Evitando trazer todos os dados na mesma consulta 
        /// </summary>
        ///<param name="serializedEntitySearch">string com a lista de campos e filtros aplicados na busca</param>
        ///<returns>Objeto com os dados da consulta</returns>
        [LojaEntradasProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true), LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is set on this service instance, every later call skips the
            // authorization block.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match, so
                // "PagedLojaEntradasProduto" gives ",PagedLojaEntradasProduto," and is not found.
                // The inline check is skipped only when both contexts are present and the
                // operation is one of the two listed names.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetPagedLojaEntradasProduto,GetJsonPagedLojaEntradasProduto,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Ensure the user has been authenticated.
                    AuthorizationResult authorizationResult = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query before any data is read.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Denied users throw an exception to describe why authorization failed with the Denied code (Code 2 - Security Failure)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // This is set only after a successful check, so a denied call leaves the
                    // instance unmarked.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty filter list instead of being deserialized, so
            // such a call returns a page from all rows.
            List<EntitySearch> listaBusca = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This starts empty and is filled by reference in the call below.
            string where = String.Empty;
            // This collects the ObjectParameter values that the generated where clause refers to,
            // keeping filter values out of the query text.
            var listParameter = new List<ObjectParameter>();
            /// Generate expression Tree
            listaBusca = EntitySearch.ReplaceFieldToFilterDataKey(listaBusca, typeof(LojaEntradasProduto), true);

            // "it" is the default Entity SQL alias for the current row in ObjectQuery.Where, so
            // the generated predicates must use it.
            ObjectContextExtensions.GetEntityQueryExpression(listaBusca, ref where, listParameter, "", "it", 0);
            // With no filters the clause stays empty; "true" keeps Where valid and matches every
            // row.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // LINQ to Entities requires sorted input before Skip. The four-column order keeps page
            // boundaries stable between calls, so skip 20, take 10 always yields rows 21 to 30 of
            // the same ordering.
            var result = ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(where, listParameter.ToArray())
                .OrderBy(entity0 => entity0.COR_PRODUTO)
                .ThenBy(entity0 => entity0.FILIAL)
                .ThenBy(entity0 => entity0.PRODUTO)
                .ThenBy(entity0 => entity0.ROMANEIO_PRODUTO)
                .Select(entity0 => new LojaEntradasProduto { CorProduto = entity0.COR_PRODUTO, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, En1 = entity0.EN1, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En2 = entity0.EN2, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En3 = entity0.EN3, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En4 = entity0.EN4, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, PedidoCompra = entity0.PEDIDO_COMPRA, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, Valor = entity0.VALOR })
                .Skip(skip)
                .Take(take);
            // The query runs only when the caller or the domain service enumerates it.
            return result;
        }
    }
}
