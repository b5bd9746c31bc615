/*
 * Exposes the vendor rows of store sales as queryable LojaVendaVendedores objects for domain
 * service clients, reading them from the LOJA_VENDA_VENDEDORES entity set of the POS9502 object
 * context. Each JSON-named query adds no logic of its own and returns whatever the matching plain
 * query builds. Results stay IQueryable, so filters a client adds are translated together with the
 * projection into one store query.
 */
using System.Linq;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;

using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;

using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	/// <summary>
	/// The 'LjEtlLojaVendaPgtoDomainService' domain service.
	/// </summary>
	public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Queries

        /// <summary>
        /// Auto-generated method.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedores()
        { 
            // Delegating keeps one projection for both entry points. This one differs only in
            // declaring HasSideEffects false, which in RIA Services lets the query travel as a GET
            // instead of a POST.
            return GetLojaVendaVendedores();
        }
	
        /// <summary>
        /// This method can query on 'LOJA_VENDA_VENDEDORES' from 'POS9502DataContext'.  For more information about an implementation of a Domain Service method, see http://go.microsoft.com/fwlink/?LinkID=208874.
        /// </summary>
        /// <returns>An IQueryable&lt;LojaVendaVendedores&gt; object.</returns>
        [Query(HasSideEffects = true)]
        [LojaVendaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedores()
        { 
            // Nothing executes here. The ObjectSet is only the root of a query that Entity
            // Framework runs when the result is enumerated.
            ObjectSet<LOJA_VENDA_VENDEDORES> queryable = this.ObjectContext.LOJA_VENDA_VENDEDORES;
			// Each store column is copied one to one onto a Pascal-case property, so a column
			// added to the entity stays invisible to clients until it is mapped here.
			return queryable.Select(entity0 => new LojaVendaVendedores
			{
				Ausente = entity0.AUSENTE, 
				CodigoClienteFk = entity0.CODIGO_CLIENTE_FK, 
				CodigoFilial = entity0.CODIGO_FILIAL, 
				Comissao = entity0.COMISSAO, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DataVenda = entity0.DATA_VENDA, 
				IdVendedor = entity0.ID_VENDEDOR, 
				Ticket = entity0.TICKET, 
				TipoVendedor = entity0.TIPO_VENDEDOR, 
				Vendedor = entity0.VENDEDOR, 
			});

        }

        /// <summary>
        /// Auto-generated method.
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTroca()
        { 
            // Returns GetLojaVendaTroca's query as is, with no filtering beyond its authorization
            // attribute.
            return GetLojaVendaTroca();
        }

		#endregion
    }
}
