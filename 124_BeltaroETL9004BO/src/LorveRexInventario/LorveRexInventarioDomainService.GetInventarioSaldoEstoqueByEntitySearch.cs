/*
 * Turns a serialized list of search criteria into a filtered query over the
 * INVENTARIO_SALDO_ESTOQUE rows, projected into InventarioSaldoEstoque objects. The method first
 * authorizes the caller unless the current operation is on its own list of names. It then
 * deserializes the criteria, rewrites field names to data keys and builds a parameterized where
 * clause from them. The query is returned without being run, so the rows are read only when the
 * caller enumerates it. IsSecure is shared by calls on the same service instance.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    /// <summary>
    /// Domínio de dados OverviewLorveRexInventario
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Obter InventarioSaldoEstoque
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        [InventarioSaldoEstoqueQueryCustomAuthorization]
        #region Método
        public IQueryable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueByEntitySearch(string serializedEntitySearch)
        {
            // Once a check has passed, IsSecure stays true and later calls on this instance skip
            // authorization.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search, so only a whole name
                // in the list matches. For example, ",GetInventarioSaldoEstoque," is not found
                // even though it begins one of the entries. On a match the empty branch skips the
                // check and leaves IsSecure false.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetInventarioSaldoEstoqueByEntitySearch,GetJsonInventarioSaldoEstoqueByEntitySearch,".Contains($",{this.ServiceContext.Operation.Name},"))
                {
                }
                else
                {
                    var results = new InventarioSaldoEstoqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call here, before any criteria are
                    // parsed or rows are queried.
                    if (results != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    // This is set only after a successful check, so a denied call is checked again
                    // next time.
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty list, and with no criteria the query returns
            // every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string where = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            // The fields are mapped to the data keys of InventarioSaldoEstoque before the where
            // clause is built from them.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(InventarioSaldoEstoque), true);
            // Fills where and objectParameters in place. "it" is the alias that ObjectQuery.Where
            // uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref where, objectParameters, string.Empty, "it", 0);

            // When no criteria produce a clause, "true" keeps the Where call valid and matches all
            // rows.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            var entitiesQueryResult0 = (from entity0 in ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(@where, objectParameters.ToArray())
                    select new InventarioSaldoEstoque() {
                        // Each column is copied to the property of the matching name. S1 and
                        // SaldoEstoque are nullable decimals, and the S columns from S2 through
                        // S48 are nullable ints.
                        CodigoInventario = entity0.CODIGO_INVENTARIO, 
                        CorProduto = entity0.COR_PRODUTO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        Filial = entity0.FILIAL, 
                        Produto = entity0.PRODUTO, 
                        S1 = entity0.S1, 
                        S10 = entity0.S10, 
                        S11 = entity0.S11, 
                        S12 = entity0.S12, 
                        S13 = entity0.S13, 
                        S14 = entity0.S14, 
                        S15 = entity0.S15, 
                        S16 = entity0.S16, 
                        S17 = entity0.S17, 
                        S18 = entity0.S18, 
                        S19 = entity0.S19, 
                        S2 = entity0.S2, 
                        S20 = entity0.S20, 
                        S21 = entity0.S21, 
                        S22 = entity0.S22, 
                        S23 = entity0.S23, 
                        S24 = entity0.S24, 
                        S25 = entity0.S25, 
                        S26 = entity0.S26, 
                        S27 = entity0.S27, 
                        S28 = entity0.S28, 
                        S29 = entity0.S29, 
                        S3 = entity0.S3, 
                        S30 = entity0.S30, 
                        S31 = entity0.S31, 
                        S32 = entity0.S32, 
                        S33 = entity0.S33, 
                        S34 = entity0.S34, 
                        S35 = entity0.S35, 
                        S36 = entity0.S36, 
                        S37 = entity0.S37, 
                        S38 = entity0.S38, 
                        S39 = entity0.S39, 
                        S4 = entity0.S4, 
                        S40 = entity0.S40, 
                        S41 = entity0.S41, 
                        S42 = entity0.S42, 
                        S43 = entity0.S43, 
                        S44 = entity0.S44, 
                        S45 = entity0.S45, 
                        S46 = entity0.S46, 
                        S47 = entity0.S47, 
                        S48 = entity0.S48, 
                        S5 = entity0.S5, 
                        S6 = entity0.S6, 
                        S7 = entity0.S7, 
                        S8 = entity0.S8, 
                        S9 = entity0.S9, 
                        SaldoEstoque = entity0.SALDO_ESTOQUE
                    });

            // The result is an IQueryable, so any operators the caller adds are combined with this
            // filter before the query runs.
            return entitiesQueryResult0;
        }
        #endregion
    }
}
