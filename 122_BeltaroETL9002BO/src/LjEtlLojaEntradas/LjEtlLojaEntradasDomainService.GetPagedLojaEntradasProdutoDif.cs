/*
 * Returns one page of LOJA_ENTRADAS_PRODUTO_DIF rows as LojaEntradasProdutoDif objects. Serialized
 * search criteria are deserialized, mapped to the target type's data keys and turned into a filter
 * string plus parameters. That filter drives a string-based Where, then a fixed four-column sort,
 * a field-by-field projection and Skip/Take.
 */
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    //Esta classe contém os método que efetuam operações referentes à Entidade em questão (Ex: Create, Read, Update e Delete). 
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        #region GetPaged
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasProdutoDif> GetPagedLojaEntradasProdutoDif(string serializedEntitySearch, int skip, int take)
        {

            // A null or empty string yields an empty criteria list, which later becomes the
            // match-all filter.
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both are outputs of GetEntityQueryExpression: filter by ref, parameterList by being
            // filled in place.
            var filter = string.Empty;
            var parameterList = new List<ObjectParameter>();

            // The filter below is built from this mapped list, not from the deserialized one.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaEntradasProdutoDif));
            this.ObjectContext.GetEntityQueryExpression(listEntitySearch, ref filter, parameterList);

            // With no criteria, "true" gives the string-based Where a predicate that matches every
            // row.
            if (filter.IsNullOrEmpty()) {
                filter = "true";
            }

            // The sort must come before Skip, which LINQ to Entities rejects on unordered input;
            // with skip = 20 and take = 10, rows 21 to 30 of that order are returned.
            var result = this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(filter, parameterList.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Select(entity0 => new LojaEntradasProdutoDif { CorProduto = entity0.COR_PRODUTO, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, En1 = entity0.EN1, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En2 = entity0.EN2, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En3 = entity0.EN3, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En4 = entity0.EN4, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, LjItemPedido = entity0.LJ_ITEM_PEDIDO, Pedido = entity0.PEDIDO, PedidoCompra = entity0.PEDIDO_COMPRA, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, Valor = entity0.VALOR }).Skip(skip).Take(take);

            // The query is only composed here and runs when the caller enumerates it.
            return result;
        }
        #endregion
    }
}
