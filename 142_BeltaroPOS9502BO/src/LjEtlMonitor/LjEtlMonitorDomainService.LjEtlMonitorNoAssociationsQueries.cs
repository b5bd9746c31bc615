/*
 * Exposes two queries of a partial RIA Services domain service over the POS9502 entity model. The
 * first maps each LJ_ETL_MONITOR row to an LjEtlMonitor object with no related entities attached.
 * The second returns the result of GetLjEtlMonitorDetalhesNoAssociations under another name, with
 * its own authorization attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query as an HTTP POST rather
        /// than a cacheable GET.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [LjEtlMonitorQueryCustomAuthorization()]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitorNoAssociations()
        {
            // The projection stays a deferred IQueryable, so client filters, sorting and paging
            // are added to it and run in the database. DataHoraUltimoPing, VersaoLoja, DiaId and
            // Ping have no source column here, so they always arrive as "" or 0. Dia1 to Dia31
            // copy the matching DIA columns one to one.
            return this.ObjectContext.LJ_ETL_MONITOR.Select(entity0 => new LjEtlMonitor()
            {
                Ano = entity0.ANO,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraUltimoPing = "",
                Dia = entity0.DIA,
                Dia1 = entity0.DIA1,
                Dia10 = entity0.DIA10,
                Dia11 = entity0.DIA11,
                Dia12 = entity0.DIA12,
                Dia13 = entity0.DIA13,
                Dia14 = entity0.DIA14,
                Dia15 = entity0.DIA15,
                Dia16 = entity0.DIA16,
                Dia17 = entity0.DIA17,
                Dia18 = entity0.DIA18,
                Dia19 = entity0.DIA19,
                Dia2 = entity0.DIA2,
                Dia20 = entity0.DIA20,
                Dia21 = entity0.DIA21,
                Dia22 = entity0.DIA22,
                Dia23 = entity0.DIA23,
                Dia24 = entity0.DIA24,
                Dia25 = entity0.DIA25,
                Dia26 = entity0.DIA26,
                Dia27 = entity0.DIA27,
                Dia28 = entity0.DIA28,
                Dia29 = entity0.DIA29,
                Dia3 = entity0.DIA3,
                Dia30 = entity0.DIA30,
                Dia31 = entity0.DIA31,
                Dia4 = entity0.DIA4,
                Dia5 = entity0.DIA5,
                Dia6 = entity0.DIA6,
                Dia7 = entity0.DIA7,
                Dia8 = entity0.DIA8,
                Dia9 = entity0.DIA9,
                DiaId = 0,
                Empresa = entity0.EMPRESA,
                Filial = entity0.FILIAL,
                Id = entity0.ID,
                Mes = entity0.MES,
                Ping = 0,
                Uf = entity0.UF,
                VersaoLoja = ""
            });
        }

        /// <summary>
        /// HasSideEffects=false lets clients call this query with a GET request.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization()]
        public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesNoAssociations()
        {
            // The inner query is returned as it is, so any further query composition still applies
            // to it.
            return this.GetLjEtlMonitorDetalhesNoAssociations();
        }
    }
}
