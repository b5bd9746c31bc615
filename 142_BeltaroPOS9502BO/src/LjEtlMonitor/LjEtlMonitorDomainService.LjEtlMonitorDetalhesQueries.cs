/*
 * Exposes read-only queries over ETL monitor detail rows, ETL filters and ETL monitors as
 * domain-service operations. Each Json-prefixed query is marked HasSideEffects=false and just
 * returns the result of its unprefixed counterpart, which is marked HasSideEffects=true, so both
 * share one data path under the same authorization attribute.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502> , IDataServiceContext
    {
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public System.Linq.IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhes()
        {
            return this.GetLjEtlMonitorDetalhes();
        }
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public System.Linq.IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhes()
        {
            // Projects each LJ_ETL_MONITOR_DETALHES row into LjEtlMonitorDetalhes.
            // DataHoraUltimoPing, DescEtlTipo and Uf are set to empty strings, and DiaId and
            // Empresa to 0, because the row supplies no value for them here. The Select stays an
            // IQueryable, so filters and paging added by callers become part of the database
            // query.
            IQueryable<LjEtlMonitorDetalhes> result = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Select(entity0 => new LjEtlMonitorDetalhes{Ano = entity0.ANO, CodigoFilial = entity0.CODIGO_FILIAL, DataHoraUltimoPing = "", DataProcesso = entity0.DATA_PROCESSO, DescEtlTipo = "", Dia = entity0.DIA, DiaId = 0, Empresa = 0, Filial = entity0.FILIAL, Id = entity0.ID, IdEtlArquivo = entity0.ID_ETL_ARQUIVO, IdEtlProcesso = entity0.ID_ETL_PROCESSO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, Mensagem = entity0.MENSAGEM, Mes = entity0.MES, Origem = entity0.ORIGEM, StatusMovimento = entity0.STATUS_MOVIMENTO, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, Uf = ""});
            return result;
        }
        [LjEtlFilterQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IEnumerable<LjEtlFilter> GetJsonLjEtlFilterNoAssociations()
        {
            return this.GetLjEtlFilterNoAssociations();
        }
        [LjEtlFilterQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IEnumerable<LjEtlFilter> GetLjEtlFilterNoAssociations()
        {
            // Results come from LjEtlFilter.OnSearchingReplacement called with a null argument,
            // not from the object context, and the query expression passes each item through
            // unchanged.
            IEnumerable<LjEtlFilter> result = from entity0 in LjEtlFilter.OnSearchingReplacement(null)select entity0;
            return result;
        }
        [LjEtlMonitorQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitorNoAssociations()
        {
            // Returns the monitor query's result unchanged under the side-effect-free attribute.
            return this.GetLjEtlMonitorNoAssociations();
        }
    }
}
