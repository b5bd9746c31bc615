using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    // Implements application logic using the MID6601 context.
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        //STARTLOAD#DBREI#
        #region Métodos de Consulta
        #region GetMidMonitor
        #region GetMidMonitorByExample
        /// <summary>
        /// Busca de [GetMidMonitor] de <see cref="MidMonitor" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [MidMonitor] pesquisados.</returns>
        [Ignore]
        public IEnumerable<MidMonitor> GetMidMonitorByExample(MidMonitor entity)
        {
            // Example methods carry [Ignore], so RIA Services does not expose them to clients;
            // they are for server-side callers that hold an entity instead of a cached search id.
            // The example's values become a list of search criteria.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized to the same string form that id searches read from the
            // web cache, so one string-based search method serves both entry points.
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Results come straight from the shared search method, with no filtering or paging
            // added here.
            return GetMidMonitorByEntitySearch(objectString);
        }
        #endregion GetMidMonitorByExample
        #endregion GetMidMonitor

        #region GetQtdeNotasPorStatus
        #region GetQtdeNotasPorStatusByExample
        /// <summary>
        /// Busca de [GetQtdeNotasPorStatus] de <see cref="QtdeNotasPorStatus" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [QtdeNotasPorStatus] pesquisados.</returns>
        [Ignore]
        public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusByExample(QtdeNotasPorStatus entity)
        {
            // Builds criteria from the example and reuses the string-based search, like every
            // example method here.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetQtdeNotasPorStatusByEntitySearch(objectString);
        }
        #endregion GetQtdeNotasPorStatusByExample
        #endregion GetQtdeNotasPorStatus

        #region GetCertificadosExpirar
        #region GetCertificadosExpirarByExample
        /// <summary>
        /// Busca de [GetCertificadosExpirar] de <see cref="CertificadosExpirar" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [CertificadosExpirar] pesquisados.</returns>
        [Ignore]
        public IEnumerable<CertificadosExpirar> GetCertificadosExpirarByExample(CertificadosExpirar entity)
        {
            // Example criteria for expiring certificates; same serialize-then-search path.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetCertificadosExpirarByEntitySearch(objectString);
        }
        #endregion GetCertificadosExpirarByExample
        #endregion GetCertificadosExpirar

        #region GetTokensExpirar
        #region GetTokensExpirarByExample
        /// <summary>
        /// Busca de [GetTokensExpirar] de <see cref="TokensExpirar" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [TokensExpirar] pesquisados.</returns>
        [Ignore]
        public IEnumerable<TokensExpirar> GetTokensExpirarByExample(TokensExpirar entity)
        {
            // Example criteria for expiring tokens; same serialize-then-search path.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTokensExpirarByEntitySearch(objectString);
        }
        #endregion GetTokensExpirarByExample
        #endregion GetTokensExpirar

        #region GetFiliaisSemCertificado
        #region GetFiliaisSemCertificadoByExample
        /// <summary>
        /// Busca de [GetFiliaisSemCertificado] de <see cref="FiliaisSemCertificado" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [FiliaisSemCertificado] pesquisados.</returns>
        [Ignore]
        public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoByExample(FiliaisSemCertificado entity)
        {
            // Example criteria for branches without a certificate.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetFiliaisSemCertificadoByEntitySearch(objectString);
        }
        #endregion GetFiliaisSemCertificadoByExample
        #endregion GetFiliaisSemCertificado

        #region GetFiliaisSemToken
        #region GetFiliaisSemTokenByExample
        /// <summary>
        /// Busca de [GetFiliaisSemToken] de <see cref="FiliaisSemToken" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [FiliaisSemToken] pesquisados.</returns>
        [Ignore]
        public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenByExample(FiliaisSemToken entity)
        {
            // Example criteria for branches without a token.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetFiliaisSemTokenByEntitySearch(objectString);
        }
        #endregion GetFiliaisSemTokenByExample
        #endregion GetFiliaisSemToken

        #region GetTempoMedioAutorizacaoUF
        #region GetTempoMedioAutorizacaoUFByExample
        /// <summary>
        /// Busca de [GetTempoMedioAutorizacaoUF] de <see cref="TempoMedioAutorizacaoUF" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [TempoMedioAutorizacaoUF] pesquisados.</returns>
        [Ignore]
        public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFByExample(TempoMedioAutorizacaoUF entity)
        {
            // Example criteria for average authorization time.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTempoMedioAutorizacaoUFByEntitySearch(objectString);
        }
        #endregion GetTempoMedioAutorizacaoUFByExample
        #endregion GetTempoMedioAutorizacaoUF

        #region GetContingenciaOFFLine
        #region GetContingenciaOFFLineByExample
        /// <summary>
        /// Busca de [GetContingenciaOFFLine] de <see cref="ContingenciaOFFLine" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [ContingenciaOFFLine] pesquisados.</returns>
        [Ignore]
        public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineByExample(ContingenciaOFFLine entity)
        {
            // Example criteria for offline contingency.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetContingenciaOFFLineByEntitySearch(objectString);
        }
        #endregion GetContingenciaOFFLineByExample
        #endregion GetContingenciaOFFLine

        #region GetClientesContingencia
        #region GetClientesContingenciaByExample
        /// <summary>
        /// Busca de [GetClientesContingencia] de <see cref="ClientesContingencia" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [ClientesContingencia] pesquisados.</returns>
        [Ignore]
        public IEnumerable<ClientesContingencia> GetClientesContingenciaByExample(ClientesContingencia entity)
        {
            // Example criteria for contingency clients.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetClientesContingenciaByEntitySearch(objectString);
        }
        #endregion GetClientesContingenciaByExample
        #endregion GetClientesContingencia

        #region GetErrosPorProcesso
        #region GetErrosPorProcessoByExample
        /// <summary>
        /// Busca de [GetErrosPorProcesso] de <see cref="ErrosPorProcesso" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [ErrosPorProcesso] pesquisados.</returns>
        [Ignore]
        public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoByExample(ErrosPorProcesso entity)
        {
            // Example criteria for errors by process.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetErrosPorProcessoByEntitySearch(objectString);
        }
        #endregion GetErrosPorProcessoByExample
        #endregion GetErrosPorProcesso

        #region GetRejeicoes
        #region GetRejeicoesByExample
        /// <summary>
        /// Busca de [GetRejeicoes] de <see cref="Rejeicoes" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Rejeicoes] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Rejeicoes> GetRejeicoesByExample(Rejeicoes entity)
        {
            // Example criteria for rejections.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetRejeicoesByEntitySearch(objectString);
        }
        #endregion GetRejeicoesByExample
        #endregion GetRejeicoes

        #region GetServidores
        #region GetServidoresByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetServidores] da <see cref="Servidores" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Servidores> GetServidoresByEntitySearchId(System.Guid entitySearchId)
        {
            // The id is the cache key in its string form, so the criteria must have been stored
            // under the Guid's ToString() text for this lookup to find them. The "as" cast gives
            // null when the entry is missing, has expired or is not a string, and that null goes
            // on to the search method unchanged.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Id searches and example searches share one search method, so both paths build
            // exactly the same query from the same serialized criteria format.
            return GetServidoresByEntitySearch(entitySearchString);
        }
        #endregion GetServidoresByEntitySearchId

        #region GetServidoresByExample
        /// <summary>
        /// Busca de [GetServidores] de <see cref="Servidores" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Servidores] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Servidores> GetServidoresByExample(Servidores entity)
        {
            // Example criteria for servers; the result matches an id search with the same
            // serialized criteria.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetServidoresByEntitySearch(objectString);
        }
        #endregion GetServidoresByExample
        #endregion GetServidores

        #region GetStatusProdutoEmissor
        #region GetStatusProdutoEmissorByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetStatusProdutoEmissor] da <see cref="StatusProdutoEmissor" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorByEntitySearchId(System.Guid entitySearchId)
        {
            // HasSideEffects = true makes RIA Services send this query by HTTP POST rather than
            // GET, so client and browser caches do not serve stale dashboard data. A missing cache
            // entry becomes null here.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStatusProdutoEmissorByEntitySearch(entitySearchString);
        }
        #endregion GetStatusProdutoEmissorByEntitySearchId

        #region GetStatusProdutoEmissorByExample
        /// <summary>
        /// Busca de [GetStatusProdutoEmissor] de <see cref="StatusProdutoEmissor" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [StatusProdutoEmissor] pesquisados.</returns>
        [Ignore]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorByExample(StatusProdutoEmissor entity)
        {
            // The criteria come from the example entity, not from the web cache, so no cache entry
            // is needed on this path.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStatusProdutoEmissorByEntitySearch(objectString);
        }
        #endregion GetStatusProdutoEmissorByExample
        #endregion GetStatusProdutoEmissor

        #region GetProduto
        #region GetProdutoByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetProduto] da <see cref="Produto" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Produto> GetProdutoByEntitySearchId(System.Guid entitySearchId)
        {
            // Cached criteria for products; a missing entry becomes null here.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetProdutoByEntitySearch(entitySearchString);
        }
        #endregion GetProdutoByEntitySearchId

        #region GetProdutoByExample
        /// <summary>
        /// Busca de [GetProduto] de <see cref="Produto" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Produto] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Produto> GetProdutoByExample(Produto entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetProdutoByEntitySearch(objectString);
        }
        #endregion GetProdutoByExample
        #endregion GetProduto

        #region GetUltimaConexaoEmissor
        #region GetUltimaConexaoEmissorByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetUltimaConexaoEmissor] da <see cref="UltimaConexaoEmissor" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorByEntitySearchId(System.Guid entitySearchId)
        {
            // Cached criteria for last issuer connection; a missing entry becomes null here.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetUltimaConexaoEmissorByEntitySearch(entitySearchString);
        }
        #endregion GetUltimaConexaoEmissorByEntitySearchId

        #region GetUltimaConexaoEmissorByExample
        /// <summary>
        /// Busca de [GetUltimaConexaoEmissor] de <see cref="UltimaConexaoEmissor" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [UltimaConexaoEmissor] pesquisados.</returns>
        [Ignore]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorByExample(UltimaConexaoEmissor entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetUltimaConexaoEmissorByEntitySearch(objectString);
        }
        #endregion GetUltimaConexaoEmissorByExample
        #endregion GetUltimaConexaoEmissor

        #region GetSituacaoClientProduto
        #region GetSituacaoClientProdutoByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetSituacaoClientProduto] da <see cref="SituacaoClientProduto" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoByEntitySearchId(System.Guid entitySearchId)
        {
            // Cached criteria for client product status; a missing entry becomes null here.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetSituacaoClientProdutoByEntitySearch(entitySearchString);
        }
        #endregion GetSituacaoClientProdutoByEntitySearchId

        #region GetSituacaoClientProdutoByExample
        /// <summary>
        /// Busca de [GetSituacaoClientProduto] de <see cref="SituacaoClientProduto" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [SituacaoClientProduto] pesquisados.</returns>
        [Ignore]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoByExample(SituacaoClientProduto entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetSituacaoClientProdutoByEntitySearch(objectString);
        }
        #endregion GetSituacaoClientProdutoByExample
        #endregion GetSituacaoClientProduto

        #region GetMidMonitorNoAssociations
        #region GetMidMonitorByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetMidMonitorNoAssociations] da <see cref="MidMonitor" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidMonitor> GetMidMonitorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // The NoAssociations variants use the same cached criteria but call the NoAssociations
            // search method, so which related data gets loaded is decided there, not here.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidMonitorByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetMidMonitorByEntitySearchIdNoAssociations

        #region GetMidMonitorByExampleNoAssociations
        /// <summary>
        /// Busca de [GetMidMonitorNoAssociations] de <see cref="MidMonitor" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [MidMonitor] pesquisados.</returns>
        [Ignore]
        public IEnumerable<MidMonitor> GetMidMonitorByExampleNoAssociations(MidMonitor entity)
        {
            // Same serialization as the other example methods; only the NoAssociations search
            // method differs.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidMonitorByEntitySearchNoAssociations(objectString);
        }
        #endregion GetMidMonitorByExampleNoAssociations
        #endregion GetMidMonitorNoAssociations

        #region GetQtdeNotasPorStatusNoAssociations
        #region GetQtdeNotasPorStatusByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetQtdeNotasPorStatusNoAssociations] da <see cref="QtdeNotasPorStatus" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetQtdeNotasPorStatusByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetQtdeNotasPorStatusByEntitySearchIdNoAssociations

        #region GetQtdeNotasPorStatusByExampleNoAssociations
        /// <summary>
        /// Busca de [GetQtdeNotasPorStatusNoAssociations] de <see cref="QtdeNotasPorStatus" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [QtdeNotasPorStatus] pesquisados.</returns>
        [Ignore]
        public IEnumerable<QtdeNotasPorStatus> GetQtdeNotasPorStatusByExampleNoAssociations(QtdeNotasPorStatus entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetQtdeNotasPorStatusByEntitySearchNoAssociations(objectString);
        }
        #endregion GetQtdeNotasPorStatusByExampleNoAssociations
        #endregion GetQtdeNotasPorStatusNoAssociations

        #region GetCertificadosExpirarNoAssociations
        #region GetCertificadosExpirarByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetCertificadosExpirarNoAssociations] da <see cref="CertificadosExpirar" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<CertificadosExpirar> GetCertificadosExpirarByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCertificadosExpirarByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetCertificadosExpirarByEntitySearchIdNoAssociations

        #region GetCertificadosExpirarByExampleNoAssociations
        /// <summary>
        /// Busca de [GetCertificadosExpirarNoAssociations] de <see cref="CertificadosExpirar" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [CertificadosExpirar] pesquisados.</returns>
        [Ignore]
        public IEnumerable<CertificadosExpirar> GetCertificadosExpirarByExampleNoAssociations(CertificadosExpirar entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetCertificadosExpirarByEntitySearchNoAssociations(objectString);
        }
        #endregion GetCertificadosExpirarByExampleNoAssociations
        #endregion GetCertificadosExpirarNoAssociations

        #region GetTokensExpirarNoAssociations
        #region GetTokensExpirarByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetTokensExpirarNoAssociations] da <see cref="TokensExpirar" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<TokensExpirar> GetTokensExpirarByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTokensExpirarByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetTokensExpirarByEntitySearchIdNoAssociations

        #region GetTokensExpirarByExampleNoAssociations
        /// <summary>
        /// Busca de [GetTokensExpirarNoAssociations] de <see cref="TokensExpirar" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [TokensExpirar] pesquisados.</returns>
        [Ignore]
        public IEnumerable<TokensExpirar> GetTokensExpirarByExampleNoAssociations(TokensExpirar entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTokensExpirarByEntitySearchNoAssociations(objectString);
        }
        #endregion GetTokensExpirarByExampleNoAssociations
        #endregion GetTokensExpirarNoAssociations

        #region GetFiliaisSemCertificadoNoAssociations
        #region GetFiliaisSemCertificadoByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetFiliaisSemCertificadoNoAssociations] da <see cref="FiliaisSemCertificado" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetFiliaisSemCertificadoByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetFiliaisSemCertificadoByEntitySearchIdNoAssociations

        #region GetFiliaisSemCertificadoByExampleNoAssociations
        /// <summary>
        /// Busca de [GetFiliaisSemCertificadoNoAssociations] de <see cref="FiliaisSemCertificado" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [FiliaisSemCertificado] pesquisados.</returns>
        [Ignore]
        public IEnumerable<FiliaisSemCertificado> GetFiliaisSemCertificadoByExampleNoAssociations(FiliaisSemCertificado entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetFiliaisSemCertificadoByEntitySearchNoAssociations(objectString);
        }
        #endregion GetFiliaisSemCertificadoByExampleNoAssociations
        #endregion GetFiliaisSemCertificadoNoAssociations

        #region GetFiliaisSemTokenNoAssociations
        #region GetFiliaisSemTokenByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetFiliaisSemTokenNoAssociations] da <see cref="FiliaisSemToken" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetFiliaisSemTokenByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetFiliaisSemTokenByEntitySearchIdNoAssociations

        #region GetFiliaisSemTokenByExampleNoAssociations
        /// <summary>
        /// Busca de [GetFiliaisSemTokenNoAssociations] de <see cref="FiliaisSemToken" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [FiliaisSemToken] pesquisados.</returns>
        [Ignore]
        public IEnumerable<FiliaisSemToken> GetFiliaisSemTokenByExampleNoAssociations(FiliaisSemToken entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetFiliaisSemTokenByEntitySearchNoAssociations(objectString);
        }
        #endregion GetFiliaisSemTokenByExampleNoAssociations
        #endregion GetFiliaisSemTokenNoAssociations

        #region GetTempoMedioAutorizacaoUFNoAssociations
        #region GetTempoMedioAutorizacaoUFByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetTempoMedioAutorizacaoUFNoAssociations] da <see cref="TempoMedioAutorizacaoUF" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetTempoMedioAutorizacaoUFByEntitySearchIdNoAssociations

        #region GetTempoMedioAutorizacaoUFByExampleNoAssociations
        /// <summary>
        /// Busca de [GetTempoMedioAutorizacaoUFNoAssociations] de <see cref="TempoMedioAutorizacaoUF" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [TempoMedioAutorizacaoUF] pesquisados.</returns>
        [Ignore]
        public IEnumerable<TempoMedioAutorizacaoUF> GetTempoMedioAutorizacaoUFByExampleNoAssociations(TempoMedioAutorizacaoUF entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations(objectString);
        }
        #endregion GetTempoMedioAutorizacaoUFByExampleNoAssociations
        #endregion GetTempoMedioAutorizacaoUFNoAssociations

        #region GetContingenciaOFFLineNoAssociations
        #region GetContingenciaOFFLineByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetContingenciaOFFLineNoAssociations] da <see cref="ContingenciaOFFLine" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetContingenciaOFFLineByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetContingenciaOFFLineByEntitySearchIdNoAssociations

        #region GetContingenciaOFFLineByExampleNoAssociations
        /// <summary>
        /// Busca de [GetContingenciaOFFLineNoAssociations] de <see cref="ContingenciaOFFLine" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [ContingenciaOFFLine] pesquisados.</returns>
        [Ignore]
        public IEnumerable<ContingenciaOFFLine> GetContingenciaOFFLineByExampleNoAssociations(ContingenciaOFFLine entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetContingenciaOFFLineByEntitySearchNoAssociations(objectString);
        }
        #endregion GetContingenciaOFFLineByExampleNoAssociations
        #endregion GetContingenciaOFFLineNoAssociations

        #region GetClientesContingenciaNoAssociations
        #region GetClientesContingenciaByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetClientesContingenciaNoAssociations] da <see cref="ClientesContingencia" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ClientesContingencia> GetClientesContingenciaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClientesContingenciaByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetClientesContingenciaByEntitySearchIdNoAssociations

        #region GetClientesContingenciaByExampleNoAssociations
        /// <summary>
        /// Busca de [GetClientesContingenciaNoAssociations] de <see cref="ClientesContingencia" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [ClientesContingencia] pesquisados.</returns>
        [Ignore]
        public IEnumerable<ClientesContingencia> GetClientesContingenciaByExampleNoAssociations(ClientesContingencia entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetClientesContingenciaByEntitySearchNoAssociations(objectString);
        }
        #endregion GetClientesContingenciaByExampleNoAssociations
        #endregion GetClientesContingenciaNoAssociations

        #region GetErrosPorProcessoNoAssociations
        #region GetErrosPorProcessoByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetErrosPorProcessoNoAssociations] da <see cref="ErrosPorProcesso" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetErrosPorProcessoByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetErrosPorProcessoByEntitySearchIdNoAssociations

        #region GetErrosPorProcessoByExampleNoAssociations
        /// <summary>
        /// Busca de [GetErrosPorProcessoNoAssociations] de <see cref="ErrosPorProcesso" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [ErrosPorProcesso] pesquisados.</returns>
        [Ignore]
        public IEnumerable<ErrosPorProcesso> GetErrosPorProcessoByExampleNoAssociations(ErrosPorProcesso entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetErrosPorProcessoByEntitySearchNoAssociations(objectString);
        }
        #endregion GetErrosPorProcessoByExampleNoAssociations
        #endregion GetErrosPorProcessoNoAssociations

        #region GetRejeicoesNoAssociations
        #region GetRejeicoesByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetRejeicoesNoAssociations] da <see cref="Rejeicoes" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Rejeicoes> GetRejeicoesByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetRejeicoesByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetRejeicoesByEntitySearchIdNoAssociations

        #region GetRejeicoesByExampleNoAssociations
        /// <summary>
        /// Busca de [GetRejeicoesNoAssociations] de <see cref="Rejeicoes" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Rejeicoes] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Rejeicoes> GetRejeicoesByExampleNoAssociations(Rejeicoes entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetRejeicoesByEntitySearchNoAssociations(objectString);
        }
        #endregion GetRejeicoesByExampleNoAssociations
        #endregion GetRejeicoesNoAssociations

        #region GetServidoresNoAssociations
        #region GetServidoresByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetServidoresNoAssociations] da <see cref="Servidores" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Servidores> GetServidoresByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetServidoresByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetServidoresByEntitySearchIdNoAssociations

        #region GetServidoresByExampleNoAssociations
        /// <summary>
        /// Busca de [GetServidoresNoAssociations] de <see cref="Servidores" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Servidores] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Servidores> GetServidoresByExampleNoAssociations(Servidores entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetServidoresByEntitySearchNoAssociations(objectString);
        }
        #endregion GetServidoresByExampleNoAssociations
        #endregion GetServidoresNoAssociations

        #region GetStatusProdutoEmissorNoAssociations
        #region GetStatusProdutoEmissorByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetStatusProdutoEmissorNoAssociations] da <see cref="StatusProdutoEmissor" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStatusProdutoEmissorByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetStatusProdutoEmissorByEntitySearchIdNoAssociations

        #region GetStatusProdutoEmissorByExampleNoAssociations
        /// <summary>
        /// Busca de [GetStatusProdutoEmissorNoAssociations] de <see cref="StatusProdutoEmissor" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [StatusProdutoEmissor] pesquisados.</returns>
        [Ignore]
        public IEnumerable<StatusProdutoEmissor> GetStatusProdutoEmissorByExampleNoAssociations(StatusProdutoEmissor entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStatusProdutoEmissorByEntitySearchNoAssociations(objectString);
        }
        #endregion GetStatusProdutoEmissorByExampleNoAssociations
        #endregion GetStatusProdutoEmissorNoAssociations

        #region GetProdutoNoAssociations
        #region GetProdutoByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetProdutoNoAssociations] da <see cref="Produto" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Produto> GetProdutoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetProdutoByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetProdutoByEntitySearchIdNoAssociations

        #region GetProdutoByExampleNoAssociations
        /// <summary>
        /// Busca de [GetProdutoNoAssociations] de <see cref="Produto" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Produto] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Produto> GetProdutoByExampleNoAssociations(Produto entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetProdutoByEntitySearchNoAssociations(objectString);
        }
        #endregion GetProdutoByExampleNoAssociations
        #endregion GetProdutoNoAssociations

        #region GetUltimaConexaoEmissorNoAssociations
        #region GetUltimaConexaoEmissorByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetUltimaConexaoEmissorNoAssociations] da <see cref="UltimaConexaoEmissor" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetUltimaConexaoEmissorByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetUltimaConexaoEmissorByEntitySearchIdNoAssociations

        #region GetUltimaConexaoEmissorByExampleNoAssociations
        /// <summary>
        /// Busca de [GetUltimaConexaoEmissorNoAssociations] de <see cref="UltimaConexaoEmissor" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [UltimaConexaoEmissor] pesquisados.</returns>
        [Ignore]
        public IEnumerable<UltimaConexaoEmissor> GetUltimaConexaoEmissorByExampleNoAssociations(UltimaConexaoEmissor entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetUltimaConexaoEmissorByEntitySearchNoAssociations(objectString);
        }
        #endregion GetUltimaConexaoEmissorByExampleNoAssociations
        #endregion GetUltimaConexaoEmissorNoAssociations

        #region GetSituacaoClientProdutoNoAssociations
        #region GetSituacaoClientProdutoByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetSituacaoClientProdutoNoAssociations] da <see cref="SituacaoClientProduto" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Cached criteria, searched without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetSituacaoClientProdutoByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetSituacaoClientProdutoByEntitySearchIdNoAssociations

        #region GetSituacaoClientProdutoByExampleNoAssociations
        /// <summary>
        /// Busca de [GetSituacaoClientProdutoNoAssociations] de <see cref="SituacaoClientProduto" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [SituacaoClientProduto] pesquisados.</returns>
        [Ignore]
        public IEnumerable<SituacaoClientProduto> GetSituacaoClientProdutoByExampleNoAssociations(SituacaoClientProduto entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetSituacaoClientProdutoByEntitySearchNoAssociations(objectString);
        }
        #endregion GetSituacaoClientProdutoByExampleNoAssociations
        #endregion GetSituacaoClientProdutoNoAssociations
        #endregion Métodos de Consulta

        //ENDLOAD#DBREI#
        //STARTLOAD#EMISSORES#
        #region GetEmissores
        #region GetEmissoresByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetEmissores] da <see cref="Emissores" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissores> GetEmissoresByEntitySearchId(System.Guid entitySearchId)
        {
            // Same cache-id pattern as the methods above; the Guid must match the key the criteria
            // were stored under.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEmissoresByEntitySearch(entitySearchString);
        }
        #endregion GetEmissoresByEntitySearchId

        #region GetEmissoresByExample
        /// <summary>
        /// Busca de [GetEmissores] de <see cref="Emissores" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [Emissores] pesquisados.</returns>
        [Ignore]
        public IEnumerable<Emissores> GetEmissoresByExample(Emissores entity)
        {
            // Example criteria for issuers go through the same serialize-then-search path as the
            // other example methods.
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetEmissoresByEntitySearch(objectString);
        }
        #endregion GetEmissoresByExample
        #endregion GetEmissores

        #region GetQtdeProdOffDpec
        #region GetQtdeProdOffDpecByEntitySearchId
        /// <summary>
        /// Pesquisa o objeto [GetQtdeProdOffDpec] da <see cref="QtdeProdOffDpec" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecByEntitySearchId(System.Guid entitySearchId)
        {
            // A null result from the cache lookup is passed on as is; this method does not check
            // it.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetQtdeProdOffDpecByEntitySearch(entitySearchString);
        }
        #endregion GetQtdeProdOffDpecByEntitySearchId

        #region GetQtdeProdOffDpecByExample
        /// <summary>
        /// Busca de [GetQtdeProdOffDpec] de <see cref="QtdeProdOffDpec" /> baseada num exemplo.
        /// </summary>
        /// <param name="entity">Objeto exemplo.</param>
        /// <returns>Enumerável com os [QtdeProdOffDpec] pesquisados.</returns>
        [Ignore]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecByExample(QtdeProdOffDpec entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var objectString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetQtdeProdOffDpecByEntitySearch(objectString);
        }
        #endregion GetQtdeProdOffDpecByExample
        #endregion GetQtdeProdOffDpec

        #region GetEmissoresNoAssociations
        #region GetEmissoresByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetEmissoresNoAssociations] da <see cref="Emissores" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<Emissores> GetEmissoresByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Issuers without related data: cached criteria, NoAssociations search method.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEmissoresByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetEmissoresByEntitySearchIdNoAssociations
        #endregion GetEmissoresNoAssociations

        #region GetQtdeProdOffDpecNoAssociations
        #region GetQtdeProdOffDpecByEntitySearchIdNoAssociations
        /// <summary>
        /// Pesquisa o objeto [GetQtdeProdOffDpecNoAssociations] da <see cref="QtdeProdOffDpec" />.
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa.</param>
        /// <returns>Enumerable com resultado da pesquisa.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<QtdeProdOffDpec> GetQtdeProdOffDpecByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Same as above for QtdeProdOffDpec without related data.
            var entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetQtdeProdOffDpecByEntitySearchNoAssociations(entitySearchString);
        }
        #endregion GetQtdeProdOffDpecByEntitySearchIdNoAssociations
        #endregion GetQtdeProdOffDpecNoAssociations
        //ENDLOAD#EMISSORES#
    }
}
