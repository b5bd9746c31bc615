/*
 * Runs a client-callable query that turns a serialized list of search criteria into an Entity SQL
 * filter over INVENTARIO_SALDO_ESTOQUE and maps each matching row to Etl04InventarioSaldoEstoque.
 * The criteria are deserialized, rewritten by EntitySearch and turned into predicate text plus
 * parameters. The filtered query is then projected and returned without being run.
 */
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlInventario;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    /// <summary>
    /// BO do objeto Inventario
    /// </summary>
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522> , IDataServiceContext
    {
        #region Entidade EtlInventarioSaldoEstoque

        #region AutoCompleteMethods

		/// <summary>
		/// HasSideEffects = true makes RIA Services clients send this query as a POST rather than a
		/// GET.
		/// </summary>
		[Etl04InventarioSaldoEstoqueQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IQueryable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string gives an empty criteria list rather than a deserialization
			// error, which leaves the filter text empty below.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Both values start empty and are filled by GetEntityQueryExpression, so the predicate
			// holds only this request's criteria.
			string commandText = string.Empty; List<ObjectParameter> lstParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchPK = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl04InventarioSaldoEstoque), true);
			// "it" is the default alias ObjectQuery gives the current row in Entity SQL, so the
			// generated predicate must refer to columns through it.
			entitySearchPK.GetEntityQueryExpression(ref commandText, lstParameters, "", "it", 0);
			if (commandText.IsNullOrEmpty())
			{
				// With no criteria the predicate is "true", which keeps Where valid and returns
				// every row.
				commandText = "true";
			}

			// This Where overload takes Entity SQL text and binds the values as named parameters.
			ObjectQuery<POS9522.EDM.INVENTARIO_SALDO_ESTOQUE> objectQueryMaster = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(commandText, lstParameters.ToArray());

			var mappedItens = objectQueryMaster.Select(entity0 => new Etl04InventarioSaldoEstoque()
			{
				CodigoInventario = entity0.CODIGO_INVENTARIO,
				CorProduto = entity0.COR_PRODUTO,
				Filial = entity0.FILIAL,
				Produto = entity0.PRODUTO,
				S1 = (int?)entity0.S1,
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
			// Execution is deferred, so any client filtering, sorting or paging joins this same
			// database query.
			return mappedItens;
		}


        #endregion
        #endregion
    }
}
