/*
 * Exposes the INVENTARIO_SALDO_ESTOQUE table of the POS9522 object context as a WCF RIA Services
 * query that returns Etl04InventarioSaldoEstoque objects. Each row is flattened into plain
 * property values, so no related entities come back with it. Marking the query HasSideEffects=true
 * makes RIA Services clients send it as a POST instead of a GET. Each call also goes through the
 * Etl04InventarioSaldoEstoqueQueryCustomAuthorization attribute first.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    
    /// <summary>
    /// The 'LjEtlInventarioDomainService' domain service.
    /// </summary>
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Returns a queryable collection of 'Etl04InventarioSaldoEstoque' entities.
        /// </summary>
        [Query(HasSideEffects=true)]
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization()]
        public IQueryable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueNoAssociations()
        {
            // Nothing runs against the database here. The method returns a deferred LINQ to
            // Entities query with no filter, so it covers every row. RIA Services adds the
            // client's filtering, sorting and paging to it, and Entity Framework turns the whole
            // projection into a single SQL statement when it is enumerated.
            return from entity in this.ObjectContext.INVENTARIO_SALDO_ESTOQUE
                   select new Etl04InventarioSaldoEstoque
                   {
                       // Only S1 is cast to int?, which converts its source value to the target's
                       // nullable type. Every other column, including the four identifying ones,
                       // is assigned as-is, so its type must already match the target property for
                       // the query to compile.
                       CodigoInventario = entity.CODIGO_INVENTARIO,
                       CorProduto = entity.COR_PRODUTO,
                       Filial = entity.FILIAL,
                       Produto = entity.PRODUTO,
                       S1 = (int?)entity.S1,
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
        }
    }
}
