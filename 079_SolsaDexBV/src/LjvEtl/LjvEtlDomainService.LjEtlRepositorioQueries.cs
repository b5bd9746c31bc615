/*
 * Serves two read-only queries over the LJ_ETL_REPOSITORIO table, copying seven columns of each
 * row into a LjEtlRepositorio object. Both methods run the same authorization step first and then
 * return an unexecuted IQueryable, so any filtering or paging by the caller is applied before the
 * database is read. IsSecure is shared across the service instance, so once one check passes,
 * later calls on that instance skip it.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.LinqExtensions;
    using Beltaro.Data;
    using SolsaDex.BM;

    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorio()
        {
            // The check runs here only if no earlier call set IsSecure and the current operation
            // is not this method by name. For example, a call made from inside another operation
            // has a different Operation.Name, so it is authorized here.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "GetLjEtlRepositorio"))
            {
                var _auth = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_auth != AuthorizationResult.Allowed)
                    throw new DomainException(_auth.ErrorMessage);
                // This also lets the other query on this instance skip its check.
                this.IsSecure = true;
            }

            // Nothing is read yet; the query runs when the result is enumerated.
            var _result = from _REPOSITORIO in this.DbContext.LJ_ETL_REPOSITORIO
                          select new LjEtlRepositorio()
                          {
                              CodigoFilial = _REPOSITORIO.CODIGO_FILIAL,
                              DataHoraCriacao = _REPOSITORIO.DATA_HORA_CRIACAO,
                              Filtro = _REPOSITORIO.FILTRO,
                              Id = _REPOSITORIO.ID,
                              IdEtlTipo = _REPOSITORIO.ID_ETL_TIPO,
                              IndicaExclusao = _REPOSITORIO.INDICA_EXCLUSAO,
                              Tabela = _REPOSITORIO.TABELA
                          };
            return _result;
        }

        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioNoAssociations()
        {
            // The check matches the one above, except that it compares against this method's own
            // operation name.
            if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "GetLjEtlRepositorioNoAssociations"))
            {
                var _auth = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_auth != AuthorizationResult.Allowed)
                    throw new DomainException(_auth.ErrorMessage);
                this.IsSecure = true;
            }

            // This mapping is identical to GetLjEtlRepositorio's and sets no associations, so a
            // column change must be made in both methods.
            var _result = from _REPOSITORIO in this.DbContext.LJ_ETL_REPOSITORIO
                          select new LjEtlRepositorio()
                          {
                              CodigoFilial = _REPOSITORIO.CODIGO_FILIAL,
                              DataHoraCriacao = _REPOSITORIO.DATA_HORA_CRIACAO,
                              Filtro = _REPOSITORIO.FILTRO,
                              Id = _REPOSITORIO.ID,
                              IdEtlTipo = _REPOSITORIO.ID_ETL_TIPO,
                              IndicaExclusao = _REPOSITORIO.INDICA_EXCLUSAO,
                              Tabela = _REPOSITORIO.TABELA
                          };
            return _result;
        }
    }
}
