/*
 * Answers a domain-service query for transit-store product rows, filtered by a serialized search
 * list. It first runs the automatic custom authorization check, unless IsSecure is already set or
 * the current operation is one of two listed names. It then deserializes the search, maps its
 * fields with ReplaceFieldToFilterDataKey, and builds an Entity SQL where clause with parameters.
 * Finally it projects the matching LOJA_TRANSITO_PRODUTO rows into LojaTransitoProduto objects.
 * IsSecure is state shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = true), LojaTransitoProdutoQueryCustomAuthorization, LojaTransitoProdutoQueryCustomAuthorizationAuto]
public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearch(string serializedEntitySearch)
{
    AuthorizationResult authorizationResult;

    if (!IsSecure)
    {
        // The name is wrapped in commas so that only an exact list entry matches:
        // "GetLojaTransitoProdutoByEntitySearch" matches, but a fragment such as "ByEntity" does
        // not. The check always runs when the context, the service context or the operation is
        // missing.
        if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaTransitoProdutoByEntitySearch,GetJsonLojaTransitoProdutoByEntitySearch,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
        {
            authorizationResult = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }

            // Set only after a successful check, so that later entries while it stays true skip
            // re-authorization.
            IsSecure = true;
        }
    }

    // Null or empty input gives an empty list, which produces no where text and so falls through
    // to "true" below, returning every row.
    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
    String where = String.Empty;
    List<ObjectParameter> objectParameters = new List<ObjectParameter>();
    List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransitoProduto), true);
    // Fills where by ref and adds values to objectParameters; "it" is the Entity SQL alias that
    // the clause uses for the row.
    ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref where, objectParameters, "", "it", 0);

    // ObjectQuery.Where needs a predicate, and "true" selects all rows.
    if (where.IsNullOrEmpty())
        where = "true";

    ObjectQuery<LOJA_TRANSITO_PRODUTO> qr = this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(where, objectParameters.ToArray());
    // The projection becomes part of the database query. The returned IQueryable is not executed
    // here, so callers can compose it further before any rows are read.
    return qr.Select(entity0 => new LojaTransitoProduto() { CorProduto = entity0.COR_PRODUTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, En1 = entity0.EN1, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En2 = entity0.EN2, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En3 = entity0.EN3, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En4 = entity0.EN4, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, PedidoCompra = entity0.PEDIDO_COMPRA, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeSaida = entity0.QTDE_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, Valor = entity0.VALOR });
}
    }
}
