namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Omni.Stage.ERP.EDM;

    // A inclusão do atributo EnableClientAccess resulta na geração de código de cliente correspondente.
    [EnableClientAccess()]
    // Enable custom authorization
    [BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewBeltaroOmniFIntEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        /// <summary>These queries are designed to be an alternative to using the  "Expand" query style, to avoid returning all associated data and having large network effect.</summary>
        /// <param name="serializedEntitySearch">A JSON serialized string containing the properties of the LojaEntradasProduto being queried for. Property names must be the same name as the LojaEntradasProduto property names and case MUST also match.</param>
        /// <returns>An Queryable collection of LojaEntradasProduto</returns>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            // Passes the JSON string through unchanged to
            // GetLojaEntradasProdutoByEntitySearchNoAssociations, which lives in another part of
            // this partial class, so parsing and matching happen there. The query attribute and
            // LojaEntradasProdutoQueryCustomAuthorization are declared only on this public method,
            // so authorization rules and client code generation attach here. The result stays an
            // IQueryable, so filtering runs when RIA Services enumerates it.
            return this.GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
