/*
 * Exposes ETL process records, ETL type records and two parameter types as RIA query operations on
 * a domain service built over the ETL object context. The LjEtlProcesso and LjLxEtlTipo queries
 * copy table rows column for column into client-facing types. They return deferred IQueryable
 * results, so no SQL runs until the framework enumerates them. Each GetJson method is a wrapper
 * marked HasSideEffects=false that delegates to the same-named query marked HasSideEffects=true,
 * giving one data path under two invocation flags. The parameter queries return in-memory
 * enumerables rather than database queries.
 */
namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using ETL = global::SolsaDex.EDM.ETL;
    using LJ_ETL_PROCESSO = global::SolsaDex.EDM.LJ_ETL_PROCESSO;
    using LJ_LX_ETL_TIPO = global::SolsaDex.EDM.LJ_LX_ETL_TIPO;


    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA clients send this query by HTTP POST rather than GET, and
        /// the custom authorization attribute is evaluated before the body runs.
        /// </summary>
        [LjEtlProcessoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoNoAssociations()
        {
            // The projection is translated into the SQL, so only these five columns are read, and
            // any paging or filter the client adds is composed onto this IQueryable before it
            // executes.
            return from entity0 in base.ObjectContext.LJ_ETL_PROCESSO
                   select new LjEtlProcesso(){
                       CodRetorno = entity0.COD_RETORNO,
                       CriticaProcesso = entity0.CRITICA_PROCESSO,
                       DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                       IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                       IdEtlProcesso = entity0.ID_ETL_PROCESSO
                   };
        }

        /// <summary>
        /// Returns the same rows as GetLjLxEtlTipo but is flagged free of side effects so it can be
        /// called by GET; changes to the mapping belong in the delegated method.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LjLxEtlTipoQueryCustomAuthorization()]
		public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipo()
        {
            return GetLjLxEtlTipo();
        }

        [Query(HasSideEffects=true)]
        [LjLxEtlTipoQueryCustomAuthorization()]
		public IQueryable<LjLxEtlTipo> GetLjLxEtlTipo()
        {
            // Every LJ_LX_ETL_TIPO row is mapped one to one with no Where clause, so rows come
            // back whatever their Inativo value, and no ordering is applied; a caller that needs
            // sequence must sort, for example by Ordem.
            return from entity0 in base.ObjectContext.LJ_LX_ETL_TIPO
                   select new LjLxEtlTipo(){
                       CtrlEmpresa = entity0.CTRL_EMPRESA,
                       CtrlFilial = entity0.CTRL_FILIAL,
                       CtrlRede = entity0.CTRL_REDE,
                       DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                       DescEad = entity0.DESC_EAD,
                       DescEadDestino = entity0.DESC_EAD_DESTINO,
                       DescEtlTipo = entity0.DESC_ETL_TIPO,
                       ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                       FimProcessamentoLote = entity0.FIM_PROCESSAMENTO_LOTE,
                       IdEtlTipo = entity0.ID_ETL_TIPO,
                       Inativo = entity0.INATIVO,
                       IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                       IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                       InicioProcessamentoLote = entity0.INICIO_PROCESSAMENTO_LOTE,
                       Ordem = entity0.ORDEM,
                       Origem = entity0.ORIGEM,
                       PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE,
                       TotalRegistrosArquivo = entity0.TOTAL_REGISTROS_ARQUIVO
                   };
        }

        [LjLxEtlTipoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
		public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipoNoAssociations()
        {
            return GetLjLxEtlTipoNoAssociations();
        }

        [Query(HasSideEffects=true)]
        [LjLxEtlTipoQueryCustomAuthorization()]
		public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoNoAssociations()
        {
            // The column mapping matches GetLjLxEtlTipo, but the two projections are separate
            // copies, so a column added to one must be added to the other to keep both results the
            // same shape.
            return from entity0 in base.ObjectContext.LJ_LX_ETL_TIPO
                   select new LjLxEtlTipo(){
                       CtrlEmpresa = entity0.CTRL_EMPRESA,
                       CtrlFilial = entity0.CTRL_FILIAL,
                       CtrlRede = entity0.CTRL_REDE,
                       DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                       DescEad = entity0.DESC_EAD,
                       DescEadDestino = entity0.DESC_EAD_DESTINO,
                       DescEtlTipo = entity0.DESC_ETL_TIPO,
                       ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                       FimProcessamentoLote = entity0.FIM_PROCESSAMENTO_LOTE,
                       IdEtlTipo = entity0.ID_ETL_TIPO,
                       Inativo = entity0.INATIVO,
                       IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                       IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                       InicioProcessamentoLote = entity0.INICIO_PROCESSAMENTO_LOTE,
                       Ordem = entity0.ORDEM,
                       Origem = entity0.ORIGEM,
                       PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE,
                       TotalRegistrosArquivo = entity0.TOTAL_REGISTROS_ARQUIVO
                   };
        }

        /// <summary>
        /// Routes through the HasSideEffects=true query, so both invocation flags yield the same
        /// result.
        /// </summary>
        [Query(HasSideEffects=false)]
        [QueryParametrosQueryCustomAuthorization()]
		public IEnumerable<QueryParametros> GetJsonQueryParametros()
        {
            return this.GetQueryParametros();
        }

        [QueryParametrosQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
		public IEnumerable<QueryParametros> GetQueryParametros()
        {
            // A new List is built on each call, so callers receive zero items and no instance is
            // shared between requests.
            IEnumerable<QueryParametros> result = new List<QueryParametros>();
            return result;
        }

        [QueryParametrosQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
		public IEnumerable<QueryParametros> GetJsonQueryParametrosNoAssociations()
        {
            return this.GetQueryParametrosNoAssociations();
        }

        [Query(HasSideEffects=true)]
        [QueryParametrosQueryCustomAuthorization()]
		public IEnumerable<QueryParametros> GetQueryParametrosNoAssociations()
        {
            // Builds its own empty list, like GetQueryParametros, so the two methods can change
            // independently.
            IEnumerable<QueryParametros> result = new List<QueryParametros>();
            return result;
        }

        /// <summary>
        /// Exposes GetSubmitLjEtlArquivoParametros under HasSideEffects=false, and its own
        /// authorization attribute guards this entry point.
        /// </summary>
        [Query(HasSideEffects=false)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
		public IEnumerable<SubmitLjEtlArquivoParametros> GetJsonSubmitLjEtlArquivoParametros()
        {
            return this.GetSubmitLjEtlArquivoParametros();
        }
    }
}
