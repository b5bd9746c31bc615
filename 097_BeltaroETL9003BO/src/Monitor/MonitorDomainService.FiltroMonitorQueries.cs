/*
 * Exposes read-only domain-service queries over ETL statistics, filters, monitor summaries and
 * monitor details. Each query returns projected entity objects. Each query that holds a check
 * first runs its own automatic authorization attribute by hand, unless the instance is already
 * marked IsSecure or the operation in progress is that query or its Json twin. A manual check that
 * passes sets IsSecure. Each GetJson method only delegates to its non-Json partner, so the pair
 * share one check and one result shape. GetMonitor and GetMonitorDetalhes create fresh service
 * instances, pass them the current IsSecure flag, and build their results from those instances'
 * NoAssociations queries.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;


using System.Linq;

using System.Linq.Expressions;

using System.ServiceModel.DomainServices.EntityFramework;

using System.ServiceModel.DomainServices.Hosting;

using System.ServiceModel.DomainServices.Server;

using Beltaro.ETL9003.BO;

using Beltaro.ETL9003.BO.Monitor;

using Beltaro.ETL9003.BO.ParametrosLoja;







namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : LinqToEntitiesDomainService<global::SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Projects LJ_ETL_ESTATISTICA rows into LjEtlEstatistica objects with no related entities
        /// attached. HasSideEffects = true makes RIA Services accept this query only through POST.
        /// </summary>
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public global::System.Linq.IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaNoAssociations()
        {
            // This only needs to be done once per entry point.
            if (this.IsSecure == false)
            {
                // The name list and the operation name are both wrapped in commas, so only whole
                // names match. GetLjEtlEstatisticaNoAssociations finds
                // ",GetLjEtlEstatisticaNoAssociations," and skips the manual check, while a name
                // such as GetLjEtlEstatistica has no exact match and does not. A null context,
                // service context or operation also falls through to the manual check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetLjEtlEstatisticaNoAssociations,GetJsonLjEtlEstatisticaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    // Attributes never run on a plain method call, so when this query is reached
                    // from another operation or instance, the auto attribute is built and
                    // evaluated by hand against this service.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A refused check surfaces as a DomainException carrying the attribute's
                        // message, and no query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after a manual check passes, never on the skip path.
                    // Later queries on this instance then bypass the check entirely.
                    this.IsSecure = true;
                }
            }
            // The projection is composed onto the entity set and stays an IQueryable, so nothing
            // reaches the database until a caller enumerates it.
            return from entity0 in this.ObjectContext.LJ_ETL_ESTATISTICA
                   select new LjEtlEstatistica
                   {
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       DataEstatistica = entity0.DATA_ESTATISTICA,
                       DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                       IdEtlTipo = entity0.ID_ETL_TIPO,
                       QtdeErro = entity0.QTDE_ERRO,
                       QtdeProcessada = entity0.QTDE_PROCESSADA,
                   };
        }


        /// <summary>
        /// Json twin of GetFiltro with HasSideEffects = false, so it can be called through GET. It
        /// carries the same authorization attributes.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [FiltroQueryCustomAuthorization]
        [FiltroQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<Filtro> GetJsonFiltro()
        {
            // When invoked as an operation, the current name is GetJsonFiltro, which GetFiltro's
            // name list contains, so GetFiltro skips its manual check.
            return GetFiltro();
        }

        /// <summary>
        /// Filtro rows do not come from the entity context. They come from
        /// Filtro.OnSearchingReplacement called with a null argument, and the result is typed as
        /// IEnumerable rather than IQueryable.
        /// </summary>
        [FiltroQueryCustomAuthorization]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [FiltroQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<Filtro> GetFiltro()
        {
            // This only needs to be done once per entry point.
            if (this.IsSecure == false)
            {
                // Same whole-name test as the statistics query, with GetFiltro and GetJsonFiltro
                // as the only names that skip the manual check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetFiltro,GetJsonFiltro,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    // Filtro's own auto attribute is evaluated, so Filtro access rules apply even
                    // when this query runs inside another operation.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The select is an identity projection, so the sequence from OnSearchingReplacement
            // passes through unchanged.
            return
            from entity0 in Filtro.OnSearchingReplacement(null)
            select entity0;
        }

        /// <summary>
        /// Json twin of GetMonitor. It is reachable through GET and returns exactly GetMonitor's
        /// rows.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MonitorQueryCustomAuthorization]
        [MonitorQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<Monitor> GetJsonMonitor()
        {
            // The operation name GetJsonMonitor is in GetMonitor's list, so the manual check there
            // is skipped.
            return GetMonitor();
        }

        /// <summary>
        /// Builds monitor rows by pairing each LjEtlMonitor row with store parameters fetched from
        /// a separate ParametrosLoja service. The result is computed in memory.
        /// </summary>
        [MonitorQueryCustomAuthorization]
        [MonitorQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public global::System.Collections.Generic.IEnumerable<Monitor> GetMonitor()
        {
            // This only needs to be done once per entry point.
            if (this.IsSecure == false)
            {
                // Only GetMonitor and GetJsonMonitor bypass the manual check. Any other caller, or
                // a missing context, goes through it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetMonitor,GetJsonMonitor,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

			// A separate MonitorDomainService over the same EDM and headers supplies the monitor
			// rows. Copying IsSecure carries this instance's authorization state into it.
			MonitorDomainService domainService_MonitorDomainService = new MonitorDomainService(this.GetEDM(), this.Headers) {IsSecure = this.IsSecure};
			// The parameter service is built from the headers alone and receives the same IsSecure
			// flag.
			ParametrosLojaDomainService domainService_ParametrosLojaDomainService = new ParametrosLojaDomainService(this.Headers) {IsSecure = this.IsSecure};

			// ToArray loads every row both NoAssociations queries return, so the join, ordering
			// and projection all run in memory. The group join with DefaultIfEmpty is a left outer
			// join: a monitor row with no matching parameter row still appears once, and one with
			// two matching parameter rows appears twice. OrderBy in LINQ to Objects is stable, so
			// rows sharing a CodigoFilial keep their array order.
			return 
                   (from LjEtlMonitor_Rep1 in domainService_MonitorDomainService.GetLjEtlMonitorNoAssociations().ToArray()
					join ParametrosLoja_Rep1 in domainService_ParametrosLojaDomainService.GetParametrosLojaNoAssociations().ToArray() on LjEtlMonitor_Rep1.CodigoFilial equals ParametrosLoja_Rep1.CodigoFilial
					into ParametrosLoja_Rep1Tmp
					from ParametrosLoja_Rep1 in ParametrosLoja_Rep1Tmp.DefaultIfEmpty()

					orderby LjEtlMonitor_Rep1.CodigoFilial
					select new Monitor()
                   {
                       // Each store row is joined to its parameter row by CodigoFilial.
                       // DataHoraUltimoPing is taken from that parameter's ValorAtual (null when
                       // there is none), and the rows are sorted by CodigoFilial.
                       Ano = LjEtlMonitor_Rep1.Ano,
                       CodigoFilial = LjEtlMonitor_Rep1.CodigoFilial,
                       DataHoraUltimoPing = ParametrosLoja_Rep1 == null ? null : ParametrosLoja_Rep1.ValorAtual,
                       Dia = LjEtlMonitor_Rep1.Dia,
                       Dia1 = LjEtlMonitor_Rep1.Dia1,
                       Dia10 = LjEtlMonitor_Rep1.Dia10,
                       Dia11 = LjEtlMonitor_Rep1.Dia11,
                       Dia12 = LjEtlMonitor_Rep1.Dia12,
                       Dia13 = LjEtlMonitor_Rep1.Dia13,
                       Dia14 = LjEtlMonitor_Rep1.Dia14,
                       Dia15 = LjEtlMonitor_Rep1.Dia15,
                       Dia16 = LjEtlMonitor_Rep1.Dia16,
                       Dia17 = LjEtlMonitor_Rep1.Dia17,
                       Dia18 = LjEtlMonitor_Rep1.Dia18,
                       Dia19 = LjEtlMonitor_Rep1.Dia19,
                       Dia2 = LjEtlMonitor_Rep1.Dia2,
                       Dia20 = LjEtlMonitor_Rep1.Dia20,
                       Dia21 = LjEtlMonitor_Rep1.Dia21,
                       Dia22 = LjEtlMonitor_Rep1.Dia22,
                       Dia23 = LjEtlMonitor_Rep1.Dia23,
                       Dia24 = LjEtlMonitor_Rep1.Dia24,
                       Dia25 = LjEtlMonitor_Rep1.Dia25,
                       Dia26 = LjEtlMonitor_Rep1.Dia26,
                       Dia27 = LjEtlMonitor_Rep1.Dia27,
                       Dia28 = LjEtlMonitor_Rep1.Dia28,
                       Dia29 = LjEtlMonitor_Rep1.Dia29,
                       Dia3 = LjEtlMonitor_Rep1.Dia3,
                       Dia30 = LjEtlMonitor_Rep1.Dia30,
                       Dia31 = LjEtlMonitor_Rep1.Dia31,
                       Dia4 = LjEtlMonitor_Rep1.Dia4,
                       Dia5 = LjEtlMonitor_Rep1.Dia5,
                       Dia6 = LjEtlMonitor_Rep1.Dia6,
                       Dia7 = LjEtlMonitor_Rep1.Dia7,
                       Dia8 = LjEtlMonitor_Rep1.Dia8,
                       Dia9 = LjEtlMonitor_Rep1.Dia9,
                       Empresa = LjEtlMonitor_Rep1.Empresa,
                       Filial = LjEtlMonitor_Rep1.Filial,
                       Id = LjEtlMonitor_Rep1.Id,
                       Mes = LjEtlMonitor_Rep1.Mes,
                       Ping = LjEtlMonitor_Rep1.Ping,
                       Uf = LjEtlMonitor_Rep1.Uf,
                   });
        }

        /// <summary>
        /// Json twin of GetMonitorDetalhes with HasSideEffects = false and the same authorization
        /// attributes.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MonitorDetalhesQueryCustomAuthorization]
        [MonitorDetalhesQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<MonitorDetalhes> GetJsonMonitorDetalhes()
        {
            // The IQueryable from GetMonitorDetalhes is returned under an IEnumerable type, and
            // GetJsonMonitorDetalhes is in its skip list.
            return GetMonitorDetalhes();
        }

        /// <summary>
        /// Unlike GetMonitor, nothing is materialized here. The projection is composed onto the
        /// nested service's query, so filtering, paging and execution stay deferred until the
        /// result is enumerated.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [MonitorDetalhesQueryCustomAuthorization]
        [MonitorDetalhesQueryCustomAuthorizationAuto]
        public global::System.Linq.IQueryable<MonitorDetalhes> GetMonitorDetalhes()
        {
            // This only needs to be done once per entry point.
            if (this.IsSecure == false)
            {
                // Only GetMonitorDetalhes and GetJsonMonitorDetalhes bypass the manual check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetMonitorDetalhes,GetJsonMonitorDetalhes,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A nested MonitorDomainService over the same EDM and headers provides the detail
            // rows, inheriting this instance's IsSecure flag.
            MonitorDomainService domainService_MonitorDomainService1 = new MonitorDomainService(this.GetEDM(), this.Headers) {IsSecure = this.IsSecure};

			return from LjEtlMonitorDetalhes_Rep1 in domainService_MonitorDomainService1.GetLjEtlMonitorDetalhesNoAssociations()

                   select new MonitorDetalhes()
                   {
                       // Fifteen fields are copied one-to-one from each detail row, with no join
                       // and no computed values.
                       Ano = LjEtlMonitorDetalhes_Rep1.Ano,
                       CodigoFilial = LjEtlMonitorDetalhes_Rep1.CodigoFilial,
                       DataProcesso = LjEtlMonitorDetalhes_Rep1.DataProcesso,
                       Dia = LjEtlMonitorDetalhes_Rep1.Dia,
                       Filial = LjEtlMonitorDetalhes_Rep1.Filial,
                       Id = LjEtlMonitorDetalhes_Rep1.Id,
                       IdEtlArquivo = LjEtlMonitorDetalhes_Rep1.IdEtlArquivo,
                       IdEtlProcesso = LjEtlMonitorDetalhes_Rep1.IdEtlProcesso,
                       LancamentoCaixa = LjEtlMonitorDetalhes_Rep1.LancamentoCaixa,
                       Mensagem = LjEtlMonitorDetalhes_Rep1.Mensagem,
                       Mes = LjEtlMonitorDetalhes_Rep1.Mes,
                       Origem = LjEtlMonitorDetalhes_Rep1.Origem,
                       StatusMovimento = LjEtlMonitorDetalhes_Rep1.StatusMovimento,
                       Terminal = LjEtlMonitorDetalhes_Rep1.Terminal,
                       Ticket = LjEtlMonitorDetalhes_Rep1.Ticket,
                   };
        }


        /// <summary>
        /// Json twin of GetFiltroNoAssociations, reachable through GET and returning the same
        /// sequence.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [FiltroQueryCustomAuthorization]
        [FiltroQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<Filtro> GetJsonFiltroNoAssociations()
        {
            // GetJsonFiltroNoAssociations is in GetFiltroNoAssociations' name list, so the manual
            // check there is skipped.
            return GetFiltroNoAssociations();
        }

        /// <summary>
        /// Returns the same OnSearchingReplacement sequence as GetFiltro, under its own pair of
        /// operation names.
        /// </summary>
        [FiltroQueryCustomAuthorization]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [FiltroQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<Filtro> GetFiltroNoAssociations()
        {
            // This only needs to be done once per entry point.
            if (this.IsSecure == false)
            {
                // Only GetFiltroNoAssociations and GetJsonFiltroNoAssociations skip the check, so
                // a call arriving under GetFiltro's name still runs it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetFiltroNoAssociations,GetJsonFiltroNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Identity projection over OnSearchingReplacement with a null argument, as in
            // GetFiltro.
            return
            from entity0 in Filtro.OnSearchingReplacement(null)
            select entity0;
        }

        /// <summary>
        /// Json twin of GetMonitorNoAssociations with HasSideEffects = false and the Monitor
        /// authorization attributes.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MonitorQueryCustomAuthorization]
        [MonitorQueryCustomAuthorizationAuto]
        public global::System.Collections.Generic.IEnumerable<Monitor> GetJsonMonitorNoAssociations()
        {
            // Only delegates, so the Json and non-Json names return one shared result.
            return GetMonitorNoAssociations();
        }

    }
}
