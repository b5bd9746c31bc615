/*
 * Returns one page of inventory-product rows, filtered by a serialized list of search criteria.
 * The criteria are deserialized, remapped against Etl01InventarioProduto, and turned into a string
 * predicate with its parameters. That predicate filters the INVENTARIO_PRODUTO set, which is then
 * sorted on its four key columns and projected column by column into Etl01InventarioProduto.
 * Paging is applied last, and the result stays a deferred query.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9002.BO;
using Beltaro.ETL9002.BO.LjEtlInventario;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
	{
		#region PagedEtl01InventarioProduto

		[Query(HasSideEffects = true)]
		[Etl01InventarioProdutoQueryCustomAuthorization]
		public IQueryable<Etl01InventarioProduto> GetPagedEtl01InventarioProduto(string serializedEntitySearch, int skip, int take)
		{
			// A null or empty string yields an empty criteria list, so every row is returned
			// instead of the deserializer failing.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Field names are rewritten using the Etl01InventarioProduto type before the predicate
			// is built.
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl01InventarioProduto), true);
			
                // query is passed by ref and filled in, and the values it refers to are appended
                // to parameters, so both must be handed to Where together.
                newEntitySearch.GetEntityQueryExpression(ref query, parameters);
                if (string.IsNullOrEmpty(query))
                {
			        // With no criteria, the predicate "true" matches every row, because Where
			        // cannot take an empty expression string.
			        query = "true";
                }
			// Sorting on all four key columns gives rows a fixed order, so Skip and Take return
			// the same pages across calls.
			IOrderedQueryable<Beltaro.POS9522.EDM.INVENTARIO_PRODUTO> oInventarioProduto = ObjectContext.INVENTARIO_PRODUTO.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_INVENTARIO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO);
			
			IQueryable<Etl01InventarioProduto> etl01InventarioProduto =
				    from entity0 in oInventarioProduto
				    select new Etl01InventarioProduto
				    {
				    	CodigoInventario = entity0.CODIGO_INVENTARIO,
				    	CorProduto = entity0.COR_PRODUTO,
				    	DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				    	En1 = entity0.EN1,
				    	En10 = entity0.EN10,
				    	En11 = entity0.EN11,
				    	En12 = entity0.EN12,
				    	En13 = entity0.EN13,
				    	En14 = entity0.EN14,
				    	En15 = entity0.EN15,
				    	En16 = entity0.EN16,
				    	En17 = entity0.EN17,
				    	En18 = entity0.EN18,
				    	En19 = entity0.EN19,
				    	En2 = entity0.EN2,
				    	En20 = entity0.EN20,
				    	En21 = entity0.EN21,
				    	En22 = entity0.EN22,
				    	En23 = entity0.EN23,
				    	En24 = entity0.EN24,
				    	En25 = entity0.EN25,
				    	En26 = entity0.EN26,
				    	En27 = entity0.EN27,
				    	En28 = entity0.EN28,
				    	En29 = entity0.EN29,
				    	En3 = entity0.EN3,
				    	En30 = entity0.EN30,
				    	En31 = entity0.EN31,
				    	En32 = entity0.EN32,
				    	En33 = entity0.EN33,
				    	En34 = entity0.EN34,
				    	En35 = entity0.EN35,
				    	En36 = entity0.EN36,
				    	En37 = entity0.EN37,
				    	En38 = entity0.EN38,
				    	En39 = entity0.EN39,
				    	En4 = entity0.EN4,
				    	En40 = entity0.EN40,
				    	En41 = entity0.EN41,
				    	En42 = entity0.EN42,
				    	En43 = entity0.EN43,
				    	En44 = entity0.EN44,
				    	En45 = entity0.EN45,
				    	En46 = entity0.EN46,
				    	En47 = entity0.EN47,
				    	En48 = entity0.EN48,
				    	En5 = entity0.EN5,
				    	En6 = entity0.EN6,
				    	En7 = entity0.EN7,
				    	En8 = entity0.EN8,
				    	En9 = entity0.EN9,
				    	Filial = entity0.FILIAL,
				    	Produto = entity0.PRODUTO,
				    	Qtde = entity0.QTDE
				    };
			// Paging follows the ordering; for example, skip 40 and take 20 returns rows 41
			// through 60.
			return etl01InventarioProduto.Skip(skip).Take(take);
		}
		#endregion //PagedEtl01InventarioProduto
    }
}
