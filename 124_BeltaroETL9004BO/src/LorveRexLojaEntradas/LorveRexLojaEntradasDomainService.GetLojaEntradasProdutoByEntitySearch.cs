/*
 * Exposes a client-callable query that returns LojaEntradasProduto rows filtered by a serialized
 * list of search conditions. The method first runs an explicit authorization check in some call
 * paths and marks the service secure. It then deserializes the conditions and turns them into an
 * Entity SQL predicate with parameters. Finally it applies that predicate to the
 * LOJA_ENTRADAS_PRODUTO set and projects each row column by column into the entity.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess]
    [LorveRexLojaEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        //Mapeamento para a entidade LojaEntradasProduto
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The explicit check runs only when IsSecure is false and the call does not come
            // through either operation named in the list. That includes calls with no
            // authorization or service context, such as direct calls from other code. The list is
            // wrapped in commas so that only whole names match: an operation named
            // GetLojaEntradasProduto does not match, because ",GetLojaEntradasProduto," is not in
            // the string.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || !",GetLojaEntradasProdutoByEntitySearch,GetJsonLojaEntradasProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // A new instance of the auto-authorization attribute evaluates this service and
                // its current context.
                AuthorizationResult authorizationResult = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before the database is
                    // touched, passing the attribute's message to the client.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting the flag means later checks on this service instance skip the attribute
                // evaluation.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, so the query then returns every row
            // instead of failing on deserialization.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string wherePredicate = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            var filterKeyEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasProduto), true);
            // The predicate is built into wherePredicate by reference, and the parameter values
            // are added to listParameters. It uses the alias "it", which ObjectQuery.Where expects
            // for the current row, and parameter numbering starts at 0.
            filterKeyEntitySearch.GetEntityQueryExpression(ref wherePredicate, listParameters, string.Empty, "it", 0);
            // With no conditions the predicate would be empty, which is not a valid Entity SQL
            // expression, so "true" is used to match all rows.
            if (wherePredicate.IsNullOrEmpty())
                wherePredicate = "true";
            // Nothing runs yet; the filtered ObjectQuery is only composed here.
            var query = this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(wherePredicate, listParameters.ToArray());
            // The projection stays an IQueryable, so the caller can add sorting or paging before
            // it executes in one database query.
            return from entity in query
                   select new LojaEntradasProduto
                   {
                       // Each column is copied to the property of matching name, for example EN1
                       // through EN48 to En1 through En48, with no conversion.
                       CorProduto = entity.COR_PRODUTO,
                       CorSortidaTrocada = entity.COR_SORTIDA_TROCADA,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       En1 = entity.EN1,
                       En10 = entity.EN10,
                       En11 = entity.EN11,
                       En12 = entity.EN12,
                       En13 = entity.EN13,
                       En14 = entity.EN14,
                       En15 = entity.EN15,
                       En16 = entity.EN16,
                       En17 = entity.EN17,
                       En18 = entity.EN18,
                       En19 = entity.EN19,
                       En2 = entity.EN2,
                       En20 = entity.EN20,
                       En21 = entity.EN21,
                       En22 = entity.EN22,
                       En23 = entity.EN23,
                       En24 = entity.EN24,
                       En25 = entity.EN25,
                       En26 = entity.EN26,
                       En27 = entity.EN27,
                       En28 = entity.EN28,
                       En29 = entity.EN29,
                       En3 = entity.EN3,
                       En30 = entity.EN30,
                       En31 = entity.EN31,
                       En32 = entity.EN32,
                       En33 = entity.EN33,
                       En34 = entity.EN34,
                       En35 = entity.EN35,
                       En36 = entity.EN36,
                       En37 = entity.EN37,
                       En38 = entity.EN38,
                       En39 = entity.EN39,
                       En4 = entity.EN4,
                       En40 = entity.EN40,
                       En41 = entity.EN41,
                       En42 = entity.EN42,
                       En43 = entity.EN43,
                       En44 = entity.EN44,
                       En45 = entity.EN45,
                       En46 = entity.EN46,
                       En47 = entity.EN47,
                       En48 = entity.EN48,
                       En5 = entity.EN5,
                       En6 = entity.EN6,
                       En7 = entity.EN7,
                       En8 = entity.EN8,
                       En9 = entity.EN9,
                       EntregaPedido = entity.ENTREGA_PEDIDO,
                       Filial = entity.FILIAL,
                       LjItemPedido = entity.LJ_ITEM_PEDIDO,
                       LjPedidoCompra = entity.LJ_PEDIDO_COMPRA,
                       PedidoCompra = entity.PEDIDO_COMPRA,
                       Preco1 = entity.PRECO1,
                       Preco2 = entity.PRECO2,
                       Preco3 = entity.PRECO3,
                       Preco4 = entity.PRECO4,
                       Produto = entity.PRODUTO,
                       QtdeEntrada = entity.QTDE_ENTRADA,
                       RomaneioProduto = entity.ROMANEIO_PRODUTO,
                       Valor = entity.VALOR,
                   };
        }
    }
}
