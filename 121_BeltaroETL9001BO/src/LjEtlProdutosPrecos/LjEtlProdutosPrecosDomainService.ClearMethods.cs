/*
 * Gives clients empty, default-valued entities and passes one query through. Each Clear method
 * returns a one-element list holding a newly constructed entity. Each ClearJson method calls its
 * Clear counterpart and returns the same shape. The two differ only in the HasSideEffects flag,
 * which in RIA Services marks whether a query may be sent as GET (false) or must go as POST
 * (true).
 */
#region Usings

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;


#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Builds one ProdutosPrecos whose ProdutosPrecoLogList holds one new ProdutosPrecoLog, so
		/// the caller gets a parent and a child with default values in a single result.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IEnumerable<ProdutosPrecos> ClearProdutosPrecos()
		{
		  List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> c = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos>();
						c.Add(new ProdutosPrecos());
						// The list must be assigned before the next line, which casts the property
						// back to List to add the child; the cast holds because a List was just
						// stored there.
						c[0].ProdutosPrecoLogList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog>();
						((List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog>)c[0].ProdutosPrecoLogList).Add(new ProdutosPrecoLog());;
						return c;
		}
		/// <summary>
		/// Same result as ClearProdutosPrecoLog, but with HasSideEffects=false it may be sent as a
		/// GET request.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		public IEnumerable<ProdutosPrecoLog> ClearJsonProdutosPrecoLog()
		{
		  return ClearProdutosPrecoLog();
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IEnumerable<ProdutosPrecoLog> ClearProdutosPrecoLog()
		{
		  // A single element, never an empty list.
		  return new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog>(){new ProdutosPrecoLog()};
		}
    	[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		public IEnumerable<TabelasPreco> ClearJsonTabelasPreco()
		{
		  return ClearTabelasPreco();
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IEnumerable<TabelasPreco> ClearTabelasPreco()
		{
		  return new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco>(){new TabelasPreco()};
		}
    	[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		public IEnumerable<TabelasPrecoFilial> ClearJsonTabelasPrecoFilial()
		{
		  return ClearTabelasPrecoFilial();
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IEnumerable<TabelasPrecoFilial> ClearTabelasPrecoFilial()
		{
		  return new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial>(){new TabelasPrecoFilial()};
		}
    	[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		public IEnumerable<wProdutosPrecos> ClearJsonwProdutosPrecos()
		{
		  return ClearwProdutosPrecos();
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IEnumerable<wProdutosPrecos> ClearwProdutosPrecos()
		{
		  // Works like ClearProdutosPrecos for the w types: one wProdutosPrecos holding one
		  // wProdutosPrecoLog in wProdutosPrecoLogList, with the same assign-then-cast order.
		  List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos> c = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecos>();
						c.Add(new wProdutosPrecos());
						c[0].wProdutosPrecoLogList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog>();
						((List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog>)c[0].wProdutosPrecoLogList).Add(new wProdutosPrecoLog());;
						return c;
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		public IEnumerable<wProdutosPrecoLog> ClearJsonwProdutosPrecoLog()
		{
		  return ClearwProdutosPrecoLog();
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IEnumerable<wProdutosPrecoLog> ClearwProdutosPrecoLog()
		{
		  return new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.wProdutosPrecoLog>(){new wProdutosPrecoLog()};
		}
		/// <summary>
		/// Of the methods here, only this one carries the two authorization attributes. It returns
		/// GetProdutosPrecos unchanged as an IQueryable, so client query options can still compose
		/// onto it.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
		[ProdutosPrecosQueryCustomAuthorization()]
		[ProdutosPrecosQueryCustomAuthorizationAuto()]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecos> GetJsonProdutosPrecos()
		{
		  return GetProdutosPrecos();
		}
	}
}
