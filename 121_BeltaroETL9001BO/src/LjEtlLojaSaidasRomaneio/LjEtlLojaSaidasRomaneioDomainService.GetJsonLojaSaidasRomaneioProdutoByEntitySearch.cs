/*
 * Publishes a client-callable query over LojaSaidasRomaneioProduto that receives a serialized
 * entity search as a string and returns, unchanged, the IQueryable built by
 * GetLojaSaidasRomaneioProdutoByEntitySearch, guarded by the class and method authorization
 * attributes.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Transactions;

using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio  {
	[LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	public partial class LjEtlLojaSaidasRomaneioDomainService
		{
		
		#region BELTARO ADDED QUERY METHODS
		/// <summary>
		/// HasSideEffects = false declares the call read-only, so RIA Services clients may issue it
		/// as a plain query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaSaidasRomaneioProdutoQueryCustomAuthorization]
		[LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneioProduto> GetJsonLojaSaidasRomaneioProdutoByEntitySearch(String serializedEntitySearch) {
			// The string is passed on unparsed and unchecked, so null or empty input is handled
			// only by the called method.
			return GetLojaSaidasRomaneioProdutoByEntitySearch(serializedEntitySearch);
		}
		#endregion
	}
}
