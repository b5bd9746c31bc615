using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Common;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Entities = Beltaro.POS9503.EDM;



// A classe de serviço do domínio que está sendo criada por essa extensão estende a base LinqToEntitiesDomainService.
// Isso gera uma classe que permite a consulta e atualização dos dados através da Entity Framework.
// Se você não deseja utilizar esse tipo de recurso, apague esta classe e estenda 'DomainService' ou 'LinqToSqlDomainService' diretamente.
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {

        
        /// <summary>
        /// Exposed as a read-only query: HasSideEffects = false lets clients call it over HTTP GET,
        /// so it must never change data. Both authorization attributes apply to this operation, on
        /// top of the class-level authorization attribute.
        /// </summary>
        [Query(HasSideEffects = false), LojaCompraProdutoQueryCustomAuthorization, LojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProduto()
        {
            // The IQueryable is returned unexecuted, so filters, sorting and paging a client adds
            // are composed onto it before it runs.
            return GetLojaCompraProduto();
        }
    }
}
