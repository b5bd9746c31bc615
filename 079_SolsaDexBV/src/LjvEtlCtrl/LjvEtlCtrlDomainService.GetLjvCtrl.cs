/*
 * Exposes the LJV_CTRL rows to clients as LjvCtrl objects, each carrying its log rows and its
 * cash-register control rows, which in turn carry their closing rows. The query method first runs
 * the custom authorization check unless it can skip it. It then builds a deferred IQueryable over
 * DbContext.LJV_CTRL. When HasGpeconControl is set, the root rows and the log and register lists
 * are limited to rows whose ID_GPECON matches DbContext.IdGpecon.
 */
namespace SolsaDex.BV.LjvEtlCtrl {
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Newtonsoft.Json;
    
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlCtrlDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlCtrlDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        [LjvCtrlQueryCustomAuthorizationAuto()]
        [Ignore()]
        public System.Linq.IQueryable<LjvCtrl> GetLjvCtrl() {
			#region if not secure
			// The check runs only when IsSecure is still false and the current operation is not a
			// GetLjvCtrl request, such as a call from other server code. A GetLjvCtrl request
			// skips this block.
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCtrl")) {
				var authorizationResult = new LjvCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// A denied result throws before this line and leaves IsSecure false. Once IsSecure
				// is set, later calls on this service instance skip the check.
				IsSecure = true;
			}
			#endregion
            // Only the set is taken here; no rows are read until the returned query is enumerated.
            Beltaro.LinqExtensions.ExtendedDbSet<SolsaDex.BM.LJV_CTRL> DbEntityResult = DbContext.LJV_CTRL;
            // The group filter is part of the query expression. With HasGpeconControl false, every
            // control is returned whatever its ID_GPECON.
            System.Linq.IQueryable<LjvCtrl> result =
            DbEntityResult.Where(entity0 => !(this.HasGpeconControl) || (entity0.ID_GPECON == this.DbContext.IdGpecon)).Select(entity0 => new LjvCtrl {
                CodigoLoja = entity0.ID_LOJA, 
                DataCtrl = entity0.DATA_CTRL, 
                IdControle = entity0.ID_CONTROLE, 
                IdFilialPfj = entity0.ID_FILIAL_PFJ, 
                IdGerenteLoja = entity0.ID_GERENTE_LOJA, 
                IdGpecon = entity0.ID_GPECON, 
                LxStatusOperacao = entity0.LX_STATUS_OPERACAO, 
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
                LjvCtrlLogList = 
                    from entity1 in entity0.LJV_CTRL_LOG_LISTA
                    let entity1Al1 = entity1.LJV_CTRL
                    where !(this.HasGpeconControl) || (entity1Al1.ID_GPECON == this.DbContext.IdGpecon)
                    select new LjvCtrlLog {
                        // Log and register lists keep only rows whose parent control belongs to
                        // the caller's company group when HasGpeconControl is set; the root
                        // controls themselves are filtered by the same rule.
                        DataHoraLog = entity1.DATA_HORA_LOG, 
                        IdControle = entity1Al1.ID_CONTROLE, 
                        IdControleLog = entity1.ID_CONTROLE_LOG, 
                        IdOperadorCaixa = entity1.ID_OPERADOR_CAIXA, 
                        LxStatusOperacao = entity1.LX_STATUS_OPERACAO
                    }, 
                LjvCaixaCtrlList = 
                    from entity1 in entity0.LJV_CAIXA_CTRL_LISTA
                    let entity1Al1 = entity1.LJV_CTRL
                    where !(this.HasGpeconControl) || (entity1Al1.ID_GPECON == this.DbContext.IdGpecon)
                    select new LjvCaixaCtrl {
                        // IdControle is copied from the parent control reached through entity1Al1,
                        // not from a column of the register row.
                        DataHoraAbertura = entity1.DATA_HORA_ABERTURA, 
                        DataHoraFechamento = entity1.DATA_HORA_FECHAMENTO, 
                        IdCaixaCtrl = entity1.ID_CAIXA_CTRL, 
                        IdControle = entity1Al1.ID_CONTROLE, 
                        IdGerentePeriodo = entity1.ID_GERENTE_PERIODO, 
                        IdOperadorCaixa = entity1.ID_OPERADOR_CAIXA, 
                        IdTerminal = entity1.ID_TERMINAL, 
                        LxAplicacaoExterna = entity1.LX_APLICACAO_EXTERNA, 
                        LjvCaixaFechamentoList = 
                            from entity2 in entity1.LJV_CAIXA_FECHAMENTO_LISTA
                            let entity2Al1 = entity2.LJV_CAIXA_CTRL
                            select new LjvCaixaFechamento {
                                // Closing rows have no group filter of their own. They are reached
                                // only through register rows that the filter on their parent
                                // control has already limited.
                                IdCaixaCtrl = entity2Al1.ID_CAIXA_CTRL, 
                                IdCaixaFechamento = entity2.ID_CAIXA_FECHAMENTO, 
                                IdMoedaIndicador = entity2.ID_MOEDA_INDICADOR, 
                                LxIdTipoPgto = entity2.LX_ID_TIPO_PGTO, 
                                ValorCalculado = entity2.VALOR_CALCULADO, 
                                ValorFechamento = entity2.VALOR_FECHAMENTO
                            }
                    }
            });
            // The query is returned unexecuted, so any further paging, sorting or filtering is
            // composed onto it before it runs.
            return result;
        }
    }
}
