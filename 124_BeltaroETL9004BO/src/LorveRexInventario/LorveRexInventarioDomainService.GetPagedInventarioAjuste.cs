/*
 * Returns one page of INVENTARIO_AJUSTE rows for a serialized search filter. The page is filtered,
 * sorted by its four key columns and mapped to InventarioAjuste. A caller-level authorization
 * check runs first unless IsSecure is already set, and a successful check sets that flag on the
 * service instance. The filter list becomes an Entity SQL where clause with its parameters, and
 * the result is returned as a composable IQueryable whose skip and take are applied after sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.ETL9004.BO;
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;

   [LorveRexInventarioDomainServiceCustomAuthorization]
   [EnableClientAccess()]
   public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
   {

        /// <summary>
        /// Obtém os INVENTARIO_AJUSTE de acordo com o filtro passado por parâmetro. Ordenado pelos campos 'CODIGO_INVENTARIO, COR_PRODUTO, FILIAL, PRODUTO'. Paginado a partir do campo 'xrowpos'.
        /// Utilizado a GUI Page INVENTARIO_AJUSTE.
        ///  </summary>
        ///  <param  name="serializedEntitySearch">Filtro de pesquisa definido por lista serializada de entidade do tipo Beltaro.Tools.EntitySearch.</param>
        /// <param name="skip">Próximas `n` linhas a serem retorndas, para a mesma busca.</param>
        /// <param name="take">Número de linhas a ser retornado.</param>
        [InventarioAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [InventarioAjusteQueryCustomAuthorization]
        public IQueryable<InventarioAjuste> GetPagedInventarioAjuste(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                // Wrapping each name in commas makes the match exact: an operation named
                // "GetPagedInventario" becomes ",GetPagedInventario,", which is not contained, so
                // the manual check runs. The check also runs whenever a context or the operation
                // is missing.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !("," + "GetPagedInventarioAjuste" + "," + "GetJsonPagedInventarioAjuste" + ",").Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    // Uses the same authorization attribute that decorates the method, called
                    // directly against this service.
                    var typeValidationResult = new InventarioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (typeValidationResult != AuthorizationResult.Allowed)
                    {
                        // Rejection surfaces to the client as a DomainException carrying the
                        // attribute's message.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(typeValidationResult.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as secure, so later calls on the same instance skip
                        // this block entirely.
                        this.IsSecure = true;
                    }
                }
            }

            // A null or empty string yields an empty list, which means no filtering.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereMain = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Caso houver campos específicos para o filtro 'FilterData', a propriedade FieldName será substituída para cada campo.
            List<EntitySearch> entitySearchListPatched = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioAjuste), true);

            // Appends the conditions to whereMain, using "it" as the row alias expected by
            // ObjectQuery.Where, and adds each filter value to queryParameters.
            entitySearchListPatched.GetEntityQueryExpression(ref whereMain, queryParameters, String.Empty, "it", 0);

            // With no conditions, "true" keeps the Entity SQL predicate valid and matches every
            // row.
            if (whereMain.IsNullOrEmpty())
                whereMain = "true";

            // Sorting must come before Skip, which LINQ to Entities requires. Using all four key
            // columns gives a deterministic order, so pages neither overlap nor drop rows.
            IOrderedQueryable<INVENTARIO_AJUSTE> linqOrderby = this.ObjectContext.INVENTARIO_AJUSTE.Where(whereMain, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_INVENTARIO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO);

            // Skip and Take compose into the database query. For example, skip=40 and take=20
            // return sorted rows 41 through 60.
            return linqOrderby.Select(entity0 => new InventarioAjuste { A1 = entity0.A1, A10 = entity0.A10, A11 = entity0.A11, A12 = entity0.A12, A13 = entity0.A13, A14 = entity0.A14, A15 = entity0.A15, A16 = entity0.A16, A17 = entity0.A17, A18 = entity0.A18, A19 = entity0.A19, A2 = entity0.A2, A20 = entity0.A20, A21 = entity0.A21, A22 = entity0.A22, A23 = entity0.A23, A24 = entity0.A24, A25 = entity0.A25, A26 = entity0.A26, A27 = entity0.A27, A28 = entity0.A28, A29 = entity0.A29, A3 = entity0.A3, A30 = entity0.A30, A31 = entity0.A31, A32 = entity0.A32, A33 = entity0.A33, A34 = entity0.A34, A35 = entity0.A35, A36 = entity0.A36, A37 = entity0.A37, A38 = entity0.A38, A39 = entity0.A39, A4 = entity0.A4, A40 = entity0.A40, A41 = entity0.A41, A42 = entity0.A42, A43 = entity0.A43, A44 = entity0.A44, A45 = entity0.A45, A46 = entity0.A46, A47 = entity0.A47, A48 = entity0.A48, A5 = entity0.A5, A6 = entity0.A6, A7 = entity0.A7, A8 = entity0.A8, A9 = entity0.A9, CodigoInventario = entity0.CODIGO_INVENTARIO, CorProduto = entity0.COR_PRODUTO, Filial = entity0.FILIAL, Produto = entity0.PRODUTO, QtdeAjuste = entity0.QTDE_AJUSTE }).Skip(skip).Take(take);
        }
    }
}
