/*
 * Answers a client query on inventory stock balances by turning a serialized list of search
 * criteria into a filtered, projected query over INVENTARIO_SALDO_ESTOQUE. An explicit
 * authorization check runs first unless the instance is already marked secure. The criteria are
 * then deserialized and rewritten into a filter string with parameters, applied to the table, and
 * each row is copied into a flat InventarioSaldoEstoque. The method returns the query without
 * running it.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Contexto da classe de domínio LorveRexInventarioDomainService.
    /// </summary>	
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext {
        #region InventarioSaldoEstoque

        /// <summary>
        /// Consultar agregando dados de "InventarioSaldoEstoque" a partir de uma determinada condição e selecionando campos especificos de InventarioSaldoEstoque.
        /// </summary>
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [InventarioSaldoEstoqueQueryCustomAuthorization]
        public IQueryable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueByEntitySearchNoAssociations(string serializedEntitySearch) {
            // The explicit check runs only when IsSecure is false and the context is incomplete or
            // the current operation is not one of the two listed names. Commas around both sides
            // force a whole-name match: ",GetInventarioSaldoEstoqueByEntitySearch," is not found,
            // because in the list that prefix is followed by "N", not ",".
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                !",GetInventarioSaldoEstoqueByEntitySearchNoAssociations,GetJsonInventarioSaldoEstoqueByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))) {
                var attr = new LorveRexInventario.InventarioSaldoEstoqueQueryCustomAuthorizationAutoAttribute();
                var authorizeResult = attr.Authorize(this);
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    throw new DomainException(authorizeResult.ErrorMessage);
                }
                // Marks this service instance as checked, so later calls on the same instance skip
                // this block.
                IsSecure = true;
            }

            // A null or empty string yields an empty list, so no criteria means no filtering.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            var filter = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // Rewrites the criteria against the InventarioSaldoEstoque type before any filter text
            // is built from them.
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(InventarioSaldoEstoque), true);
            // Builds the predicate into filter and adds its values to parameters. It uses "it",
            // the default alias that the string-based Where expects for the current row.
            entitySearchs.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);

            // With no criteria the predicate stays empty, and "true" then matches every row.
            if (filter.IsNullOrEmpty()) {
                filter = "true";
            }

            // Nothing runs yet, and the values travel as parameters rather than as text inside the
            // filter.
            var preResult = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(filter, parameters.ToArray());
            IQueryable<InventarioSaldoEstoque> ret = (from entity0 in preResult
                select new InventarioSaldoEstoque {
                    // Only scalar columns are copied and no navigation properties are set, so the
                    // result has no associations. The S fields are listed in text order, not
                    // numeric order.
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
            // The query stays composable and runs only when the caller enumerates it.
            return ret;
        }
        #endregion InventarioSaldoEstoque
    }
}
