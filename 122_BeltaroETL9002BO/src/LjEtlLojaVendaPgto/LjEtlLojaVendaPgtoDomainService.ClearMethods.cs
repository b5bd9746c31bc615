/*
 * Builds template object graphs for the sale-payment model. Each Clear method returns a list
 * holding one new, unsaved entity, and each of its child collections holds one empty child, down
 * to the leaves. None of the methods reads or writes the POS9502 context, so the results exist
 * only in memory. Each ClearJson method forwards to its Clear counterpart and returns the same
 * shape; the two differ only in the Query attribute's HasSideEffects flag, which RIA Services uses
 * to let a client call a query by GET (false) or make it POST (true). The last method exposes the
 * payment query under an extra authorization attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;

    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Returns the full graph rooted at one LojaVendaPgto. It holds one installment with one
        /// card-data row and one Mfe row, and one sale with one row in each of its seller,
        /// exchange, product and promotion collections; the exchange holds one origin row and one
        /// Oms row, and the promotion one coupon. Both branches repeat what ClearLojaVendaParcelas
        /// and ClearLojaVenda build instead of calling them, so a change to either shape must be
        /// made here as well.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaPgto> ClearLojaVendaPgto()
        {
            // Each cast to List<T> below relies on the property returning the List<T> just
            // assigned to it. Each index [0] points at the single element added one step earlier,
            // so these statements must keep their order.
            var dummies = new List<LojaVendaPgto>();
            dummies.Add(new LojaVendaPgto
            {
                LojaVendaParcelasList = new List<LojaVendaParcelas>()
            });
            ((List<LojaVendaParcelas>)dummies[0].LojaVendaParcelasList).Add(new LojaVendaParcelas
            {
                LojaVendaDadosCartaoList = new List<LojaVendaDadosCartao>()
            });
            ((List<LojaVendaDadosCartao>)((List<LojaVendaParcelas>)dummies[0].LojaVendaParcelasList)[0].LojaVendaDadosCartaoList).Add(new LojaVendaDadosCartao());
            ((List<LojaVendaParcelas>)dummies[0].LojaVendaParcelasList)[0].LojaVendaParcelasMfeList = new List<LojaVendaParcelasMfe>();
            ((List<LojaVendaParcelasMfe>)((List<LojaVendaParcelas>)dummies[0].LojaVendaParcelasList)[0].LojaVendaParcelasMfeList).Add(new LojaVendaParcelasMfe());
            // Second branch of the root: the sale collection, built to the same depth as
            // ClearLojaVenda.
            dummies[0].LojaVendaList = new List<LojaVenda>();
            ((List<LojaVenda>)dummies[0].LojaVendaList).Add(new LojaVenda
            {
                LojaVendaVendedoresList = new List<LojaVendaVendedores>()
            });
            ((List<LojaVendaVendedores>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaVendedoresList).Add(new LojaVendaVendedores());
            ((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaTrocaList = new List<LojaVendaTroca>();
            ((List<LojaVendaTroca>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaTrocaList).Add(new LojaVendaTroca());
            ((List<LojaVendaTroca>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
            ((List<LojaVendaTrocaOrigem>)((List<LojaVendaTroca>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList).Add(new LojaVendaTrocaOrigem
            {
            });
            ((List<LojaVendaTroca>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
            ((List<LojaVendaTrocaOms>)((List<LojaVendaTroca>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList).Add(new LojaVendaTrocaOms
            {
            });
            ((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaProdutoList = new List<LojaVendaProduto>();
            ((List<LojaVendaProduto>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaProdutoList).Add(new LojaVendaProduto());
            ((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaPromocaoList = new List<LojaVendaPromocao>();
            ((List<LojaVendaPromocao>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaPromocaoList).Add(new LojaVendaPromocao
            {
                LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>()
            });
            ((List<LojaVendaPromocaoCupom>)((List<LojaVendaPromocao>)((List<LojaVenda>)dummies[0].LojaVendaList)[0].LojaVendaPromocaoList)[0].LojaVendaPromocaoCupomList).Add(new LojaVendaPromocaoCupom());
            // The returned list always has exactly one element, and no part of it comes from the
            // database.
            return dummies;
        }

        /// <summary>
        /// Same result as ClearLojaVendaParcelas; with HasSideEffects false, clients may fetch it
        /// without a POST.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaParcelas> ClearJsonLojaVendaParcelas()
        {
            return ClearLojaVendaParcelas();
        }

        /// <summary>
        /// Installment template whose two child collections, card data and Mfe, each hold one empty
        /// entry; the same subtree sits under the root built by ClearLojaVendaPgto.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaParcelas> ClearLojaVendaParcelas()
        {
            var dummies = new List<LojaVendaParcelas>();
            dummies.Add(new LojaVendaParcelas
            {
            });
            // The collection must be assigned before the cast and Add on the next line; otherwise
            // the Add would run on whatever the property already held, and a null there would
            // throw.
            dummies[0].LojaVendaDadosCartaoList = new List<LojaVendaDadosCartao>();
            ((List<LojaVendaDadosCartao>)dummies[0].LojaVendaDadosCartaoList).Add(new LojaVendaDadosCartao());
            dummies[0].LojaVendaParcelasMfeList = new List<LojaVendaParcelasMfe>();
            ((List<LojaVendaParcelasMfe>)dummies[0].LojaVendaParcelasMfeList).Add(new LojaVendaParcelasMfe());
            return dummies;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaDadosCartao> ClearJsonLojaVendaDadosCartao()
        {
            return ClearLojaVendaDadosCartao();
        }

        /// <summary>
        /// Leaf entity with no child collection to fill, so the list carries one default instance
        /// and nothing more.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaDadosCartao> ClearLojaVendaDadosCartao()
        {
            return new List<LojaVendaDadosCartao> { new LojaVendaDadosCartao
            {
            }};
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaParcelasMfe> ClearJsonLojaVendaParcelasMfe()
        {
            return ClearLojaVendaParcelasMfe();
        }

        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaParcelasMfe> ClearLojaVendaParcelasMfe()
        {
            return new List<LojaVendaParcelasMfe> { new LojaVendaParcelasMfe
            {
            }};
        }

        /// <summary>
        /// Forwards to ClearLojaVenda; this is the GET-callable form of the sale template.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVenda> ClearJsonLojaVenda()
        {
            return ClearLojaVenda();
        }

        /// <summary>
        /// Sale template: one row each in the seller, exchange, product and promotion collections,
        /// where the exchange also holds one origin row and one Oms row and the promotion one
        /// coupon. It matches the sale branch of ClearLojaVendaPgto step for step.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVenda> ClearLojaVenda()
        {
            var dummies = new List<LojaVenda>();
            dummies.Add(new LojaVenda
            {
                LojaVendaVendedoresList = new List<LojaVendaVendedores>()
            });
            ((List<LojaVendaVendedores>)dummies[0].LojaVendaVendedoresList).Add(new LojaVendaVendedores());
            // Exchange subtree, the same shape that ClearLojaVendaTroca returns on its own.
            dummies[0].LojaVendaTrocaList = new List<LojaVendaTroca>();
            ((List<LojaVendaTroca>)dummies[0].LojaVendaTrocaList).Add(new LojaVendaTroca());
            ((List<LojaVendaTroca>)dummies[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
            ((List<LojaVendaTrocaOrigem>)((List<LojaVendaTroca>)dummies[0].LojaVendaTrocaList)[0].LojaVendaTrocaOrigemList).Add(new LojaVendaTrocaOrigem
            {
            });
            ((List<LojaVendaTroca>)dummies[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
            ((List<LojaVendaTrocaOms>)((List<LojaVendaTroca>)dummies[0].LojaVendaTrocaList)[0].LojaVendaTrocaOmsList).Add(new LojaVendaTrocaOms
            {
            });
            dummies[0].LojaVendaProdutoList = new List<LojaVendaProduto>();
            ((List<LojaVendaProduto>)dummies[0].LojaVendaProdutoList).Add(new LojaVendaProduto());
            // Promotion subtree, the same shape as ClearLojaVendaPromocao: one promotion holding
            // one coupon.
            dummies[0].LojaVendaPromocaoList = new List<LojaVendaPromocao>();
            ((List<LojaVendaPromocao>)dummies[0].LojaVendaPromocaoList).Add(new LojaVendaPromocao
            {
                LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>()
            });
            ((List<LojaVendaPromocaoCupom>)((List<LojaVendaPromocao>)dummies[0].LojaVendaPromocaoList)[0].LojaVendaPromocaoCupomList).Add(new LojaVendaPromocaoCupom());
            return dummies;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaVendedores> ClearJsonLojaVendaVendedores()
        {
            return ClearLojaVendaVendedores();
        }

        /// <summary>
        /// Leaf template holding one default seller row.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaVendedores> ClearLojaVendaVendedores()
        {
            return new List<LojaVendaVendedores> { new LojaVendaVendedores
            {
            }};
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaTroca> ClearJsonLojaVendaTroca()
        {
            return ClearLojaVendaTroca();
        }

        /// <summary>
        /// Exchange template whose origin and Oms collections each hold one empty entry.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaTroca> ClearLojaVendaTroca()
        {
            var dummies = new List<LojaVendaTroca>();
            dummies.Add(new LojaVendaTroca());
            // Both child lists are set on the element just added at index 0; adding it first is
            // what keeps that index valid.
            dummies[0].LojaVendaTrocaOrigemList = new List<LojaVendaTrocaOrigem>();
            ((List<LojaVendaTrocaOrigem>)dummies[0].LojaVendaTrocaOrigemList).Add(new LojaVendaTrocaOrigem
            {
            });
            dummies[0].LojaVendaTrocaOmsList = new List<LojaVendaTrocaOms>();
            ((List<LojaVendaTrocaOms>)dummies[0].LojaVendaTrocaOmsList).Add(new LojaVendaTrocaOms
            {
            });
            return dummies;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaTrocaOrigem> ClearJsonLojaVendaTrocaOrigem()
        {
            return ClearLojaVendaTrocaOrigem();
        }

        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaTrocaOrigem> ClearLojaVendaTrocaOrigem()
        {
            return new List<LojaVendaTrocaOrigem> { new LojaVendaTrocaOrigem
            {
            }};
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaTrocaOms> ClearJsonLojaVendaTrocaOms()
        {
            return ClearLojaVendaTrocaOms();
        }

        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaTrocaOms> ClearLojaVendaTrocaOms()
        {
            return new List<LojaVendaTrocaOms> { new LojaVendaTrocaOms
            {
            }};
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaProduto> ClearJsonLojaVendaProduto()
        {
            return ClearLojaVendaProduto();
        }

        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaProduto> ClearLojaVendaProduto()
        {
            return new List<LojaVendaProduto> { new LojaVendaProduto
            {
            }};
        }

        /// <summary>
        /// Forwards to ClearLojaVendaPromocao under the GET-callable flag.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaPromocao> ClearJsonLojaVendaPromocao()
        {
            return ClearLojaVendaPromocao();
        }

        /// <summary>
        /// Promotion template with one empty entry in its coupon collection.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaPromocao> ClearLojaVendaPromocao()
        {
            var dummies = new List<LojaVendaPromocao>();
            dummies.Add(new LojaVendaPromocao());
            dummies[0].LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>();
            ((List<LojaVendaPromocaoCupom>)dummies[0].LojaVendaPromocaoCupomList).Add(new LojaVendaPromocaoCupom());
            return dummies;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaPromocaoCupom> ClearJsonLojaVendaPromocaoCupom()
        {
            return ClearLojaVendaPromocaoCupom();
        }

        /// <summary>
        /// Leaf template holding one default coupon row.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaPromocaoCupom> ClearLojaVendaPromocaoCupom()
        {
            return new List<LojaVendaPromocaoCupom> { new LojaVendaPromocaoCupom
            {
            }};
        }

        /// <summary>
        /// Same result as ClearLojaEventosLog under the non-side-effect flag.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<LojaEventosLog> ClearJsonLojaEventosLog()
        {
            return ClearLojaEventosLog();
        }

        /// <summary>
        /// LojaEventosLog is not part of the sale graph the other methods build; it comes back as a
        /// single default instance with no children.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaEventosLog> ClearLojaEventosLog()
        {
            return new List<LojaEventosLog> { new LojaEventosLog
            {
            }};
        }

        /// <summary>
        /// Returns the query from GetLojaVendaPgto unchanged, so its filtering and ordering are
        /// whatever that method applies; the only addition on this entry point is the
        /// LojaVendaPgtoQueryCustomAuthorization attribute. Because the result stays an IQueryable,
        /// RIA Services can still compose client-side filters onto it.
        /// </summary>
        [LojaVendaPgtoQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaVendaPgto> GetJsonLojaVendaPgto()
        {
            return this.GetLojaVendaPgto();
        }
    }
}
