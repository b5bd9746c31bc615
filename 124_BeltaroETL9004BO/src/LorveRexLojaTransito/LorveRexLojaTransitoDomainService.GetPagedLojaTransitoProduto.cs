/*
 * Returns one page of transit-store product rows as LojaTransitoProduto objects, filtered by a
 * serialized list of search criteria. The method first runs an authorization check by hand unless
 * IsSecure is already set or the current operation is one of two listed query names. It then turns
 * the filters into an Entity SQL where clause with parameters, and composes ordering, projection
 * and paging on the LOJA_TRANSITO_PRODUTO set. IsSecure is set to true once the check passes, so
 * later calls on the same service instance skip it.
 */
#pragma warning disable 1591


namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Net.Configuration;
    using System.Security.Permissions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    

    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects=true makes RIA Services send this query by POST instead of GET, so the
        /// serialized filter string does not have to fit in a URL.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaTransitoProdutoQueryCustomAuthorization()]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaTransitoProduto> GetPagedLojaTransitoProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Both sides are wrapped in commas so only whole names match: the operation
                // "GetPagedLojaTransitoProduto" becomes ",GetPagedLojaTransitoProduto," and is
                // found, while a name that is only a prefix of a listed name is not. A missing
                // authorization context, service context or operation also forces the check.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !string.Format(",{0},", "GetPagedLojaTransitoProduto,GetJsonPagedLojaTransitoProduto,").Contains(string.Format(",{0},", ServiceContext.Operation.Name)))
                {
                    // This is the same authorization attribute that decorates the method,
                    // evaluated directly against this service instance.
                    AuthorizationResult checkSecure = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (checkSecure != AuthorizationResult.Allowed)
                    {
                        // A denied result ends the query with its error message before any filter
                        // is parsed.
                        throw new DomainException(checkSecure.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }


            // A null or empty string yields an empty filter list, which leads to an unfiltered
            // query.
            List<EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names in the filters are replaced with the entity's data keys before the where
            // clause is built.
            List<EntitySearch> filtros1 = EntitySearch.ReplaceFieldToFilterDataKey(filtros, typeof(LojaTransitoProduto), true);
            // The clause uses the alias "it", which ObjectQuery.Where expects for the current row,
            // and each filter value is added to the parameters list instead of being written into
            // the text.
            filtros1.GetEntityQueryExpression(ref whereCondition, parameters, string.Empty, "it", 0);
            
            if (whereCondition.IsNullOrEmpty())
            {
                // A literal "true" keeps the Entity SQL predicate valid when no filters produced a
                // clause, so every row is returned.
                whereCondition = "true";
            }
            // Skip needs an ordered sequence in LINQ to Entities, and ordering on all four key
            // columns gives a stable order, so consecutive pages neither overlap nor miss rows.
            // For example, skip 40 and take 20 return rows 41 to 60 in that order.
            var result = this.ObjectContext.LOJA_TRANSITO_PRODUTO
                            .Where(whereCondition, parameters.ToArray())
                            .OrderBy(entity0=>entity0.COR_PRODUTO).ThenBy(entity0=>entity0.FILIAL).ThenBy(entity0=>entity0.PRODUTO).ThenBy(entity0=>entity0.ROMANEIO_PRODUTO)
                            .Select(entity0=>new LojaTransitoProduto(){
                                CorProduto=entity0.COR_PRODUTO, 
                                DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA, 
                                En1=entity0.EN1, 
                                En10=entity0.EN10, 
                                En11=entity0.EN11, 
                                En12=entity0.EN12, 
                                En13=entity0.EN13, 
                                En14=entity0.EN14, 
                                En15=entity0.EN15, 
                                En16=entity0.EN16, 
                                En17=entity0.EN17, 
                                En18=entity0.EN18, 
                                En19=entity0.EN19, 
                                En2=entity0.EN2, 
                                En20=entity0.EN20, 
                                En21=entity0.EN21, 
                                En22=entity0.EN22, 
                                En23=entity0.EN23, 
                                En24=entity0.EN24, 
                                En25=entity0.EN25, 
                                En26=entity0.EN26, 
                                En27=entity0.EN27, 
                                En28=entity0.EN28, 
                                En29=entity0.EN29, 
                                En3=entity0.EN3, 
                                En30=entity0.EN30, 
                                En31=entity0.EN31, 
                                En32=entity0.EN32, 
                                En33=entity0.EN33, 
                                En34=entity0.EN34, 
                                En35=entity0.EN35, 
                                En36=entity0.EN36, 
                                En37=entity0.EN37, 
                                En38=entity0.EN38, 
                                En39=entity0.EN39, 
                                En4=entity0.EN4, 
                                En40=entity0.EN40, 
                                En41=entity0.EN41, 
                                En42=entity0.EN42, 
                                En43=entity0.EN43, 
                                En44=entity0.EN44, 
                                En45=entity0.EN45, 
                                En46=entity0.EN46, 
                                En47=entity0.EN47, 
                                En48=entity0.EN48, 
                                En5=entity0.EN5, 
                                En6=entity0.EN6, 
                                En7=entity0.EN7, 
                                En8=entity0.EN8, 
                                En9=entity0.EN9, 
                                EntregaPedido=entity0.ENTREGA_PEDIDO, 
                                Filial=entity0.FILIAL, 
                                PedidoCompra=entity0.PEDIDO_COMPRA, 
                                Preco1=entity0.PRECO1, 
                                Preco2=entity0.PRECO2, 
                                Preco3=entity0.PRECO3, 
                                Preco4=entity0.PRECO4, 
                                Produto=entity0.PRODUTO, 
                                QtdeSaida=entity0.QTDE_SAIDA, 
                                RomaneioProduto=entity0.ROMANEIO_PRODUTO, 
                                Valor=entity0.VALOR
                            })
                            .Skip(skip).Take(take);
            // The query is returned unexecuted and runs only when it is enumerated.
            return result;
        }

    }
}
