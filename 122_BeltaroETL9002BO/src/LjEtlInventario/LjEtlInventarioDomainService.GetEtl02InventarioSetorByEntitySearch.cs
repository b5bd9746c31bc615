/*
 * Exposes a query over the INVENTARIO_SETOR table to clients, filtered by criteria that arrive as
 * a serialized list of EntitySearch objects. The method deserializes that string, treating null or
 * empty as no filters. It maps the filters onto the fields of Etl02InventarioSetor and turns them
 * into a textual predicate plus a list of ObjectParameter values. It then applies both to the
 * entity set through the string-based Where and projects each row, column by column, into an
 * Etl02InventarioSetor object. The projection is returned as an IQueryable rather than a list, so
 * the database query only runs when the caller enumerates it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.SqlClient;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	/// <summary>
	///  Classe Domain criada para disponibilizar os servicos da tabela ljEtlInventario
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlInventarioDomainServiceCustomAuthorization]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		// ##Header Start##
		// ##Header End##

		// ##Customized Methods Start##
		// ##Customized Methods End##

		#region Métodos

		/// <summary>
		///  Método que traz lista de <see cref="Etl02InventarioSetor" /> com os filtros enviados via parametro
		/// </summary>
		/// <param name = "serializedEntitySearch"> filtros retornado da classe EntitySearch </param>
		/// <returns>retorna uma lista POCO com os dados retornados da tabela INVENTARIO_SETOR</returns>
		[Query(HasSideEffects = true)]
		[Etl02InventarioSetorQueryCustomAuthorization]
		public IQueryable<Etl02InventarioSetor> GetEtl02InventarioSetorByEntitySearch(string serializedEntitySearch)
		{
			// cria lista de filtros
			List<EntitySearch> filterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The predicate text starts empty and is filled by GetEntityQueryExpression through
			// its ref argument. The method relies on that call leaving it empty when the filter
			// list yields no conditions, which is the case tested just below.
			string linqWhere = string.Empty;
			// Collects the parameter objects that the predicate text refers to. The same call
			// produces both the text and these values, so they stay paired. They are passed
			// together to Where as an array, and any names used in the text must be found here.
			var values = new List<ObjectParameter>();

			// transforma dataKey em field
			var values2 = EntitySearch.ReplaceFieldToFilterDataKey(filterList, typeof (Etl02InventarioSetor));

			// monta where com filtros
			values2.GetEntityQueryExpression(ref linqWhere, values);

			// This case is reached, for example, when serializedEntitySearch is null or empty. The
			// filter list is then empty, so no conditions are produced and linqWhere keeps its
			// initial empty value.
			if (linqWhere.IsNullOrEmpty())
			{
				// The literal predicate "true" holds for every row. With no filters, Where
				// therefore returns the whole INVENTARIO_SETOR table rather than receiving an
				// empty predicate string. Any code placed at the pre-process marker that adds
				// conditions sees this value in place of an empty string.
				linqWhere = "true";
			}

                    // ##GetEtl02InventarioSetorByEntitySearch_PreProcess##
			// executa query com os filtros montados e caso ocorra algum erro retorna exception
			var query = ObjectContext.INVENTARIO_SETOR.Where(linqWhere, values.ToArray());

			// monta retorno para lista poco (client side)
			var returnQuery = query.Select(entity0 => new Etl02InventarioSetor()
			                                     	{
			                                     		CodigoInventario = entity0.CODIGO_INVENTARIO,
			                                     		CorProduto = entity0.COR_PRODUTO,
			                                     		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			                                     		Filial = entity0.FILIAL,
			                                     		Local = entity0.LOCAL,
			                                     		Produto = entity0.PRODUTO,
			                                     		Q1 = entity0.Q1,
			                                     		Q10 = entity0.Q10,
			                                     		Q11 = entity0.Q11,
			                                     		Q12 = entity0.Q12,
			                                     		Q13 = entity0.Q13,
			                                     		Q14 = entity0.Q14,
			                                     		Q15 = entity0.Q15,
			                                     		Q16 = entity0.Q16,
			                                     		Q17 = entity0.Q17,
			                                     		Q18 = entity0.Q18,
			                                     		Q19 = entity0.Q19,
			                                     		Q2 = entity0.Q2,
			                                     		Q20 = entity0.Q20,
			                                     		Q21 = entity0.Q21,
			                                     		Q22 = entity0.Q22,
			                                     		Q23 = entity0.Q23,
			                                     		Q24 = entity0.Q24,
			                                     		Q25 = entity0.Q25,
			                                     		Q26 = entity0.Q26,
			                                     		Q27 = entity0.Q27,
			                                     		Q28 = entity0.Q28,
			                                     		Q29 = entity0.Q29,
			                                     		Q3 = entity0.Q3,
			                                     		Q30 = entity0.Q30,
			                                     		Q31 = entity0.Q31,
			                                     		Q32 = entity0.Q32,
			                                     		Q33 = entity0.Q33,
			                                     		Q34 = entity0.Q34,
			                                     		Q35 = entity0.Q35,
			                                     		Q36 = entity0.Q36,
			                                     		Q37 = entity0.Q37,
			                                     		Q38 = entity0.Q38,
			                                     		Q39 = entity0.Q39,
			                                     		Q4 = entity0.Q4,
			                                     		Q40 = entity0.Q40,
			                                     		Q41 = entity0.Q41,
			                                     		Q42 = entity0.Q42,
			                                     		Q43 = entity0.Q43,
			                                     		Q44 = entity0.Q44,
			                                     		Q45 = entity0.Q45,
			                                     		Q46 = entity0.Q46,
			                                     		Q47 = entity0.Q47,
			                                     		Q48 = entity0.Q48,
			                                     		Q5 = entity0.Q5,
			                                     		Q6 = entity0.Q6,
			                                     		Q7 = entity0.Q7,
			                                     		Q8 = entity0.Q8,
			                                     		Q9 = entity0.Q9,
			                                     		QtdeContagem = entity0.QTDE_CONTAGEM,
			                                     	});

			// ##GetEtl02InventarioSetorByEntitySearch_PosProcess##

			return returnQuery;
		}

		#endregion
	}
}
