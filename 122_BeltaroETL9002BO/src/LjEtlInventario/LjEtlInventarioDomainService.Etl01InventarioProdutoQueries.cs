using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;


// A sua implementação de DomainService poderá herdar de LinqToEntitiesDomainService
// para usar um ObjectContext como a Origem de dados.
// ATENÇÃO: Certifique-se de que o tipo ObjectContext foi compilado antes de 
// criar o DomainService.

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	// Implementa o serviço de domínio LjEtlInventarioDomainService.
	// Esta classe define as operações de serviço que podem ser usadas pelos clientes.
	public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		/// <summary>
		/// The product counts have no child lists, so without associations they are the same rows.
		/// </summary>
		[Etl01InventarioProdutoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<Etl01InventarioProduto> GetEtl01InventarioProdutoNoAssociations()
		{
			return this.GetEtl01InventarioProduto();
		}

		/// <summary>
		/// HasSideEffects = true makes the client issue this query as an HTTP POST rather than GET,
		/// so the request is not cached and the query is not limited by URL length.
		/// </summary>
		[Etl01InventarioProdutoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<Etl01InventarioProduto> GetEtl01InventarioProduto()
		{
			// Composed as a LINQ-to-Entities projection and returned unexecuted, so the RIA
			// Services query pipeline can append client filters, sorting and paging before a
			// single SQL statement is sent to the store. Only columns named here reach the client.
			return from entity in this.ObjectContext.INVENTARIO_PRODUTO 
				   select new Etl01InventarioProduto
				   {
					  // Assignment order has no effect; the En columns are listed in text order
					  // (En1, En10, En11...), so check that all 48 are present when adding or
					  // removing one.
					  CodigoInventario = entity.CODIGO_INVENTARIO, 
					  CorProduto = entity.COR_PRODUTO, 
					  DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, 
					  En1 = entity.EN1, 
					  En10 = entity.EN10, 
					  En11 = entity.EN11, 
					  En12 = entity.EN12, 
					  En13 = entity.EN13, 
					  En14 = entity.EN14, 
					  En15 = entity.EN15, 
					  En16 = entity.EN16, 
					  En17 = entity.EN17, 
					  En18 = entity.EN18, 
					  En19 = entity.EN19, 
					  En2 = entity.EN2, 
					  En20 = entity.EN20, 
					  En21 = entity.EN21, 
					  En22 = entity.EN22, 
					  En23 = entity.EN23, 
					  En24 = entity.EN24, 
					  En25 = entity.EN25, 
					  En26 = entity.EN26, 
					  En27 = entity.EN27, 
					  En28 = entity.EN28, 
					  En29 = entity.EN29, 
					  En3 = entity.EN3, 
					  En30 = entity.EN30, 
					  En31 = entity.EN31, 
					  En32 = entity.EN32, 
					  En33 = entity.EN33, 
					  En34 = entity.EN34, 
					  En35 = entity.EN35, 
					  En36 = entity.EN36, 
					  En37 = entity.EN37, 
					  En38 = entity.EN38, 
					  En39 = entity.EN39, 
					  En4 = entity.EN4, 
					  En40 = entity.EN40, 
					  En41 = entity.EN41, 
					  En42 = entity.EN42, 
					  En43 = entity.EN43, 
					  En44 = entity.EN44, 
					  En45 = entity.EN45, 
					  En46 = entity.EN46, 
					  En47 = entity.EN47, 
					  En48 = entity.EN48, 
					  En5 = entity.EN5, 
					  En6 = entity.EN6, 
					  En7 = entity.EN7, 
					  En8 = entity.EN8, 
					  En9 = entity.EN9, 
					  Filial = entity.FILIAL, 
					  Produto = entity.PRODUTO, 
					  Qtde = entity.QTDE
				   };
		}
	}
}
