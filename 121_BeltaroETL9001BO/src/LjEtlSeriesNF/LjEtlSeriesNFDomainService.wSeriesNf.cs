namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// The NF series view's queries: the series rows (SeriesNf, with their branch) read as wSeriesNf, which
    /// holds the same fields; the view's slices and its JSON and paged entries call them.
    /// </summary>
    public partial class LjEtlSeriesNFDomainService
    {
        private static readonly string[] wSeriesNfFields = new[] { "AnoFiscal#AnoFiscal", "CodSerieSintegra#CodSerieSintegra", "DataFim#DataFim", "DataInicio#DataInicio", "DataParaTransferencia#DataParaTransferencia", "Descricao#Descricao", "EspecieSerie#EspecieSerie", "Filial#Filial", "FiltroRep#FiltroRep", "Sequencial#Sequencial", "SequencialPorFilial#SequencialPorFilial", "SerieExportacao#SerieExportacao", "SerieNf#SerieNf", "TabelaRep#TabelaRep", "UsoProprio#UsoProprio", "UtilizaAnoFiscal#UtilizaAnoFiscal", "UtilizaNaEntrada#UtilizaNaEntrada", "UtilizaNaSaida#UtilizaNaSaida", "UtilizaNoRecibo#UtilizaNoRecibo" };

        private void AuthorizewSeriesNfQuery(string operations)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorization = new wSeriesNfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                this.IsSecure = true;
            }
        }

        private static IQueryable<wSeriesNf> AswSeriesNf(IQueryable<SeriesNf> series)
        {
            return series.Select(s => new wSeriesNf
            {
                AnoFiscal = s.AnoFiscal,
                CodSerieSintegra = s.CodSerieSintegra,
                DataFim = s.DataFim,
                DataInicio = s.DataInicio,
                DataParaTransferencia = s.DataParaTransferencia,
                Descricao = s.Descricao,
                EspecieSerie = s.EspecieSerie,
                Filial = s.Filial,
                FiltroRep = s.FiltroRep,
                Sequencial = s.Sequencial,
                SequencialPorFilial = s.SequencialPorFilial,
                SerieExportacao = s.SerieExportacao,
                SerieNf = s.SerieNf,
                TabelaRep = s.TabelaRep,
                UsoProprio = s.UsoProprio,
                UtilizaAnoFiscal = s.UtilizaAnoFiscal,
                UtilizaNaEntrada = s.UtilizaNaEntrada,
                UtilizaNaSaida = s.UtilizaNaSaida,
                UtilizaNoRecibo = s.UtilizaNoRecibo
            });
        }

        [Query(HasSideEffects = true)]
        [wSeriesNfQueryCustomAuthorization]
        [wSeriesNfQueryCustomAuthorizationAuto]
        public IQueryable<wSeriesNf> GetwSeriesNf()
        {
            this.AuthorizewSeriesNfQuery(",GetwSeriesNf,GetJsonwSeriesNf,");
            return AswSeriesNf(this.GetSeriesNf());
        }

        [Query(HasSideEffects = true)]
        [wSeriesNfQueryCustomAuthorization]
        [wSeriesNfQueryCustomAuthorizationAuto]
        public IQueryable<wSeriesNf> GetwSeriesNfNoAssociations()
        {
            this.AuthorizewSeriesNfQuery(",GetwSeriesNfNoAssociations,GetJsonwSeriesNfNoAssociations,");
            return AswSeriesNf(this.GetSeriesNfNoAssociations());
        }

        [Query(HasSideEffects = true)]
        [wSeriesNfQueryCustomAuthorization]
        [wSeriesNfQueryCustomAuthorizationAuto]
        public IQueryable<wSeriesNf> GetwSeriesNfByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizewSeriesNfQuery(",GetwSeriesNfByEntitySearch,GetJsonwSeriesNfByEntitySearch,");
            return AswSeriesNf(this.GetSeriesNfByEntitySearch(EntitySearch.FilterExpressionFields(serializedEntitySearch, "wSeriesNf", "SeriesNf", 0, wSeriesNfFields)));
        }

        [Query(HasSideEffects = true)]
        [wSeriesNfQueryCustomAuthorization]
        [wSeriesNfQueryCustomAuthorizationAuto]
        public IQueryable<wSeriesNf> GetwSeriesNfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizewSeriesNfQuery(",GetwSeriesNfByEntitySearchNoAssociations,GetJsonwSeriesNfByEntitySearchNoAssociations,");
            return AswSeriesNf(this.GetSeriesNfByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "wSeriesNf", "SeriesNf", 0, wSeriesNfFields)));
        }

        [Query(HasSideEffects = true)]
        [wSeriesNfQueryCustomAuthorization]
        [wSeriesNfQueryCustomAuthorizationAuto]
        public IQueryable<wSeriesNf> GetPagedwSeriesNf(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizewSeriesNfQuery(",GetPagedwSeriesNf,GetJsonPagedwSeriesNf,");
            return this.GetwSeriesNfByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(s => s.SerieNf).ThenBy(s => s.Filial).Skip(skip).Take(take);
        }
    }
}
