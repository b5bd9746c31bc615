/*
 * Builds blank entity templates for the payment, sale and exchange tables in this domain service.
 * Each Clear method returns a one-item list holding a newly constructed entity, and any child
 * collections each hold one blank child, nested down to the deepest table. Nothing is read from or
 * added to the object context here. Each ClearJson method delegates to its Clear counterpart with
 * HasSideEffects set to false, so the two differ only in the attribute. GetJsonLojaVendaPgto does
 * the same for the regular payment query, adding two authorization attributes.
 */
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// HasSideEffects = true makes RIA Services send this query as an HTTP POST rather than a
		/// cacheable GET, even though the method itself touches no stored data.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaPgto> ClearLojaVendaPgto()
        {
            // Builds the whole tree, one entity per table, 12 in all: payment, instalment, card
            // data, Mfe, sale, exchange, exchange origin, exchange Oms, product, salespeople,
            // promotion and coupon. Every level is reached through index 0, so each list must have
            // its one item added before the next level is assigned. Each cast to List relies on
            // the property handing back the List assigned on the line above it.
            List<LojaVendaPgto> listReturn = new List<LojaVendaPgto>();

			// Main Table
			listReturn.Add(new LojaVendaPgto());
			
			// Child Table
			listReturn[0].LojaVendaParcelasList = new List<LojaVendaParcelas>();
			((List<LojaVendaParcelas>)listReturn[0].LojaVendaParcelasList).Add(new LojaVendaParcelas());
			// Child GrandChild Table
			((List<LojaVendaParcelas>)listReturn[0].LojaVendaParcelasList)[0].LojaVendaDadosCartaoList = new List<LojaVendaDadosCartao>();
			((List<LojaVendaDadosCartao>)((List<LojaVendaParcelas>)listReturn[0].LojaVendaParcelasList)[0].LojaVendaDadosCartaoList).Add(new LojaVendaDadosCartao());
			// Child GrandChild Table
			((List<LojaVendaParcelas>)listReturn[0].LojaVendaParcelasList)[0].LojaVendaParcelasMfeList = new List<LojaVendaParcelasMfe>();
			((List<LojaVendaParcelasMfe>)((List<LojaVendaParcelas>)listReturn[0].LojaVendaParcelasList)[0].LojaVendaParcelasMfeList).Add(new LojaVendaParcelasMfe());
			
			
			// Child Table
			listReturn[0].LojaVendaList = new List<LojaVenda>();
			((List<LojaVenda>)listReturn[0].LojaVendaList).Add(new LojaVenda());
			// Child GrandChild Table
			((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaTrocaList = new List<LojaVendaTroca>();
			((List<LojaVendaTroca>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaTrocaList).Add(new LojaVendaTroca());
			// Child GrandChild GrandChild Table
			((List<LojaVendaTroca>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
			((List<LojaVendaTrocaOrigem>)((List<LojaVendaTroca>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList).Add(new LojaVendaTrocaOrigem());
			// Child GrandChild GrandChild Table
			((List<LojaVendaTroca>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
			((List<LojaVendaTrocaOms>)((List<LojaVendaTroca>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList).Add(new LojaVendaTrocaOms());
			// Child GrandChild Table
			((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaProdutoList = new List<LojaVendaProduto>();
			((List<LojaVendaProduto>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaProdutoList).Add(new LojaVendaProduto());
			// Child GrandChild Table
			((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaVendedoresList = new List<LojaVendaVendedores>();
			((List<LojaVendaVendedores>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaVendedoresList).Add(new LojaVendaVendedores());
			// Child GrandChild Table
			((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaPromocaoList = new List<LojaVendaPromocao>();
			((List<LojaVendaPromocao>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaPromocaoList).Add(new LojaVendaPromocao());
			// Child GrandChild GrandChild Table
			((List<LojaVendaPromocao>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaPromocaoList)[0].LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>();
			((List<LojaVendaPromocaoCupom>)((List<LojaVendaPromocao>)((List<LojaVenda>)listReturn[0].LojaVendaList)[0].LojaVendaPromocaoList)[0].LojaVendaPromocaoCupomList).Add(new LojaVendaPromocaoCupom());
			

			// The instalment and sale branches repeat, inline, the trees built by
			// ClearLojaVendaParcelas and ClearLojaVenda. A column or child added to either tree
			// has to be added here too.
			return listReturn;
        }

		/// <summary>
		/// Same result as ClearLojaVendaParcelas, exposed as a query without side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaParcelas> ClearJsonLojaVendaParcelas()
        {
            return ClearLojaVendaParcelas();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaParcelas> ClearLojaVendaParcelas()
        {
            // Yields one instalment with one card-data child and one Mfe child. This matches the
            // instalment branch of ClearLojaVendaPgto.
            List<LojaVendaParcelas> listReturn = new List<LojaVendaParcelas>();

			// Main Table
			listReturn.Add(new LojaVendaParcelas());
			
			// Child Table
			listReturn[0].LojaVendaDadosCartaoList = new List<LojaVendaDadosCartao>();
			((List<LojaVendaDadosCartao>)listReturn[0].LojaVendaDadosCartaoList).Add(new LojaVendaDadosCartao());
			// Child Table
			listReturn[0].LojaVendaParcelasMfeList = new List<LojaVendaParcelasMfe>();
			((List<LojaVendaParcelasMfe>)listReturn[0].LojaVendaParcelasMfeList).Add(new LojaVendaParcelasMfe());
			

			return listReturn;
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaDadosCartao.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaDadosCartao> ClearJsonLojaVendaDadosCartao()
        {
            return ClearLojaVendaDadosCartao();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaDadosCartao> ClearLojaVendaDadosCartao()
        {
            // A leaf table with no child collections, so the single blank entity is the whole
            // template.
            return new List<LojaVendaDadosCartao>() { new LojaVendaDadosCartao()	};
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaParcelasMfe.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaParcelasMfe> ClearJsonLojaVendaParcelasMfe()
        {
            return ClearLojaVendaParcelasMfe();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaParcelasMfe> ClearLojaVendaParcelasMfe()
        {
            // Leaf table; the list always has exactly one blank entity.
            return new List<LojaVendaParcelasMfe>() { new LojaVendaParcelasMfe() };
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVenda.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVenda> ClearJsonLojaVenda()
        {
            return ClearLojaVenda();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVenda> ClearLojaVenda()
        {
            // Yields one sale holding four child lists: exchange, product, salespeople and
            // promotion. Exchange gets origin and Oms grandchildren, and promotion gets a coupon
            // grandchild, so each table below a sale gets one blank row.
            List<LojaVenda> listReturn = new List<LojaVenda>();

			// Main Table
			listReturn.Add(new LojaVenda());
			
			// Child Table
			listReturn[0].LojaVendaTrocaList = new List<LojaVendaTroca>();
			((List<LojaVendaTroca>)listReturn[0].LojaVendaTrocaList).Add(new LojaVendaTroca());
			// Child GrandChild Table
			((List<LojaVendaTroca>)listReturn[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
			((List<LojaVendaTrocaOrigem>)((List<LojaVendaTroca>)listReturn[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList).Add(new LojaVendaTrocaOrigem());
			// Child GrandChild Table
			((List<LojaVendaTroca>)listReturn[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
			((List<LojaVendaTrocaOms>)((List<LojaVendaTroca>)listReturn[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList).Add(new LojaVendaTrocaOms());
			// Child Table
			listReturn[0].LojaVendaProdutoList = new List<LojaVendaProduto>();
			((List<LojaVendaProduto>)listReturn[0].LojaVendaProdutoList).Add(new LojaVendaProduto());
			// Child Table
			listReturn[0].LojaVendaVendedoresList = new List<LojaVendaVendedores>();
			((List<LojaVendaVendedores>)listReturn[0].LojaVendaVendedoresList).Add(new LojaVendaVendedores());
			// Child Table
			listReturn[0].LojaVendaPromocaoList = new List<LojaVendaPromocao>();
			((List<LojaVendaPromocao>)listReturn[0].LojaVendaPromocaoList).Add(new LojaVendaPromocao());
			// Child GrandChild Table
			((List<LojaVendaPromocao>)listReturn[0].LojaVendaPromocaoList)[0].LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>();
			((List<LojaVendaPromocaoCupom>)((List<LojaVendaPromocao>)listReturn[0].LojaVendaPromocaoList)[0].LojaVendaPromocaoCupomList).Add(new LojaVendaPromocaoCupom());
			

			// The returned tree mirrors the LojaVendaList branch of ClearLojaVendaPgto and should
			// be kept in step with it.
			return listReturn;
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaTroca.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaTroca> ClearJsonLojaVendaTroca()
        {
            return ClearLojaVendaTroca();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaTroca> ClearLojaVendaTroca()
        {
            // One exchange with one origin and one Oms child, the same shape as the exchange
            // inside ClearLojaVenda.
            List<LojaVendaTroca> listReturn = new List<LojaVendaTroca>();

			// Main Table
			listReturn.Add(new LojaVendaTroca());
			
			// Child Table
			listReturn[0].LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
			((List<LojaVendaTrocaOrigem>)listReturn[0].LojaVendaTrocaOrigemList).Add(new LojaVendaTrocaOrigem());
			// Child Table
			listReturn[0].LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
			((List<LojaVendaTrocaOms>)listReturn[0].LojaVendaTrocaOmsList).Add(new LojaVendaTrocaOms());
			

			return listReturn;
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaTrocaOrigem.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaTrocaOrigem> ClearJsonLojaVendaTrocaOrigem()
        {
            return ClearLojaVendaTrocaOrigem();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaTrocaOrigem> ClearLojaVendaTrocaOrigem()
        {
            // Leaf table; no child lists to fill.
            return new List<LojaVendaTrocaOrigem>() { new LojaVendaTrocaOrigem()	};
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaTrocaOms.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaTrocaOms> ClearJsonLojaVendaTrocaOms()
        {
            return ClearLojaVendaTrocaOms();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaTrocaOms> ClearLojaVendaTrocaOms()
        {
            // Leaf table; returns a single blank exchange Oms entity.
            return new List<LojaVendaTrocaOms>() { new LojaVendaTrocaOms() };
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaProduto.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaProduto> ClearJsonLojaVendaProduto()
        {
            return ClearLojaVendaProduto();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaProduto> ClearLojaVendaProduto()
        {
            // Leaf table; returns a single blank product line.
            return new List<LojaVendaProduto>() { new LojaVendaProduto() };
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaVendedores.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaVendedores> ClearJsonLojaVendaVendedores()
        {
            return ClearLojaVendaVendedores();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaVendedores> ClearLojaVendaVendedores()
        {
            // Leaf table; returns a single blank salesperson entry.
            return new List<LojaVendaVendedores>() { new LojaVendaVendedores() };
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaPromocao.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaPromocao> ClearJsonLojaVendaPromocao()
        {
            return ClearLojaVendaPromocao();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaPromocao> ClearLojaVendaPromocao()
        {
            // One promotion with one coupon child, the same shape as the promotion inside
            // ClearLojaVenda.
            List<LojaVendaPromocao> listReturn = new List<LojaVendaPromocao>();

			// Main Table
			listReturn.Add(new LojaVendaPromocao());
			
			// Child Table
			listReturn[0].LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>();
			((List<LojaVendaPromocaoCupom>)listReturn[0].LojaVendaPromocaoCupomList).Add(new LojaVendaPromocaoCupom());
			

			return listReturn;
        }

		/// <summary>
		/// Plain query wrapper over ClearLojaVendaPromocaoCupom.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaPromocaoCupom> ClearJsonLojaVendaPromocaoCupom()
        {
            return ClearLojaVendaPromocaoCupom();
        }

		[Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaPromocaoCupom> ClearLojaVendaPromocaoCupom()
        {
            // Leaf table; returns a single blank coupon.
            return new List<LojaVendaPromocaoCupom>() { new LojaVendaPromocaoCupom() };
        }

		/// <summary>
		/// Unlike the Clear methods, this query carries two custom authorization attributes, so the
		/// result of GetLojaVendaPgto only reaches callers who pass both checks.
		/// </summary>
		[LojaVendaPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		[LojaVendaPgtoQueryCustomAuthorization]
		public IQueryable<LojaVendaPgto> GetJsonLojaVendaPgto()
        {
            // Returns the IQueryable from GetLojaVendaPgto unchanged, so any filtering, sorting or
            // paging a client adds is composed onto that query.
            return GetLojaVendaPgto();
        }		
    }
}
