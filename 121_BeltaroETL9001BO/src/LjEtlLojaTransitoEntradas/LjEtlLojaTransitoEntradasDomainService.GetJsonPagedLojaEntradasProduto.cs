namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Metodo para retornar os registros paginados conforme o filtro informado.
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo o filtro a ser aplicado na consulta.</param>
        /// <param name="skip">Valor para saltar (página * quantidade de itens por página).</param>
        /// <param name="take">Numero de registros que serão retornados.</param>
        /// <returns>Retorna a lista paginada.</returns>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntradasProduto> GetJsonPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            // Every argument goes unchanged to GetPagedLojaEntradasProduto, and this method checks
            // neither the filter string nor skip and take. It adds only the attributes: the two
            // authorization checks, and HasSideEffects = false, which lets WCF RIA clients send
            // the query as an HTTP GET.
            return this.GetPagedLojaEntradasProduto(serializedEntitySearch, skip, take);
        }
    }
}
