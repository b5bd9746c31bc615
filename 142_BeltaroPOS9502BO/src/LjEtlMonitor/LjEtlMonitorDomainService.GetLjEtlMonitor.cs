/*
 * Exposes a client-callable query that turns each LJ_ETL_MONITOR row into a LjEtlMonitor object
 * and nests that row's matching LJ_ETL_MONITOR_DETALHES rows as its detail list. A detail row
 * belongs to a monitor row when their filial code, filial, month and year all match. Fields the
 * tables don't supply are filled with empty strings or zero. The result is returned as an
 * unexecuted IQueryable, so Entity Framework translates and runs it only when the domain service
 * enumerates it.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;


    // Implements application logic using the POS9502 context.
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlMonitorDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlMonitorDomainServiceCustomAuthorization]
    [EnableClientAccessAttribute()]
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
    
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query as a POST rather than a
        /// GET, and the custom authorization attribute gates each call.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LjEtlMonitorQueryCustomAuthorization]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitor()
        {
            // Both the projection and the nested detail query stay inside one expression tree, so
            // Entity Framework translates them together rather than querying the details
            // separately for each monitor row.
            return from queryEntity in this.ObjectContext.LJ_ETL_MONITOR
         select new LjEtlMonitor()
           {
             // Dia1 to Dia31 are copied column for column. DataHoraUltimoPing, DiaId, Ping and
             // VersaoLoja are constants here, so callers always receive "" or 0 for them.
             Ano = queryEntity.ANO, 
             CodigoFilial = queryEntity.CODIGO_FILIAL, 
             DataHoraUltimoPing = "", 
             Dia = queryEntity.DIA, 
             Dia1 = queryEntity.DIA1, 
             Dia10 = queryEntity.DIA10, 
             Dia11 = queryEntity.DIA11, 
             Dia12 = queryEntity.DIA12, 
             Dia13 = queryEntity.DIA13, 
             Dia14 = queryEntity.DIA14, 
             Dia15 = queryEntity.DIA15, 
             Dia16 = queryEntity.DIA16, 
             Dia17 = queryEntity.DIA17, 
             Dia18 = queryEntity.DIA18, 
             Dia19 = queryEntity.DIA19, 
             Dia2 = queryEntity.DIA2, 
             Dia20 = queryEntity.DIA20, 
             Dia21 = queryEntity.DIA21, 
             Dia22 = queryEntity.DIA22, 
             Dia23 = queryEntity.DIA23, 
             Dia24 = queryEntity.DIA24, 
             Dia25 = queryEntity.DIA25, 
             Dia26 = queryEntity.DIA26, 
             Dia27 = queryEntity.DIA27, 
             Dia28 = queryEntity.DIA28, 
             Dia29 = queryEntity.DIA29, 
             Dia3 = queryEntity.DIA3, 
             Dia30 = queryEntity.DIA30, 
             Dia31 = queryEntity.DIA31, 
             Dia4 = queryEntity.DIA4, 
             Dia5 = queryEntity.DIA5, 
             Dia6 = queryEntity.DIA6, 
             Dia7 = queryEntity.DIA7, 
             Dia8 = queryEntity.DIA8, 
             Dia9 = queryEntity.DIA9, 
             DiaId = 0, 
             Empresa = queryEntity.EMPRESA, 
             Filial = queryEntity.FILIAL, 
             Id = queryEntity.ID, 
             Mes = queryEntity.MES, 
             Ping = 0, 
             Uf = queryEntity.UF, 
             VersaoLoja = "", 
             LjEtlMonitorDetalhesList = from queryEntity1 in this.ObjectContext.LJ_ETL_MONITOR_DETALHES
         where ((((queryEntity1.CODIGO_FILIAL == queryEntity.CODIGO_FILIAL) && (queryEntity1.FILIAL == queryEntity.FILIAL)) && (queryEntity1.MES == queryEntity.MES)) && (queryEntity1.ANO == queryEntity.ANO))
         select new LjEtlMonitorDetalhes()
           {
             // The where clause does not compare Dia, so every detail row for that filial's month
             // and year is attached, whatever its day. Empresa, Uf and DescEtlTipo are fixed at 0
             // or "", even though the parent row carries real Empresa and Uf values.
             Ano = queryEntity1.ANO, 
             CodigoFilial = queryEntity1.CODIGO_FILIAL, 
             DataHoraUltimoPing = "", 
             DataProcesso = queryEntity1.DATA_PROCESSO, 
             DescEtlTipo = "", 
             Dia = queryEntity1.DIA, 
             DiaId = 0, 
             Empresa = 0, 
             Filial = queryEntity1.FILIAL, 
             Id = queryEntity1.ID, 
             IdEtlArquivo = queryEntity1.ID_ETL_ARQUIVO, 
             IdEtlProcesso = queryEntity1.ID_ETL_PROCESSO, 
             LancamentoCaixa = queryEntity1.LANCAMENTO_CAIXA, 
             Mensagem = queryEntity1.MENSAGEM, 
             Mes = queryEntity1.MES, 
             Origem = queryEntity1.ORIGEM, 
             StatusMovimento = queryEntity1.STATUS_MOVIMENTO, 
             Terminal = queryEntity1.TERMINAL, 
             Ticket = queryEntity1.TICKET, 
             Uf = ""
           }
           };
        }
    }
}
