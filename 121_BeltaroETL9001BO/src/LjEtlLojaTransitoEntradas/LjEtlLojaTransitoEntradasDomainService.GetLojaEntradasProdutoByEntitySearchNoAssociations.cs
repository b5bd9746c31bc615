/*
 * Exposes a remotely callable query that filters LOJA_ENTRADAS_PRODUTO rows by a serialized list
 * of EntitySearch criteria and returns them as LojaEntradasProduto objects with plain columns
 * only. It first runs an authorization check unless the instance is already marked secure, then
 * deserializes the criteria, rewrites them against the LojaEntradasProduto type and turns them
 * into a query string plus parameters. The IsSecure flag is the shared state: once set, later
 * calls on the same instance skip the check.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using EDM = SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
  // Define o servi&#231;o de dominio que pode ser acessado remotamente.
  [EnableClientAccess]
  [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
  public partial class LjEtlLojaTransitoEntradasDomainService
  {
    /// <summary>
    /// With HasSideEffects set, RIA Services sends this query by POST rather than GET.
    /// </summary>
    [LojaEntradasProdutoQueryCustomAuthorization]
    [LojaEntradasProdutoQueryCustomAuthorizationAuto]
    [Query(HasSideEffects = true)]
    public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
      // The comma-wrapped name list forces a whole-name match, so an operation named only
      // GetLojaEntradasProduto would not match. When an authorization context and operation exist
      // and the name matches, the empty branch runs and no explicit check is made here.
      if (!this.IsSecure)
        if (this.AuthorizationContext != null && (this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetLojaEntradasProdutoByEntitySearchNoAssociations,GetJsonLojaEntradasProdutoByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
        {
        }
        else
        {
          // The Auto attribute is invoked directly on this service instance.
          AuthorizationResult authorizationResult = (AuthorizationResult) new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
          // Any result other than Allowed throws with its message. Success sets IsSecure so the
          // check is not repeated on this instance.
          if (authorizationResult != AuthorizationResult.Allowed)
            throw new DomainException(authorizationResult.ErrorMessage);
          else
            this.IsSecure = true;
        }
      // Null or empty input becomes an empty criteria list, which ends up as no filter.
      List<EntitySearch> entitySearchList = !((object) serializedEntitySearch).IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
      string entityQueryExpression = string.Empty;
      List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
      // Criteria are rewritten against the LojaEntradasProduto type before the expression is
      // built.
      List<EntitySearch> entitySearchList1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LojaEntradasProduto), true);
      // Fills entityQueryExpression by reference and appends the parameter values to
      // objectParameterList. "it" is the Entity SQL alias for the current row.
      entitySearchList1.GetEntityQueryExpression(ref entityQueryExpression, objectParameterList, "", "it", 0);
      // With no criteria the expression is empty, so "true" is used and every row matches.
      if (((object) entityQueryExpression).IsNullOrEmpty())
        entityQueryExpression = "true";
      // The string predicate and parameters go to the Entity SQL Where builder. Select copies
      // columns one to one and sets no associations. Execution is deferred until the caller
      // enumerates.
      return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(entityQueryExpression, objectParameterList.ToArray()).Select(entity0 => new LojaEntradasProduto
      {
        CorProduto = entity0.COR_PRODUTO,
        CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA,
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
        LjItemPedido = entity0.LJ_ITEM_PEDIDO,
        LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA,
        PedidoCompra = entity0.PEDIDO_COMPRA,
        Preco1 = entity0.PRECO1,
        Preco2 = entity0.PRECO2,
        Preco3 = entity0.PRECO3,
        Preco4 = entity0.PRECO4,
        Produto = entity0.PRODUTO,
        QtdeEntrada = entity0.QTDE_ENTRADA,
        RomaneioProduto = entity0.ROMANEIO_PRODUTO,
        Valor = entity0.VALOR
      });
    }
  }
}
