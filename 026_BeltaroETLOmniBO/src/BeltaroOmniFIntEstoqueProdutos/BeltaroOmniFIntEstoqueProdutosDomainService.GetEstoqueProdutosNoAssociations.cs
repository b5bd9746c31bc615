/*
 * Serves the ESTOQUE_PRODUTOS table of the Omni_Stage_ERP Entity Framework context as a RIA
 * Services query that returns flat EstoqueProdutos objects. The query reads scalar columns only,
 * so no related entities come back with the results. The returned IQueryable is deferred. Any
 * filtering, ordering or paging the caller adds is composed into the same LINQ to Entities query
 * and turned into SQL before any row is read.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel;

	using Beltaro.Omni.Stage.ERP.EDM;
	using Beltaro.Tools;
	using System.Resources;
	using Beltaro.Data;

    /// <summary>
    /// DomainService customizado que encapsula Entities de EF.
    /// </summary>
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
		
		/// <summary>
		/// HasSideEffects=true makes RIA Services require this query to be invoked with HTTP POST
		/// rather than GET. Removing it would let clients call it with GET again.
		/// </summary>
		[EstoqueProdutosQueryCustomAuthorization()]
		[Query(HasSideEffects=true)]
		public IQueryable<EstoqueProdutos> GetEstoqueProdutosNoAssociations()
		{
			// Nothing runs in this method. The expression is returned unevaluated and reaches the
			// database only when the framework enumerates it, after applying the client's query
			// operators. The projection creates a new object per row, so the results are not
			// tracked by the ObjectContext, and edits to them are not saved through this context.
			return from entity in this.ObjectContext.ESTOQUE_PRODUTOS
					select new EstoqueProdutos() {
						// Each column is copied one-to-one, and the ES1–ES48 size slots keep their
						// numbering. ID_BELTARO is exposed under the name PrefixoErpOrigem, so
						// client filters must use the DTO name.
						CorProduto = entity.COR_PRODUTO,						
						CustoMedio1 = entity.CUSTO_MEDIO1,
						CustoMedio2 = entity.CUSTO_MEDIO2,
						CustoMedio3 = entity.CUSTO_MEDIO3,
						CustoMedio4 = entity.CUSTO_MEDIO4,
						DataAjuste = entity.DATA_AJUSTE,
						DataCustoMedio = entity.DATA_CUSTO_MEDIO,
						DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
						DataUltCusto = entity.DATA_ULT_CUSTO,
						Es1 = entity.ES1,
						Es10 = entity.ES10,
						Es11 = entity.ES11,
						Es12 = entity.ES12,
						Es13 = entity.ES13,
						Es14 = entity.ES14,
						Es15 = entity.ES15,
						Es16 = entity.ES16,
						Es17 = entity.ES17,
						Es18 = entity.ES18,
						Es19 = entity.ES19,
						Es2 = entity.ES2,
						Es20 = entity.ES20,
						Es21 = entity.ES21,
						Es22 = entity.ES22,
						Es23 = entity.ES23,
						Es24 = entity.ES24,
						Es25 = entity.ES25,
						Es26 = entity.ES26,
						Es27 = entity.ES27,
						Es28 = entity.ES28,
						Es29 = entity.ES29,
						Es3 = entity.ES3,
						Es30 = entity.ES30,
						Es31 = entity.ES31,
						Es32 = entity.ES32,
						Es33 = entity.ES33,
						Es34 = entity.ES34,
						Es35 = entity.ES35,
						Es36 = entity.ES36,
						Es37 = entity.ES37,
						Es38 = entity.ES38,
						Es39 = entity.ES39,
						Es4 = entity.ES4,
						Es40 = entity.ES40,
						Es41 = entity.ES41,
						Es42 = entity.ES42,
						Es43 = entity.ES43,
						Es44 = entity.ES44,
						Es45 = entity.ES45,
						Es46 = entity.ES46,
						Es47 = entity.ES47,
						Es48 = entity.ES48,
						Es5 = entity.ES5,
						Es6 = entity.ES6,
						Es7 = entity.ES7,
						Es8 = entity.ES8,
						Es9 = entity.ES9,
						Estoque = entity.ESTOQUE,
						Filial = entity.FILIAL,
						PrefixoErpOrigem = entity.ID_BELTARO,
						PrimeiraEntrada = entity.PRIMEIRA_ENTRADA,
						Produto = entity.PRODUTO,
						UltimaEntrada = entity.ULTIMA_ENTRADA,
						UltimaSaida = entity.ULTIMA_SAIDA,
						UltimoCusto1 = entity.ULTIMO_CUSTO1,
						UltimoCusto2 = entity.ULTIMO_CUSTO2,
						UltimoCusto3 = entity.ULTIMO_CUSTO3,
						UltimoCusto4 = entity.ULTIMO_CUSTO4, 
						
					};
		}
	}
}
