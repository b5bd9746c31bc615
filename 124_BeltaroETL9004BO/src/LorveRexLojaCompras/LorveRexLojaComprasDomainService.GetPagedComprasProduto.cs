/*
 * Serves a filtered, paged list of purchase-product rows from the COMPRAS_PRODUTO set of the
 * POS9508 object context. GetPagedComprasProduto first runs an authorization check unless the
 * instance is already marked secure or the current operation is one of the two names it lists. It
 * then turns the serialized search list into an Entity SQL predicate with parameters, filters and
 * sorts the rows, and maps each one to a ComprasProduto. Skip and Take are applied last, so the
 * data source only does the work when the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Entity:   LorveRexLojaCompras
    /// Objetivo: Domínio associado a entidade LorveRexLojaCompras.
    /// </summary>
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true tells WCF RIA Services to send this query as a POST rather than a
        /// GET. The two custom authorization attributes are also run explicitly in the body when
        /// the framework path is not recognised.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ComprasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProduto> GetPagedComprasProduto(string serializedEntitySearch, int skip, int take)
        {
            //BEGIN: Validação na própria entidade.
            if (!(IsSecure) && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedComprasProduto,GetJsonPagedComprasProduto,".Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // This branch runs only when IsSecure is false and there is no usable operation
                // context, or the operation name is not in the list. The list is wrapped in commas
                // so that only exact names match: ",GetPagedComprasProduto," matches, but a
                // partial name such as "PagedComprasProduto" gives ",PagedComprasProduto,", which
                // is not found.
                var authorizeComprasProduto = new ComprasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before the search string is read.
                if (authorizeComprasProduto != AuthorizationResult.Allowed)
                {
                    // The authorization result's ErrorMessage becomes the DomainException text
                    // sent back to the caller.
                    throw
                        new DomainException(
                            authorizeComprasProduto
                            .ErrorMessage);
                }
                else
                {
                    // Once a check on this service instance has passed, later calls on the same
                    // instance skip the explicit check entirely.
                    IsSecure = true;
                }
            }
            //END: Validação na própria entidade.
            var search = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // Starts empty so that, when no search criteria add anything, the null-or-empty test
            // below can fall back to a predicate that matches every row.
            var queryExpression = string.Empty;
            // GetEntityQueryExpression appends to this list the ObjectParameter values named in
            // the generated expression, so the expression and the list must come from the same
            // call.
            var parameters = new List<ObjectParameter>();
            // The search list is rewritten against the ComprasProduto type before the expression
            // is built. A null or empty serializedEntitySearch reaches this point as an empty
            // list, not null.
            search = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(ComprasProduto), true);
            // Fills queryExpression through the ref argument and adds the matching parameters to
            // the list.
            search.GetEntityQueryExpression(ref queryExpression, parameters);
            // An empty expression becomes the Entity SQL literal "true", so the Where below keeps
            // all rows instead of receiving an empty predicate.
            queryExpression = (queryExpression.IsNullOrEmpty() ? "true" : queryExpression);
            // The four-column sort (COR_PRODUTO, ENTREGA, PEDIDO, PRODUTO) gives Skip a fixed row
            // order. LINQ to Entities requires an ordered query before Skip, and a fixed order
            // keeps pages from overlapping or leaving rows out between calls.
            var entities0 = ObjectContext.COMPRAS_PRODUTO.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.ENTREGA).ThenBy(entity0 => entity0.PEDIDO).ThenBy(entity0 => entity0.PRODUTO);
            // Every column is copied by name into a new ComprasProduto. Skip and Take are applied
            // after this projection but before anything runs, so with skip = 20 and take = 10 the
            // caller gets rows 21 to 30 of the sorted, filtered set.
            return entities0.Select(entity0 =>
            new ComprasProduto
            {
                Ce1 = entity0.CE1,
                Ce10 = entity0.CE10,
                Ce11 = entity0.CE11,
                Ce12 = entity0.CE12,
                Ce13 = entity0.CE13,
                Ce14 = entity0.CE14,
                Ce15 = entity0.CE15,
                Ce16 = entity0.CE16,
                Ce17 = entity0.CE17,
                Ce18 = entity0.CE18,
                Ce19 = entity0.CE19,
                Ce2 = entity0.CE2,
                Ce20 = entity0.CE20,
                Ce21 = entity0.CE21,
                Ce22 = entity0.CE22,
                Ce23 = entity0.CE23,
                Ce24 = entity0.CE24,
                Ce25 = entity0.CE25,
                Ce26 = entity0.CE26,
                Ce27 = entity0.CE27,
                Ce28 = entity0.CE28,
                Ce29 = entity0.CE29,
                Ce3 = entity0.CE3,
                Ce30 = entity0.CE30,
                Ce31 = entity0.CE31,
                Ce32 = entity0.CE32,
                Ce33 = entity0.CE33,
                Ce34 = entity0.CE34,
                Ce35 = entity0.CE35,
                Ce36 = entity0.CE36,
                Ce37 = entity0.CE37,
                Ce38 = entity0.CE38,
                Ce39 = entity0.CE39,
                Ce4 = entity0.CE4,
                Ce40 = entity0.CE40,
                Ce41 = entity0.CE41,
                Ce42 = entity0.CE42,
                Ce43 = entity0.CE43,
                Ce44 = entity0.CE44,
                Ce45 = entity0.CE45,
                Ce46 = entity0.CE46,
                Ce47 = entity0.CE47,
                Ce48 = entity0.CE48,
                Ce5 = entity0.CE5,
                Ce6 = entity0.CE6,
                Ce7 = entity0.CE7,
                Ce8 = entity0.CE8,
                Ce9 = entity0.CE9,
                ChegadaPrevista = entity0.CHEGADA_PREVISTA,
                Co1 = entity0.CO1,
                Co10 = entity0.CO10,
                Co11 = entity0.CO11,
                Co12 = entity0.CO12,
                Co13 = entity0.CO13,
                Co14 = entity0.CO14,
                Co15 = entity0.CO15,
                Co16 = entity0.CO16,
                Co17 = entity0.CO17,
                Co18 = entity0.CO18,
                Co19 = entity0.CO19,
                Co2 = entity0.CO2,
                Co20 = entity0.CO20,
                Co21 = entity0.CO21,
                Co22 = entity0.CO22,
                Co23 = entity0.CO23,
                Co24 = entity0.CO24,
                Co25 = entity0.CO25,
                Co26 = entity0.CO26,
                Co27 = entity0.CO27,
                Co28 = entity0.CO28,
                Co29 = entity0.CO29,
                Co3 = entity0.CO3,
                Co30 = entity0.CO30,
                Co31 = entity0.CO31,
                Co32 = entity0.CO32,
                Co33 = entity0.CO33,
                Co34 = entity0.CO34,
                Co35 = entity0.CO35,
                Co36 = entity0.CO36,
                Co37 = entity0.CO37,
                Co38 = entity0.CO38,
                Co39 = entity0.CO39,
                Co4 = entity0.CO4,
                Co40 = entity0.CO40,
                Co41 = entity0.CO41,
                Co42 = entity0.CO42,
                Co43 = entity0.CO43,
                Co44 = entity0.CO44,
                Co45 = entity0.CO45,
                Co46 = entity0.CO46,
                Co47 = entity0.CO47,
                Co48 = entity0.CO48,
                Co5 = entity0.CO5,
                Co6 = entity0.CO6,
                Co7 = entity0.CO7,
                Co8 = entity0.CO8,
                Co9 = entity0.CO9,
                CodAlocacao = entity0.COD_ALOCACAO,
                CorProduto = entity0.COR_PRODUTO,
                Custo1 = entity0.CUSTO1,
                Custo2 = entity0.CUSTO2,
                Custo3 = entity0.CUSTO3,
                Custo4 = entity0.CUSTO4,
                CustoMoeda1 = entity0.CUSTO_MOEDA1,
                CustoMoeda2 = entity0.CUSTO_MOEDA2,
                CustoMoeda3 = entity0.CUSTO_MOEDA3,
                CustoMoeda4 = entity0.CUSTO_MOEDA4,
                DataConfirmacao = entity0.DATA_CONFIRMACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoItem = entity0.DESCONTO_ITEM,
                Entrega = entity0.ENTREGA,
                EntregueMoedaPadrao = entity0.ENTREGUE_MOEDA_PADRAO,
                Ipi = entity0.IPI,
                LimiteEntrega = entity0.LIMITE_ENTREGA,
                MultiplicadorAlocacao = entity0.MULTIPLICADOR_ALOCACAO,
                ObsItem = entity0.OBS_ITEM,
                Packs = entity0.PACKS,
                Pedido = entity0.PEDIDO,
                Produto = entity0.PRODUTO,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                QtdeCompraRateio = entity0.QTDE_COMPRA_RATEIO,
                QtdeEntregar = entity0.QTDE_ENTREGAR,
                QtdeEntregue = entity0.QTDE_ENTREGUE,
                QtdeLiquida = entity0.QTDE_LIQUIDA,
                QtdeOriginal = entity0.QTDE_ORIGINAL,
                Requisicao = entity0.REQUISICAO,
                Timestamp = entity0.TIMESTAMP,
                ValorCompraRateio = entity0.VALOR_COMPRA_RATEIO,
                ValorEntregar = entity0.VALOR_ENTREGAR,
                ValorEntregue = entity0.VALOR_ENTREGUE,
                ValorOriginal = entity0.VALOR_ORIGINAL,
            }).Skip(skip).Take(take);
        }
    }
}
