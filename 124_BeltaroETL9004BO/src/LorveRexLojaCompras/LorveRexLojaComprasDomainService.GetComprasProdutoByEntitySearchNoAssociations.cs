/*
 * Answers a domain-service query for purchase-order product rows by turning a serialized list of
 * search criteria into an Entity SQL filter over the COMPRAS_PRODUTO set. The caller first passes
 * an authorization gate that shares the instance-level IsSecure flag with the rest of the partial
 * class. Once past it, the criteria string is deserialized, rewritten against the ComprasProduto
 * type, and turned into a predicate string plus a parameter list. The filtered rows are projected
 * column by column into flat ComprasProduto objects and handed back as a deferred query that runs
 * only when the caller enumerates it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	using SolsaDex.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9508.EDM;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;

	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;

	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
        /// <summary>
        /// Marks the query as having side effects, which WCF RIA Services uses to send it by POST
        /// rather than GET. The two custom authorization attributes sit on the operation itself,
        /// next to the inline check below.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [ComprasProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is instance state: once any call on this service instance has passed the
            // inline check, later calls on the same instance skip it entirely.
            if (!this.IsSecure)
            {
                // The inline check runs when the authorization or service context is missing, or
                // when the current operation is neither this query nor its Json twin. Wrapping the
                // operation name in commas forces an exact match against the comma-bounded list.
                // For example, an operation named GetComprasProduto becomes ",GetComprasProduto,",
                // which is not found even though the plain name is a substring of an entry. When
                // the name does match, the check is skipped here and IsSecure stays unchanged.
                if (AuthorizationContext == null || ServiceContext == null ||
                    ServiceContext.Operation == null || !(",GetComprasProdutoByEntitySearchNoAssociations,GetJsonComprasProdutoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Builds a fresh instance of the same attribute type that decorates the method
                    // and asks it to authorize against this service, so the same rule applies when
                    // this method is reached through another operation.
                    var result = new ComprasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the criteria are even
                    // deserialized.
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The result's own error message is surfaced to the client through a
                        // DomainException.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Sets the flag only after a successful check, so a failed attempt leaves the
                    // instance unmarked and the next call is checked again.
                    IsSecure = true;
                }
            }

            // A null or empty string becomes an empty criteria list instead of being handed to the
            // deserializer, which leads to the unfiltered case further down. Any other string must
            // deserialize to a list of EntitySearch.
            List<EntitySearch> sequenceEntitySearch = ((String)serializedEntitySearch).IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The predicate starts empty and is filled in by reference in the next steps; an empty
            // result is caught below.
            String sql = String.Empty;
            // Collects the ObjectParameter values that the generated predicate refers to, so the
            // values travel as bound parameters rather than as text inside the filter string.
            List<ObjectParameter> param = new List<ObjectParameter>();
            // Rewrites the client's criteria against the ComprasProduto type before they are
            // turned into Entity SQL. Only the returned list is used from here on; the
            // deserialized list is not passed further.
            List<EntitySearch> sequenceNewEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(sequenceEntitySearch, typeof(ComprasProduto), true);

            // Fills sql with the Entity SQL predicate text and appends the matching parameters to
            // param. Both are passed together to the Where call below, so their names have to
            // agree.
            ObjectContextExtensions.GetEntityQueryExpression(sequenceNewEntitySearch, ref sql, param);
            // No criteria, or criteria that yield no predicate text, leave sql empty, which the
            // string-based Where could not use as a filter.
            if (sql.IsNullOrEmpty())
            {
                // Entity SQL accepts the literal true as a predicate, so an empty search returns
                // every COMPRAS_PRODUTO row instead of failing.
                sql = "true";
            }
            // Uses the Entity Framework ObjectQuery.Where overload that takes an Entity SQL
            // predicate and an ObjectParameter array. The result is then projected into new
            // ComprasProduto objects, each flat column copied to the like-named property. No
            // navigation properties are read, so no related entities are loaded with the rows.
            var results = ((POS9508)ObjectContext).COMPRAS_PRODUTO.Where(sql, param.ToArray()).Select(entity0 =>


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
                                                 });
            // The query is returned unexecuted. The host can still compose further operators onto
            // it, and the database call, with the bound parameters, happens only when the query is
            // enumerated.
            return results;
        }
	}
}
