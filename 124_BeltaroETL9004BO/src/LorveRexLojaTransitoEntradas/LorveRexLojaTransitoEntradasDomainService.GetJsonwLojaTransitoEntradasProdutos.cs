namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
  using Beltaro.Business.Tools;
    
    /// <summary>
    /// Indica o uso do Assembler no Attribute: CodeProcessor (Atribute da RIA Services)
    /// </summary>
    [EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// OBJETIVO: Reunir as informacoes do produto loja transito entradas.
        /// UTILIZACAO: Informacoes de ResumoxProdutos - Transferencia da grade de lojas.
        ///             (Tela de Transferencia de Loja em Transito)
        /// SISTEMAS: POS9508 LorveRexLojaTransitoEntradasDomainService.cs / GetJsonwLojaTransitoEntradasProdutos
        /// </summary>
    [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
    [QueryAttribute(HasSideEffects = false)]
    [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutos()
        {
            // Returns the query without running it, so filters, sorting and paging sent by the
            // client are added to it before it reaches the database. The authorization attributes
            // on this method and the class are checked before this body runs. Because the query is
            // marked as having no side effects, the client may send the request as an HTTP GET.
            return this.GetwLojaTransitoEntradasProdutos();
        }
    }
}
