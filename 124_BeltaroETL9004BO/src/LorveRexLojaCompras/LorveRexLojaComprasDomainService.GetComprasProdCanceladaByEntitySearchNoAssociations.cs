/*
 * Serves a query that returns ComprasProdCancelada records matching a serialized list of search
 * criteria. It first runs an authorization check unless the service instance has already been
 * marked secure. It then turns the criteria into a parameterized text predicate over
 * COMPRAS_PROD_CANCELADA and projects each matching row into a flat ComprasProdCancelada with no
 * related entities. The returned query is deferred, so the database is hit only when the caller
 * enumerates it.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Domain service for LorveRexLojaComprasDomainService.
    /// </summary>
    public partial class LorveRexLojaComprasDomainService
        : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Queries

        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure lives on the service instance, so once it is set here, later calls on the
            // same instance skip this whole check.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is neither listed name. Wrapping the list and the name in
                // commas makes only whole names match, so a name that is a substring of a listed
                // one still gets checked.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetComprasProdCanceladaByEntitySearchNoAssociations,GetJsonComprasProdCanceladaByEntitySearchNoAssociations,".ToString().Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A result other than Allowed stops the query with a DomainException carrying
                    // that result's message.
                    var authorizaionResult = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizaionResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizaionResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty criteria list, which leads to an unfiltered
            // query below.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> lstParameter = new List<ObjectParameter>();
            // Field names in the criteria are mapped to the data keys of ComprasProdCancelada
            // before the filter is built.
            var lstEntitySearch_ = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(ComprasProdCancelada), true);
            // Predicate text is written into entityFilter, using "it" as the row alias, and its
            // values are added to lstParameter, starting at index 0.
            lstEntitySearch_.GetEntityQueryExpression(ref entityFilter, lstParameter, "", "it", 0);
            // An empty predicate becomes "true" so that Where gets valid text and returns every
            // row.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";
            ObjectQuery<Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA> query = ObjectContext.COMPRAS_PROD_CANCELADA.Where(entityFilter, lstParameter.ToArray());
            // Columns are copied one to one, for example CODIGO_MOTIVO into CodigoMotivo, and no
            // navigation properties are filled.
            return query.Select(entity0 => new ComprasProdCancelada
            {
                Co1 = entity0.CO1
					,Co10 = entity0.CO10
					,Co11 = entity0.CO11
					,Co12 = entity0.CO12
					,Co13 = entity0.CO13
					,Co14 = entity0.CO14
					,Co15 = entity0.CO15
					,Co16 = entity0.CO16
					,Co17 = entity0.CO17
					,Co18 = entity0.CO18
					,Co19 = entity0.CO19
					,Co2 = entity0.CO2
					,Co20 = entity0.CO20
					,Co21 = entity0.CO21
					,Co22 = entity0.CO22
					,Co23 = entity0.CO23
					,Co24 = entity0.CO24
					,Co25 = entity0.CO25
					,Co26 = entity0.CO26
					,Co27 = entity0.CO27
					,Co28 = entity0.CO28
					,Co29 = entity0.CO29
					,Co3 = entity0.CO3
					,Co30 = entity0.CO30
					,Co31 = entity0.CO31
					,Co32 = entity0.CO32
					,Co33 = entity0.CO33
					,Co34 = entity0.CO34
					,Co35 = entity0.CO35
					,Co36 = entity0.CO36
					,Co37 = entity0.CO37
					,Co38 = entity0.CO38
					,Co39 = entity0.CO39
					,Co4 = entity0.CO4
					,Co40 = entity0.CO40
					,Co41 = entity0.CO41
					,Co42 = entity0.CO42
					,Co43 = entity0.CO43
					,Co44 = entity0.CO44
					,Co45 = entity0.CO45
					,Co46 = entity0.CO46
					,Co47 = entity0.CO47
					,Co48 = entity0.CO48
					,Co5 = entity0.CO5
					,Co6 = entity0.CO6
					,Co7 = entity0.CO7
					,Co8 = entity0.CO8
					,Co9 = entity0.CO9
					,CodigoMotivo = entity0.CODIGO_MOTIVO
					,CorProduto = entity0.COR_PRODUTO
					,Data = entity0.DATA
					,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
					,Entrega = entity0.ENTREGA
					,Item = entity0.ITEM
					,Pedido = entity0.PEDIDO
					,Produto = entity0.PRODUTO
					,QtdeCancelada = entity0.QTDE_CANCELADA
            });
        }

        #endregion

    }
}
