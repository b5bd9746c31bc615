/*
 * Exposes inventory stock-balance rows to clients as a composable query. The single query method
 * projects each row of the INVENTARIO_SALDO_ESTOQUE entity set into an Etl04InventarioSaldoEstoque
 * object, copying the inventory code, branch, product, colour, the S1 to S48 values and the stock
 * balance field by field. Because it returns IQueryable, any filtering, sorting or paging the
 * caller adds is merged into the same database query before it runs. Marking the query with
 * HasSideEffects makes the RIA Services client send it as a POST rather than a GET.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522.EDM.POS9522>, IDataServiceContext
    {
               
        /// <summary>
        /// Seleciona os dados de Saldo de Estoque incluidos a partir do cadastro de inventario
        /// </summary>
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoque()
        {
            // There is no where clause, so every row in the set is selected unless the caller
            // narrows the query. Execution is deferred: nothing is read from the database until
            // the result is enumerated.
            return from w in this.ObjectContext.INVENTARIO_SALDO_ESTOQUE
                   select new Etl04InventarioSaldoEstoque
                   {
                       // Each column is mapped to the property of the matching name. S1 alone goes
                       // through an explicit int? cast, which is part of the expression tree and
                       // is therefore translated along with the rest of the query.
                       CodigoInventario = w.CODIGO_INVENTARIO,
                       CorProduto = w.COR_PRODUTO,
                       Filial = w.FILIAL,
                       Produto = w.PRODUTO,
                       S1 = (int?)w.S1,
                       S10 = w.S10,
                       S11 = w.S11,
                       S12 = w.S12,
                       S13 = w.S13,
                       S14 = w.S14,
                       S15 = w.S15,
                       S16 = w.S16,
                       S17 = w.S17,
                       S18 = w.S18,
                       S19 = w.S19,
                       S2 = w.S2,
                       S20 = w.S20,
                       S21 = w.S21,
                       S22 = w.S22,
                       S23 = w.S23,
                       S24 = w.S24,
                       S25 = w.S25,
                       S26 = w.S26,
                       S27 = w.S27,
                       S28 = w.S28,
                       S29 = w.S29,
                       S3 = w.S3,
                       S30 = w.S30,
                       S31 = w.S31,
                       S32 = w.S32,
                       S33 = w.S33,
                       S34 = w.S34,
                       S35 = w.S35,
                       S36 = w.S36,
                       S37 = w.S37,
                       S38 = w.S38,
                       S39 = w.S39,
                       S4 = w.S4,
                       S40 = w.S40,
                       S41 = w.S41,
                       S42 = w.S42,
                       S43 = w.S43,
                       S44 = w.S44,
                       S45 = w.S45,
                       S46 = w.S46,
                       S47 = w.S47,
                       S48 = w.S48,
                       S5 = w.S5,
                       S6 = w.S6,
                       S7 = w.S7,
                       S8 = w.S8,
                       S9 = w.S9,
                       SaldoEstoque = w.SALDO_ESTOQUE,
                   };
        }
    }
}
