/*
 * Returns inventory adjustment rows matching a serialized list of search conditions, each
 * projected into an InventarioAjuste without related entities. The method first runs an
 * authorization check, then deserializes the conditions, turns them into an Entity SQL predicate
 * with parameters, applies it to the INVENTARIO_AJUSTE set and projects the columns. The result is
 * a deferred IQueryable, so the database is only queried when the caller enumerates it.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
        
    //PME-7340 - Inicio
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using Beltaro.Data;

    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query over POST instead of GET; the
        /// two authorization attributes guard calls that arrive through the service.
        /// </summary>
        [InventarioAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true), InventarioAjusteQueryCustomAuthorization()]
        public IQueryable<InventarioAjuste> GetInventarioAjusteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The fallback check runs only while IsSecure is false, and only when there is no
            // context or the current operation is not one of the two names listed.
            if (!this.IsSecure)
            {
                // The commas around the name force an exact match, so an operation named
                // "GetInventarioAjuste" does not match inside a longer listed name.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetInventarioAjusteByEntitySearchNoAssociations,GetJsonInventarioAjusteByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var AutoKeyAuthorization = new InventarioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with that result's error
                    // message.
                    if (!(AutoKeyAuthorization == AuthorizationResult.Allowed))
                    {
                        throw new DomainException(AutoKeyAuthorization.ErrorMessage);
                    }

                    // Setting IsSecure skips this whole block on later calls while the flag stays
                    // true.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty list, which adds no conditions.
            List<EntitySearch> list = (serializedEntitySearch.IsNullOrEmpty())
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            string where = string.Empty;

            list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(InventarioAjuste), true);
            // Fills where and listParameters together; "it" is the Entity SQL alias for the
            // current row.
            ObjectContextExtensions.GetEntityQueryExpression(list, ref where, listParameters, "", "it", 0);
            // With no conditions, "true" keeps the predicate valid and returns every row.
            if (where.IsNullOrEmpty())
                where = "true";

            // The string predicate and its ObjectParameters are combined into one Entity SQL
            // query.
            ObjectQuery<INVENTARIO_AJUSTE> inventarioAjusteEntities = 
                this.ObjectContext.INVENTARIO_AJUSTE
                    .Where(where, listParameters.ToArray());

            // The projection copies only scalar columns, so no navigation properties are loaded.
            IQueryable<InventarioAjuste> loja = inventarioAjusteEntities.Select(entity0 => new InventarioAjuste
            {
                CodigoInventario = entity0.CODIGO_INVENTARIO,
                QtdeAjuste = entity0.QTDE_AJUSTE,
                Produto = entity0.PRODUTO,
                CorProduto = entity0.COR_PRODUTO,
                Filial = entity0.FILIAL,
                A1 = entity0.A1,
                A2 = entity0.A2,
                A3 = entity0.A3,
                A4 = entity0.A4,
                A5 = entity0.A5,
                A6 = entity0.A6,
                A7 = entity0.A7,
                A8 = entity0.A8,
                A9 = entity0.A9,
                A10 = entity0.A10,
                A11 = entity0.A11,
                A12 = entity0.A12,
                A13 = entity0.A13,
                A14 = entity0.A14,
                A15 = entity0.A15,
                A16 = entity0.A16,
                A17 = entity0.A17,
                A18 = entity0.A18,
                A19 = entity0.A19,
                A20 = entity0.A20,
                A21 = entity0.A21,
                A22 = entity0.A22,
                A23 = entity0.A23,
                A24 = entity0.A24,
                A25 = entity0.A25,
                A26 = entity0.A26,
                A27 = entity0.A27,
                A28 = entity0.A28,
                A29 = entity0.A29,
                A30 = entity0.A30,
                A31 = entity0.A31,
                A32 = entity0.A32,
                A33 = entity0.A33,
                A34 = entity0.A34,
                A35 = entity0.A35,
                A36 = entity0.A36,
                A37 = entity0.A37,
                A38 = entity0.A38,
                A39 = entity0.A39,
                A40 = entity0.A40,
                A41 = entity0.A41,
                A42 = entity0.A42,
                A43 = entity0.A43,
                A44 = entity0.A44,
                A45 = entity0.A45,
                A46 = entity0.A46,
                A47 = entity0.A47,
                A48 = entity0.A48
            });
            
            // Nothing has run yet; filters or paging added later are composed into the same query.
            return loja;
        }//PME-7340 - Fim
    }
}
