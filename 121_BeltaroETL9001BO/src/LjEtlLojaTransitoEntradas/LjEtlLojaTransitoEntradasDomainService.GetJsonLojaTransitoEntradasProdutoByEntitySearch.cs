/*
 * Exposes a side-effect-free domain service query that takes a serialized search string and
 * returns the matching LojaTransitoEntradasProduto entities by delegating to
 * GetLojaTransitoEntradasProdutoByEntitySearch.
 */
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas;
using Beltaro.POS9503.EDM;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        #region Consulta Modificada

        #region LojaTransitoEntradasProdutoByEntitySearch - ServiceMethod

        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services clients
        /// call it with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradasProduto> GetJsonLojaTransitoEntradasProdutoByEntitySearch(String serializedEntitySearch)
        {
            // The IQueryable is returned unexecuted, so RIA Services can add the client's query
            // operators before it runs.
            return GetLojaTransitoEntradasProdutoByEntitySearch(serializedEntitySearch);
        }

        #endregion LojaTransitoEntradasProdutoByEntitySearch - ServiceMethod

        #endregion Consulta Modificada
    }
}
