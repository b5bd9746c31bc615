/*
 * Serves a client-callable query that filters COMPRAS_PRODUTO rows with a serialized list of
 * EntitySearch conditions and returns them as ComprasProduto objects. The method first runs an
 * authorization check unless the instance's IsSecure flag is already set, and sets that flag once
 * the check passes. It then deserializes the conditions and rewrites them through
 * EntitySearch.ReplaceFieldToFilterDataKey. ObjectContextExtensions turns them into an Entity SQL
 * predicate plus matching ObjectParameters, which are applied to the object set before a
 * column-by-column projection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Ignore this rule."), SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification="Ignore this rule."), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Ignore this rule.")]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query with POST rather than GET, which also
        /// lets the serialized search string travel in the request body instead of the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ComprasProdutoQueryCustomAuthorizationAuto]
        [ComprasProdutoQueryCustomAuthorization]
        public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The automatic check is skipped only when the instance is already secure, or when
            // both contexts and the operation exist and the operation is one of the two listed
            // names. Wrapping the name in commas forces a whole-name match: "GetComprasProduto"
            // becomes ",GetComprasProduto,", which is not a substring of the list, so that
            // operation still gets checked.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetComprasProdutoByEntitySearch,GetJsonComprasProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
)
			{
				// Any result other than Allowed is turned into a DomainException carrying the
				// attribute's error message, so an unauthorized caller never reaches the query.
				var ValidationResult = new ComprasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ValidationResult != AuthorizationResult.Allowed)
                    throw new DomainException(ValidationResult.ErrorMessage);
                // Later calls on this same service instance that test IsSecure will skip the
                // check.
                IsSecure = true;
            }

            // A null or empty string gives an empty condition list, which ends up as the "true"
            // predicate below and so returns every row.
            List<EntitySearch> entityParameters = !serializedEntitySearch.IsNullOrEmpty() ?
  SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) :
    new List<EntitySearch>();

            string sCommand = string.Empty;
            List<ObjectParameter> odp = new List<ObjectParameter>();

            List<EntitySearch> entityParametersDataKeyFilter = EntitySearch.ReplaceFieldToFilterDataKey(entityParameters, typeof(ComprasProduto), true);
            // sCommand is filled by reference and odp gets one parameter per placeholder, so the
            // string and the array must be passed together, unchanged, to Where.
            ObjectContextExtensions.GetEntityQueryExpression(entityParametersDataKeyFilter, ref sCommand, odp);

            // An empty string is not a usable Entity SQL predicate, so "true" is substituted to
            // match all rows.
            if (sCommand.IsNullOrEmpty())
                sCommand = "true";

            // The query is only composed here; nothing is read from the database until the
            // returned IQueryable is enumerated.
            ObjectQuery<Beltaro.POS9508.EDM.COMPRAS_PRODUTO> qr = this.ObjectContext.COMPRAS_PRODUTO.Where(sCommand, odp.ToArray());

            // Each entity column is copied into the same-named Pascal-case property. A column
            // added to the entity stays invisible to callers until it is mapped here.
            return (from entity0 in qr select new ComprasProduto() {  Ce1 = entity0.CE1,  Ce10 = entity0.CE10,  Ce11 = entity0.CE11,  Ce12 = entity0.CE12,  Ce13 = entity0.CE13,  Ce14 = entity0.CE14,  Ce15 = entity0.CE15,  Ce16 = entity0.CE16,  Ce17 = entity0.CE17,  Ce18 = entity0.CE18,  Ce19 = entity0.CE19,  Ce2 = entity0.CE2,  Ce20 = entity0.CE20,  Ce21 = entity0.CE21,  Ce22 = entity0.CE22,  Ce23 = entity0.CE23,  Ce24 = entity0.CE24,  Ce25 = entity0.CE25,  Ce26 = entity0.CE26,  Ce27 = entity0.CE27,  Ce28 = entity0.CE28,  Ce29 = entity0.CE29,  Ce3 = entity0.CE3,  Ce30 = entity0.CE30,  Ce31 = entity0.CE31,  Ce32 = entity0.CE32,  Ce33 = entity0.CE33,  Ce34 = entity0.CE34,  Ce35 = entity0.CE35,  Ce36 = entity0.CE36,  Ce37 = entity0.CE37,  Ce38 = entity0.CE38,  Ce39 = entity0.CE39,  Ce4 = entity0.CE4,  Ce40 = entity0.CE40,  Ce41 = entity0.CE41,  Ce42 = entity0.CE42,  Ce43 = entity0.CE43,  Ce44 = entity0.CE44,  Ce45 = entity0.CE45,  Ce46 = entity0.CE46,  Ce47 = entity0.CE47,  Ce48 = entity0.CE48,  Ce5 = entity0.CE5,  Ce6 = entity0.CE6,  Ce7 = entity0.CE7,  Ce8 = entity0.CE8,  Ce9 = entity0.CE9,  ChegadaPrevista = entity0.CHEGADA_PREVISTA,  Co1 = entity0.CO1,  Co10 = entity0.CO10,  Co11 = entity0.CO11,  Co12 = entity0.CO12,  Co13 = entity0.CO13,  Co14 = entity0.CO14,  Co15 = entity0.CO15,  Co16 = entity0.CO16,  Co17 = entity0.CO17,  Co18 = entity0.CO18,  Co19 = entity0.CO19,  Co2 = entity0.CO2,  Co20 = entity0.CO20,  Co21 = entity0.CO21,  Co22 = entity0.CO22,  Co23 = entity0.CO23,  Co24 = entity0.CO24,  Co25 = entity0.CO25,  Co26 = entity0.CO26,  Co27 = entity0.CO27,  Co28 = entity0.CO28,  Co29 = entity0.CO29,  Co3 = entity0.CO3,  Co30 = entity0.CO30,  Co31 = entity0.CO31,  Co32 = entity0.CO32,  Co33 = entity0.CO33,  Co34 = entity0.CO34,  Co35 = entity0.CO35,  Co36 = entity0.CO36,  Co37 = entity0.CO37,  Co38 = entity0.CO38,  Co39 = entity0.CO39,  Co4 = entity0.CO4,  Co40 = entity0.CO40,  Co41 = entity0.CO41,  Co42 = entity0.CO42,  Co43 = entity0.CO43,  Co44 = entity0.CO44,  Co45 = entity0.CO45,  Co46 = entity0.CO46,  Co47 = entity0.CO47,  Co48 = entity0.CO48,  Co5 = entity0.CO5,  Co6 = entity0.CO6,  Co7 = entity0.CO7,  Co8 = entity0.CO8,  Co9 = entity0.CO9,  CodAlocacao = entity0.COD_ALOCACAO,  CorProduto = entity0.COR_PRODUTO,  Custo1 = entity0.CUSTO1,  Custo2 = entity0.CUSTO2,  Custo3 = entity0.CUSTO3,  Custo4 = entity0.CUSTO4,  CustoMoeda1 = entity0.CUSTO_MOEDA1,  CustoMoeda2 = entity0.CUSTO_MOEDA2,  CustoMoeda3 = entity0.CUSTO_MOEDA3,  CustoMoeda4 = entity0.CUSTO_MOEDA4,  DataConfirmacao = entity0.DATA_CONFIRMACAO,  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  DescontoItem = entity0.DESCONTO_ITEM,  Entrega = entity0.ENTREGA,  EntregueMoedaPadrao = entity0.ENTREGUE_MOEDA_PADRAO,  Ipi = entity0.IPI,  LimiteEntrega = entity0.LIMITE_ENTREGA,  MultiplicadorAlocacao = entity0.MULTIPLICADOR_ALOCACAO,  ObsItem = entity0.OBS_ITEM,  Packs = entity0.PACKS,  Pedido = entity0.PEDIDO,  Produto = entity0.PRODUTO,  QtdeCancelada = entity0.QTDE_CANCELADA,  QtdeCompraRateio = entity0.QTDE_COMPRA_RATEIO,  QtdeEntregar = entity0.QTDE_ENTREGAR,  QtdeEntregue = entity0.QTDE_ENTREGUE,  QtdeLiquida = entity0.QTDE_LIQUIDA,  QtdeOriginal = entity0.QTDE_ORIGINAL,  Requisicao = entity0.REQUISICAO,  Timestamp = entity0.TIMESTAMP,  ValorCompraRateio = entity0.VALOR_COMPRA_RATEIO,  ValorEntregar = entity0.VALOR_ENTREGAR,  ValorEntregue = entity0.VALOR_ENTREGUE,  ValorOriginal = entity0.VALOR_ORIGINAL});
        }
    }
}
