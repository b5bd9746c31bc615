/*
 * Exposes every INVENTARIO_AJUSTE row to clients as an Etl03InventarioAjuste object through a
 * query method on the partial domain service. The method only builds a LINQ to Entities expression
 * over the shared ObjectContext and returns it as IQueryable, so any filtering, sorting or paging
 * the client sends is composed onto it before one database query runs. HasSideEffects = true makes
 * RIA Services clients send the query with POST instead of GET.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    /// <summary>
    /// Implementação do DomainService desenvolvido para a aplicação
    /// </summary>
    [EnableClientAccess()]
	  [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlInventarioDomainServiceCustomAuthorization]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Método de retorno da busca de filtro do INVENTARIO_AJUSTE para ETLlINX_Inventario_03_Ajustes
        /// </summary>
		[Query(HasSideEffects = true)]
        [Etl03InventarioAjusteQueryCustomAuthorization]
        public IQueryable<Etl03InventarioAjuste> GetEtl03InventarioAjuste()
        {
            // Nothing is read here: the query is deferred and runs as SQL only when the framework
            // enumerates it, after the client's query operators have been added.
            return from entity0 in this.ObjectContext.INVENTARIO_AJUSTE
            select new Etl03InventarioAjuste()
            {
                // Each column is copied one-to-one with no filter, so the result has one object
                // per table row. The A fields are listed in text order (A1, A10, A11…), but each
                // maps to the column of the same name, so their order has no effect.
                // CODIGO_INVENTARIO, COR_PRODUTO, FILIAL, PRODUTO and QTDE_AJUSTE are renamed to
                // PascalCase properties. A property left out of this initializer keeps its type's
                // default value.
                A1 = entity0.A1,                A10 = entity0.A10,                A11 = entity0.A11,                A12 = entity0.A12,                A13 = entity0.A13,                A14 = entity0.A14,                A15 = entity0.A15,                A16 = entity0.A16,                A17 = entity0.A17,                A18 = entity0.A18,                A19 = entity0.A19,                A2 = entity0.A2,                A20 = entity0.A20,                A21 = entity0.A21,                A22 = entity0.A22,                A23 = entity0.A23,                A24 = entity0.A24,                A25 = entity0.A25,                A26 = entity0.A26,                A27 = entity0.A27,                A28 = entity0.A28,                A29 = entity0.A29,                A3 = entity0.A3,                A30 = entity0.A30,                A31 = entity0.A31,                A32 = entity0.A32,                A33 = entity0.A33,                A34 = entity0.A34,                A35 = entity0.A35,                A36 = entity0.A36,                A37 = entity0.A37,                A38 = entity0.A38,                A39 = entity0.A39,                A4 = entity0.A4,                A40 = entity0.A40,                A41 = entity0.A41,                A42 = entity0.A42,                A43 = entity0.A43,                A44 = entity0.A44,                A45 = entity0.A45,                A46 = entity0.A46,                A47 = entity0.A47,                A48 = entity0.A48,                A5 = entity0.A5,                A6 = entity0.A6,                A7 = entity0.A7,                A8 = entity0.A8,                A9 = entity0.A9,                CodigoInventario = entity0.CODIGO_INVENTARIO,                CorProduto = entity0.COR_PRODUTO,                Filial = entity0.FILIAL,                Produto = entity0.PRODUTO,                QtdeAjuste = entity0.QTDE_AJUSTE
            };
        }
	}
}
