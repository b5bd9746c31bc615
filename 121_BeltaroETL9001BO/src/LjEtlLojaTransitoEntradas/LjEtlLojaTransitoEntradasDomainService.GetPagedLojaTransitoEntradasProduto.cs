/*
 * Returns one page of store in-transit product rows as LojaTransitoEntradasProduto objects,
 * filtered by a serialized search list. Authorization is checked by hand once per service
 * instance, and the IsSecure flag records that it has passed. The search list is turned into an
 * Entity SQL where clause with parameters. That clause is applied to LOJA_TRANSITO_PRODUTO, the
 * rows are ordered, projected and then paged with skip and take. The query is returned unexecuted
 * and runs when the caller enumerates it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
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
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9503.EDM;
    
    [EnableClientAccess]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization()]
    
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services send this query over POST rather than GET, so a
        /// long serialized search string does not have to fit in a URL.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization()]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto()]                                                                                                                                                                                                                
        public IQueryable<LojaTransitoEntradasProduto> GetPagedLojaTransitoEntradasProduto(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Once an earlier call on this instance has passed the manual check, IsSecure is true
            // and the whole block is skipped.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas makes this a whole-name match:
                // ",GetPagedLojaTransitoEntradasProduto," is found and skips the manual check, but
                // a name that is only part of a listed one is not. A null AuthorizationContext,
                // ServiceContext or Operation always forces the check.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaTransitoEntradasProduto,GetJsonPagedLojaTransitoEntradasProduto,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                    // Creating the Auto attribute and calling Authorize directly runs the same
                    // rule the attribute declares, even when the framework has not applied it.
                    AuthorizationResult authorizationResult = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed throws before a query is built, and
                        // IsSecure stays false.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting the flag here means every later call on this service instance skips
                    // authorization.
                    this.IsSecure = true;
                }
            }
        
            // A null or empty search string gives an empty list, which means no filter. Any other
            // string must deserialize to a List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = String.Empty;
            var listObjectParameter = new List<System.Data.Objects.ObjectParameter>();
            
            // Search fields are mapped to the data keys of LojaTransitoEntradasProduto so they
            // name mapped columns before the clause is built.
            List<EntitySearch> entitySearchDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransitoEntradasProduto), true);
            // The clause is written against the Entity SQL alias "it", and its values are added to
            // listObjectParameter starting at index 0. The parameter names in the text must match
            // the array passed to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchDataKeys, ref whereClause, listObjectParameter, "", "it", 0);
            
            if (whereClause.IsNullOrEmpty())
            {
                // An empty clause becomes "true" so the string-based Where still gets a valid
                // predicate that matches all rows.
                whereClause = "true";
            }
            
            // LINQ to Entities needs an OrderBy before Skip. The four-column ordering also keeps
            // pages stable between calls, so rows are not repeated or lost across pages.
            var Entities_0 = this.ObjectContext.LOJA_TRANSITO_PRODUTO
                .Where(whereClause, listObjectParameter.ToArray())
                .OrderBy(entity0 => entity0.COR_PRODUTO
                    )
                .ThenBy(entity0 => entity0.FILIAL
                    )
                .ThenBy(entity0 => entity0.PRODUTO
                    )
                .ThenBy(entity0 => entity0.ROMANEIO_PRODUTO
                    );
            
            
            var LojaTransitoEntradasProduto = from entity0 in Entities_0
                                              select new LojaTransitoEntradasProduto
                                              {
                                                  // Columns are copied one to one. EN1 and QTDE_SAIDA
                                                  // are cast to int? so they fit the target
                                                  // properties.
                                                  CorProduto = entity0.COR_PRODUTO,
                                                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                  En1 = (int?)entity0.EN1,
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
                                                  QtdeSaida = (int?)entity0.QTDE_SAIDA,
                                                  RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                                                  Valor = entity0.VALOR
                                              };
            // Paging is applied after ordering and projection and is translated to SQL. For
            // example, skip=20 and take=10 returns rows 21 to 30 of the ordered result.
            return LojaTransitoEntradasProduto.Skip(skip).Take(take);
        }
    }
}

#pragma warning restore 1591
