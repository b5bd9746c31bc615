/*
 * Exposes the LOJA_RESERVA_PRODUTO table to clients of the domain service as a query of
 * LojaReservaProduto objects. The method builds a LINQ to Entities projection over the service's
 * ObjectContext and returns it without running it. The framework can then add the client's
 * filters, sorting and paging, so all of it runs as one SQL query. A query-level authorization
 * attribute is placed on the method in addition to the one on the service class.
 */
using Beltaro.Data;
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Data;
    using System.Data.Objects;
    using Entities = Beltaro.POS9522.EDM;

    // Implementação da classe LjEtlLojaReservaDomainService, disponível no domínio.
    [EnableClientAccess()]
    [LjEtlLojaReservaDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<Entities.POS9522>, Beltaro.Data.IDataServiceContext
    {
    
        /// <summary>
        /// HasSideEffects marks the query so that RIA Services clients send it as an HTTP POST
        /// instead of a cacheable GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaReservaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaReservaProduto> GetLojaReservaProduto()
        {
    
          // Each column is copied to the property with the matching PascalCase name, including EN1
          // through EN48. Because the results are projected into a type that is not an entity, the
          // ObjectContext does not change-track them. The projection also only translates to SQL
          // because LojaReservaProduto is built with a parameterless constructor and property
          // setters.
          IQueryable<LojaReservaProduto> lojaReservaProdutoQuery=this.ObjectContext.LOJA_RESERVA_PRODUTO.Select(entity0=>new LojaReservaProduto()
          {
            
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
              NumeroReserva = entity0.NUMERO_RESERVA,
              Preco1 = entity0.PRECO1,
              Preco2 = entity0.PRECO2,
              Preco3 = entity0.PRECO3,
              Preco4 = entity0.PRECO4,
              Produto = entity0.PRODUTO,
              QtdeSaida = entity0.QTDE_SAIDA,
              Valor = entity0.VALOR,
              });
          // No rows have been read yet. The database is queried only when the returned IQueryable
          // is enumerated, after any client-composed operators have been appended.
          return lojaReservaProdutoQuery;

        }
    }
}
