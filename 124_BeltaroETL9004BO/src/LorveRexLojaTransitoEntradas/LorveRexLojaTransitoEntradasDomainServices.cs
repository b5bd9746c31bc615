using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{

    // The DomainService class encapsulates all the domain operations
    // for a particular layer. You can use common base classes for the
    // domain service that encapsulate common code used across all of your
    // DomainService classes.
    /// <summary>
    /// Serviços de domínio para as operações referentes a Visão Geral
    /// </summary>
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {

        #region Extended Methods

        /// <summary>
        /// Consulta na base de dados para o método de negócio <see cref="GetLojaTransitoEntradasProduto"/>, para serialização json.
        /// </summary>
        /// <returns>Dados obtidos na consulta</returns>
        [Query(HasSideEffects = false)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradasProduto> GetJsonLojaTransitoEntradasProduto()
        {
            // Reuses the existing product query instead of building its own, so the JSON route
            // returns the same rows as GetLojaTransitoEntradasProduto. HasSideEffects = false lets
            // clients call it with GET, and both authorization attributes are repeated here
            // because attributes on the delegated method are not applied to this entry point.
            return GetLojaTransitoEntradasProduto();
        }

        #endregion


    }
}
