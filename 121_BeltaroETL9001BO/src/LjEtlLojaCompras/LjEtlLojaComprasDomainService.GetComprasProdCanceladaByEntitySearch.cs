/*
 * Adds a query to the partial domain service that returns cancelled purchase-product rows filtered
 * by search criteria sent as a serialized string. It first makes sure the caller is authorized,
 * unless the instance is already marked secure or the call comes through one of two named
 * operations. It then deserializes the criteria into an Entity SQL predicate with separate
 * parameters and applies it to the COMPRAS_PROD_CANCELADA set. Each row is projected into a
 * ComprasProdCancelada object. The IsSecure flag is shared with the rest of the class, and the
 * returned query is deferred, so no database work happens inside this method.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {

        /// <summary>
        /// The method is marked as a query with side effects, and it carries two authorization
        /// attributes; one of them is also instantiated and evaluated by hand in the body below.
        /// </summary>
        [ComprasProdCanceladaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearch(string serializedEntitySearch)
        {
            // Comma-separated names of the operations for which the manual check is skipped. Both
            // this list and the operation name are wrapped in commas before searching, so only
            // whole names match: ",GetComprasProdCanceladaByEntitySearch," is found in
            // ",GetComprasProdCanceladaByEntitySearch,GetJsonComprasProdCanceladaByEntitySearch,",
            // but a shorter name such as ",EntitySearch," is not.
            string GetComprasProdCanceladaByEntitySearch = "GetComprasProdCanceladaByEntitySearch,GetJsonComprasProdCanceladaByEntitySearch";

            // The manual check runs only when the instance is not yet secure and either some
            // context object is null or the current operation name is not in the list. When the
            // method is invoked directly as one of the listed operations on a non-secure instance,
            // no check happens here.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !("," + GetComprasProdCanceladaByEntitySearch + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Creates the attribute itself and passes this service to it, instead of relying
                // on attribute metadata.
                var queryAttribute = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = queryAttribute.Authorize(this);
                // Any result other than Allowed aborts the query before the criteria are parsed or
                // the database is touched. The rejection message is passed on to the caller.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as authorized, so later checks on the same service instance
                // that test IsSecure skip this step.
                this.IsSecure = true;
            }

			// A null or empty string gives an empty criteria list. An empty list produces an empty
			// filter, so every row is returned; any other string must deserialize to a list of
			// EntitySearch.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Rewrites the criteria with respect to the ComprasProdCancelada type before they are
			// turned into a predicate, so the filter builder gets the adjusted list, not the raw
			// one.
			List<EntitySearch> entitySearch_replaceFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ComprasProdCancelada), true);
			// Fills filter with Entity SQL predicate text and appends the matching ObjectParameter
			// values to parameters. "it" is the default alias that ObjectQuery.Where gives the
			// current row, so the generated text must refer to columns through it.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch_replaceFieldToFilterDataKey, ref filter, parameters, "", "it", 0);

			// ObjectQuery.Where rejects an empty predicate, so when no criteria produced any text
			// the literal "true" is used, which keeps every row.
			if (filter.IsNullOrEmpty())
				filter = "true";

			// Values reach the query as named ObjectParameters, not as text inside the filter. The
			// predicate and the parameter array must come from the same builder call so that every
			// parameter name in the text has a value.
			ObjectQuery<POS9503.EDM.COMPRAS_PROD_CANCELADA> query = ObjectContext.COMPRAS_PROD_CANCELADA
					.Where(filter, parameters.ToArray());


			// The projection is an expression tree, not a compiled delegate, so Select stays part
			// of the query sent to the database. Each uppercase EDM column is copied to the
			// property of the same name in Pascal case, and the EDM entity itself is never
			// returned.
			Expression<Func<POS9503.EDM.COMPRAS_PROD_CANCELADA, ComprasProdCancelada>> selector = (POS9503.EDM.COMPRAS_PROD_CANCELADA entity) => new ComprasProdCancelada {
			                                                                                                         	Co1 = entity.CO1,
			                                                                                                         	Co10 = entity.CO10,
			                                                                                                         	Co11 = entity.CO11,
			                                                                                                         	Co12 = entity.CO12,
			                                                                                                         	Co13 = entity.CO13,
			                                                                                                         	Co14 = entity.CO14,
			                                                                                                         	Co15 = entity.CO15,
			                                                                                                         	Co16 = entity.CO16,
			                                                                                                         	Co17 = entity.CO17,
			                                                                                                         	Co18 = entity.CO18,
			                                                                                                         	Co19 = entity.CO19,
			                                                                                                         	Co2 = entity.CO2,
			                                                                                                         	Co20 = entity.CO20,
			                                                                                                         	Co21 = entity.CO21,
			                                                                                                         	Co22 = entity.CO22,
			                                                                                                         	Co23 = entity.CO23,
			                                                                                                         	Co24 = entity.CO24,
			                                                                                                         	Co25 = entity.CO25,
			                                                                                                         	Co26 = entity.CO26,
			                                                                                                         	Co27 = entity.CO27,
			                                                                                                         	Co28 = entity.CO28,
			                                                                                                         	Co29 = entity.CO29,
			                                                                                                         	Co3 = entity.CO3,
			                                                                                                         	Co30 = entity.CO30,
			                                                                                                         	Co31 = entity.CO31,
			                                                                                                         	Co32 = entity.CO32,
			                                                                                                         	Co33 = entity.CO33,
			                                                                                                         	Co34 = entity.CO34,
			                                                                                                         	Co35 = entity.CO35,
			                                                                                                         	Co36 = entity.CO36,
			                                                                                                         	Co37 = entity.CO37,
			                                                                                                         	Co38 = entity.CO38,
			                                                                                                         	Co39 = entity.CO39,
			                                                                                                         	Co4 = entity.CO4,
			                                                                                                         	Co40 = entity.CO40,
			                                                                                                         	Co41 = entity.CO41,
			                                                                                                         	Co42 = entity.CO42,
			                                                                                                         	Co43 = entity.CO43,
			                                                                                                         	Co44 = entity.CO44,
			                                                                                                         	Co45 = entity.CO45,
			                                                                                                         	Co46 = entity.CO46,
			                                                                                                         	Co47 = entity.CO47,
			                                                                                                         	Co48 = entity.CO48,
			                                                                                                         	Co5 = entity.CO5,
			                                                                                                         	Co6 = entity.CO6,
			                                                                                                         	Co7 = entity.CO7,
			                                                                                                         	Co8 = entity.CO8,
			                                                                                                         	Co9 = entity.CO9,
			                                                                                                         	CodigoMotivo = entity.CODIGO_MOTIVO,
			                                                                                                         	CorProduto = entity.COR_PRODUTO,
			                                                                                                         	Data = entity.DATA,
			                                                                                                         	DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
			                                                                                                         	Entrega = entity.ENTREGA,
			                                                                                                         	Item = entity.ITEM,
			                                                                                                         	Pedido = entity.PEDIDO,
			                                                                                                         	Produto = entity.PRODUTO,
			                                                                                                         	QtdeCancelada = entity.QTDE_CANCELADA
			                                                                                                         	};
			// Only composes the query. It runs when the returned IQueryable is enumerated, so
			// operators the caller adds afterwards, such as paging or sorting, become part of the
			// same database query.
			IQueryable<ComprasProdCancelada> result = query.Select(selector);
			return result;
        }
    }
}
