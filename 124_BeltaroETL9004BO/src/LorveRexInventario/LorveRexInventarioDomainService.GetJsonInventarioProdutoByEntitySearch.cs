/*
 * Exposes a client-callable query on the POS9508 domain service that takes a serialized search
 * string and returns the matching InventarioProduto entities by handing the string to
 * GetInventarioProdutoByEntitySearch; the query is marked free of side effects, which lets RIA
 * Services clients send it as a GET request, and it runs behind this class's and the query's
 * custom authorization attributes.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Nome de implementação de função de negócio da classe 'LorveRexInventario'
    /// </summary>
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Retorna lista de entidades da classe 'InventarioProduto'
        /// </summary>
        [Query(HasSideEffects = false), InventarioProdutoQueryCustomAuthorization(), InventarioProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<InventarioProduto> GetJsonInventarioProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed on with no parsing or checks here, so a null, empty or
            // malformed search behaves exactly as GetInventarioProdutoByEntitySearch handles it.
            return GetInventarioProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
