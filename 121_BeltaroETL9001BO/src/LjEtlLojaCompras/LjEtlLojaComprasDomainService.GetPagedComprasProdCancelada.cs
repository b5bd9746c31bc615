/*
 * Returns one page of rows from the COMPRAS_PROD_CANCELADA set, filtered by caller-supplied
 * criteria. An automatic authorization check runs unless the service is already marked secure or
 * the current operation is one of the two listed query names. The serialized search list is turned
 * into an Entity SQL filter string with parameters. The filtered rows are sorted by a fixed
 * six-column key, copied into ComprasProdCancelada objects and cut down to the requested page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Diagnostics.Contracts;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {

        #region ComprasProdCancelada

        [Query(HasSideEffects = true)]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
		[ComprasProdCanceladaQueryCustomAuthorization()]
        public IQueryable<ComprasProdCancelada> GetPagedComprasProdCancelada(string serializedEntitySearch, int skip, int take)
        {
		    if (IsSecure == false)
            {
                // Wrapping the operation name in commas makes it match only a whole entry of the
                // list, not part of a longer name. If AuthorizationContext, ServiceContext or
                // Operation is null, the check below runs.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedComprasProdCancelada,GetJsonPagedComprasProdCancelada,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult autoCheckMethodComprasProdCancelada = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoCheckMethodComprasProdCancelada != AuthorizationResult.Allowed)
                    {
                        // A result other than Allowed stops the query before any data is read and
                        // passes the result's message to the caller.
                        throw new DomainException(autoCheckMethodComprasProdCancelada.ErrorMessage);
                    }
                    // Marks this service instance as checked, so later calls on it skip this
                    // block.
                    IsSecure = true;
                }
            }
            
			// A null or empty string gives an empty criteria list, so no filter is built from it.
			List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterString = string.Empty;
            List<ObjectParameter> filterParam = new List <ObjectParameter>();
            List<EntitySearch> listEntitySearchTratado = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(ComprasProdCancelada), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchTratado, ref filterString, filterParam);
            // With no criteria the builder leaves the string empty, and "true" as the Where
            // predicate keeps every row.
            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }
            
			// LINQ to Entities needs an ordering before Skip, and this fixed key keeps pages in a
			// repeatable order between calls.
			IOrderedQueryable<Beltaro.POS9503.EDM.COMPRAS_PROD_CANCELADA> result = this.ObjectContext.COMPRAS_PROD_CANCELADA.Where(filterString, filterParam.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.DATA).ThenBy(entity0 => entity0.ENTREGA).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.PEDIDO).ThenBy(entity0 => entity0.PRODUTO);
			
			// The query stays deferred until it is enumerated. With skip 20 and take 10 it returns
			// rows 21 to 30 of the ordered, filtered set.
			return result.Select(entity0 => new ComprasProdCancelada{Co1 = entity0.CO1, Co10 = entity0.CO10, Co11 = entity0.CO11, Co12 = entity0.CO12, Co13 = entity0.CO13, Co14 = entity0.CO14, Co15 = entity0.CO15, Co16 = entity0.CO16, Co17 = entity0.CO17, Co18 = entity0.CO18, Co19 = entity0.CO19, Co2 = entity0.CO2, Co20 = entity0.CO20, Co21 = entity0.CO21, Co22 = entity0.CO22, Co23 = entity0.CO23, Co24 = entity0.CO24, Co25 = entity0.CO25, Co26 = entity0.CO26, Co27 = entity0.CO27, Co28 = entity0.CO28, Co29 = entity0.CO29, Co3 = entity0.CO3, Co30 = entity0.CO30, Co31 = entity0.CO31, Co32 = entity0.CO32, Co33 = entity0.CO33, Co34 = entity0.CO34, Co35 = entity0.CO35, Co36 = entity0.CO36, Co37 = entity0.CO37, Co38 = entity0.CO38, Co39 = entity0.CO39, Co4 = entity0.CO4, Co40 = entity0.CO40, Co41 = entity0.CO41, Co42 = entity0.CO42, Co43 = entity0.CO43, Co44 = entity0.CO44, Co45 = entity0.CO45, Co46 = entity0.CO46, Co47 = entity0.CO47, Co48 = entity0.CO48, Co5 = entity0.CO5, Co6 = entity0.CO6, Co7 = entity0.CO7, Co8 = entity0.CO8, Co9 = entity0.CO9, CodigoMotivo = entity0.CODIGO_MOTIVO, CorProduto = entity0.COR_PRODUTO, Data = entity0.DATA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Entrega = entity0.ENTREGA, Item = entity0.ITEM, Pedido = entity0.PEDIDO, Produto = entity0.PRODUTO, QtdeCancelada = entity0.QTDE_CANCELADA}).Skip(skip).Take(take);
        }
        #endregion
    }

}
