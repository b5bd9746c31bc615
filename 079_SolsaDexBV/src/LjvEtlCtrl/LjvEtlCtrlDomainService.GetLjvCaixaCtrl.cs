/*
 * Builds a query that turns LJV_CAIXA_CTRL rows, joined to their LJV_CTRL parent, into
 * LjvCaixaCtrl objects, each with its LjvCaixaFechamento children. An authorization check runs
 * first, and a successful check sets IsSecure so later calls on this service skip it. When
 * HasGpeconControl is true, only rows whose parent matches DbContext.IdGpecon are kept.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlCtrl
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrl()
        {
            IQueryable<LjvCaixaCtrl> outFunc;
            // The manual check is skipped once IsSecure is set, or when an authorization context
            // exists and the current operation is named GetLjvCaixaCtrl; any missing context or
            // operation forces the check.
            if (!IsSecure && (AuthorizationContext == null ||
                (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCaixaCtrl")))
            {
                var authorizationResult = new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                // Any result other than Allowed stops the call with its error message, so no query
                // is built.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }
            
            // The anonymous pair keeps the parent row beside each entity so the filter and the
            // IdControle mapping can both read it.
            outFunc = DbContext.LJV_CAIXA_CTRL
                .Select(entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.LJV_CTRL,
                })
                .Where(x => !HasGpeconControl
                    || (x.entity0Al1.ID_GPECON == this.DbContext.IdGpecon))
                .Select(x => new LjvCaixaCtrl
                {
                    DataHoraAbertura = x.entity0.DATA_HORA_ABERTURA,
                    DataHoraFechamento = x.entity0.DATA_HORA_FECHAMENTO,
                    IdCaixaCtrl = x.entity0.ID_CAIXA_CTRL,
                    IdControle = x.entity0Al1.ID_CONTROLE,
                    IdGerentePeriodo = x.entity0.ID_GERENTE_PERIODO,
                    IdOperadorCaixa = x.entity0.ID_OPERADOR_CAIXA,
                    IdTerminal = x.entity0.ID_TERMINAL,
                    LxAplicacaoExterna = x.entity0.LX_APLICACAO_EXTERNA,
                    LjvCaixaFechamentoList = x.entity0.LJV_CAIXA_FECHAMENTO_LISTA
                        .Select(entity1 => new
                        {
                            entity1,
                            entity1Al1 = entity1.LJV_CAIXA_CTRL,
                        })
                        .Select(x0 => new LjvCaixaFechamento
                        {
                            IdCaixaCtrl = x0.entity1Al1.ID_CAIXA_CTRL,
                            IdCaixaFechamento = x0.entity1.ID_CAIXA_FECHAMENTO,
                            IdMoedaIndicador = x0.entity1.ID_MOEDA_INDICADOR,
                            LxIdTipoPgto = x0.entity1.LX_ID_TIPO_PGTO,
                            ValorCalculado = x0.entity1.VALOR_CALCULADO,
                            ValorFechamento = x0.entity1.VALOR_FECHAMENTO,
                        }),
                });
            // The query is not run here; it runs against the database only when the caller
            // enumerates it.
            return outFunc;
        }
    }
}
