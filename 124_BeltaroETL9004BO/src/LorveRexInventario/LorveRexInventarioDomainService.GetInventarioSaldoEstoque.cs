/*
 * Exposes the inventory stock balance rows of the POS9508 context as a queryable domain-service
 * operation. An authorization check runs first unless the instance is already marked secure or the
 * current operation is one of two named queries. Each row from the INVENTARIO_SALDO_ESTOQUE set is
 * then projected into an InventarioSaldoEstoque object, column by column.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    #region Dependências

    using Beltaro;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    #endregion
    // Implements application logic using the POS9508 context.
    [LorveRexInventarioDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

            /// <summary>
            /// In WCF RIA Services, HasSideEffects=true makes clients call this query with POST
            /// rather than GET.
            /// </summary>
            [InventarioSaldoEstoqueQueryCustomAuthorizationAuto()]
            [InventarioSaldoEstoqueQueryCustomAuthorization()]
            [Query(HasSideEffects=true)]
        public IQueryable<InventarioSaldoEstoque> GetInventarioSaldoEstoque()
        {
            // IsSecure is per service instance, so once a check passes, later queries on the same
            // instance skip it.
            if (!this.IsSecure)
            {
                // Commas wrap both the list and the operation name, so only whole names match. For
                // example, an operation named "InventarioSaldoEstoque" becomes
                // ",InventarioSaldoEstoque,", which is not found because "Get" precedes it in the
                // list. The result is false if the authorization context, the service context or
                // the operation is null.
                bool baseAuthorizationExecuted = 
                    this.AuthorizationContext != null && 
                    this.ServiceContext != null && 
                    this.ServiceContext.Operation != null &&                     
                    ",GetInventarioSaldoEstoque,GetJsonInventarioSaldoEstoque,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","));
                // For any other operation, or without a context, the auto attribute's check is run
                // here directly.
                if (!baseAuthorizationExecuted)
                {
                    AuthorizationResult result =
                        new InventarioSaldoEstoqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result stops the query with a DomainException that carries the
                    // attribute's error message.
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // The secure flag is set only on an Allowed result, never on a failure.
                        this.IsSecure = true;
                    }
                }
            }
            // The query is deferred, so no rows are read until the caller or the framework
            // enumerates it, and the projection can then run in the database.
            return 
                from entity in this.ObjectContext.INVENTARIO_SALDO_ESTOQUE
                #pragma warning disable 641
                select new InventarioSaldoEstoque
                {
                    // Every source column, including S1 through S48, is copied unchanged to the
                    // property of matching meaning.
                    CodigoInventario = entity.CODIGO_INVENTARIO,
                    CorProduto = entity.COR_PRODUTO,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    Filial = entity.FILIAL,
                    Produto = entity.PRODUTO,
                    S1 = entity.S1,
                    S10 = entity.S10,
                    S11 = entity.S11,
                    S12 = entity.S12,
                    S13 = entity.S13,
                    S14 = entity.S14,
                    S15 = entity.S15,
                    S16 = entity.S16,
                    S17 = entity.S17,
                    S18 = entity.S18,
                    S19 = entity.S19,
                    S2 = entity.S2,
                    S20 = entity.S20,
                    S21 = entity.S21,
                    S22 = entity.S22,
                    S23 = entity.S23,
                    S24 = entity.S24,
                    S25 = entity.S25,
                    S26 = entity.S26,
                    S27 = entity.S27,
                    S28 = entity.S28,
                    S29 = entity.S29,
                    S3 = entity.S3,
                    S30 = entity.S30,
                    S31 = entity.S31,
                    S32 = entity.S32,
                    S33 = entity.S33,
                    S34 = entity.S34,
                    S35 = entity.S35,
                    S36 = entity.S36,
                    S37 = entity.S37,
                    S38 = entity.S38,
                    S39 = entity.S39,
                    S4 = entity.S4,
                    S40 = entity.S40,
                    S41 = entity.S41,
                    S42 = entity.S42,
                    S43 = entity.S43,
                    S44 = entity.S44,
                    S45 = entity.S45,
                    S46 = entity.S46,
                    S47 = entity.S47,
                    S48 = entity.S48,
                    S5 = entity.S5,
                    S6 = entity.S6,
                    S7 = entity.S7,
                    S8 = entity.S8,
                    S9 = entity.S9,
                    SaldoEstoque = entity.SALDO_ESTOQUE
                };
                #pragma warning restore 641
        }
    }
}
