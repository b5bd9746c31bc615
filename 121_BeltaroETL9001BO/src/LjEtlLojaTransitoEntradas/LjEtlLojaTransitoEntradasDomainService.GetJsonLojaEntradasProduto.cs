namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using SolsaDex.EDM;
    using Beltaro.POS9503.EDM;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Data.Entity;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Domain service class for the 'LjEtlLojaTransitoEntradas' exposed Data Model objects.
    /// </summary>
    /// <remarks>
    /// This code contains some extension methods or entity partial classes that you may customize based on your application needs or based on how to
    /// use the code in other parts of your application.  If you update your model or the T4 template is scheduled to run, this file will *not* be
    /// changed but OTHER files may change!  For more information about how to work with this code, please see the topic "Extending the Generated Code 
    /// in a Domain Service Class" (http://go.microsoft.com/fwlink/?LinkId=257739) in the Silverlight documentation.
    /// 
    /// WARNING: Do NOT customize the methods directly in this file, as this file will *not* be updated when the T4
    /// templates are re-run. Create the file @LjEtlLojaTransitoEntradas.LjEtlLojaTransitoEntradasDomainService.shared.cs containing a class with
    /// the same name, but with the partial keyword, and add any of the extension methods you need in that file to customize the methods from
    /// the generated file.
    /// </remarks>
    [EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Query stays read-only: HasSideEffects=false marks it as a read with no side effects, so
        /// a client may call it over an HTTP GET. Access is gated by the two method-level
        /// authorization attributes here as well as the class-level one, so all must permit the
        /// caller before the query runs.
        /// </summary>
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProduto()
        {
            // Returns the query built by GetLojaEntradasProduto without running it, so any filter,
            // sort or paging the client adds is composed onto it and only runs when the result is
            // enumerated.
            return this.GetLojaEntradasProduto();
        }
    }
}
