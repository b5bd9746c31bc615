/*
 * Deserializes a list of search criteria from a string, turns it into a parameterized where clause
 * over LOJA_TRANSITO_PRODUTO and returns the matching rows as LojaTransitoProduto objects. Before
 * querying, it runs an explicit authorization check unless the instance is already marked secure
 * or the current operation is one of the two listed names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
	        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
[LojaTransitoProdutoQueryCustomAuthorization]
[QueryAttribute(HasSideEffects = true)]public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
{
        if (!IsSecure)
{
    // The commas on both sides make only whole operation names match; a partial name such as
    // "EntitySearch" is not found.
    if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaTransitoProdutoByEntitySearchNoAssociations,GetJsonLojaTransitoProdutoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
    {
    }
    else
    {
        // The check runs only when this method is not reached through one of the listed
        // operations.
        var authorizationResult = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (authorizationResult != AuthorizationResult.Allowed)
        {
            throw new DomainException(authorizationResult.ErrorMessage);
        }
        // IsSecure is instance state, so later calls on this service instance skip the whole
        // check.
        IsSecure = true;
    }
}
// When IsNullOrEmpty reports true, the criteria list is empty and nothing is filtered.
var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var where = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // Criteria are rewritten against the LojaTransitoProduto type before the expression is
            // built from them.
            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (LojaTransitoProduto));
            // Builds the clause text into where by reference and adds a matching ObjectParameter
            // for each value to parameters.
            replacedEntitySearch.GetEntityQueryExpression(ref where, parameters);
            // An empty clause becomes "true", so Where still gets a valid predicate and every row
            // matches.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            var queriableObjectFromObjectQuery = ObjectContext.LOJA_TRANSITO_PRODUTO.Where(where, parameters.ToArray());
            
            // The projection copies columns into a new LojaTransitoProduto and loads no related
            // entities.
            var query = from entity0 in queriableObjectFromObjectQuery
select new LojaTransitoProduto() {
CorProduto = entity0.COR_PRODUTO,
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
En1 = entity0.EN1,
En10 = entity0.EN10,
En11 = entity0.EN11,
En12 = entity0.EN12,
En13 = entity0.EN13,
En14 = entity0.EN14,
En15 = entity0.EN15,
En16 = entity0.EN16,
En17 = entity0.EN17,
En18 = entity0.EN18,
En19 = entity0.EN19,
En2 = entity0.EN2,
En20 = entity0.EN20,
En21 = entity0.EN21,
En22 = entity0.EN22,
En23 = entity0.EN23,
En24 = entity0.EN24,
En25 = entity0.EN25,
En26 = entity0.EN26,
En27 = entity0.EN27,
En28 = entity0.EN28,
En29 = entity0.EN29,
En3 = entity0.EN3,
En30 = entity0.EN30,
En31 = entity0.EN31,
En32 = entity0.EN32,
En33 = entity0.EN33,
En34 = entity0.EN34,
En35 = entity0.EN35,
En36 = entity0.EN36,
En37 = entity0.EN37,
En38 = entity0.EN38,
En39 = entity0.EN39,
En4 = entity0.EN4,
En40 = entity0.EN40,
En41 = entity0.EN41,
En42 = entity0.EN42,
En43 = entity0.EN43,
En44 = entity0.EN44,
En45 = entity0.EN45,
En46 = entity0.EN46,
En47 = entity0.EN47,
En48 = entity0.EN48,
En5 = entity0.EN5,
En6 = entity0.EN6,
En7 = entity0.EN7,
En8 = entity0.EN8,
En9 = entity0.EN9,
EntregaPedido = entity0.ENTREGA_PEDIDO,
Filial = entity0.FILIAL,
PedidoCompra = entity0.PEDIDO_COMPRA,
Preco1 = entity0.PRECO1,
Preco2 = entity0.PRECO2,
Preco3 = entity0.PRECO3,
Preco4 = entity0.PRECO4,
Produto = entity0.PRODUTO,
QtdeSaida = entity0.QTDE_SAIDA,
RomaneioProduto = entity0.ROMANEIO_PRODUTO,
Valor = entity0.VALOR
};

            // The query is returned unexecuted, so callers can still compose further operators
            // before it runs.
            return query;
}
	}
}
