/*
 * Exposes a queryable set of ECF operations, each projected from a DbContext.LJV_ECF_OPERACAO row
 * together with its detail rows. Before building the query, it may run the same custom
 * authorization attribute the method is decorated with. It records a successful check in IsSecure,
 * which later calls on the same instance read. The returned IQueryable is deferred, so callers can
 * add filters before anything is sent to the database.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjvEtlEcfOperacaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [LjvEcfOperacaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<LjvEcfOperacao> GetLjvEcfOperacao()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvEcfOperacao"))
            {
                // The check runs by hand when the method is reached some other way than as the
                // "GetLjvEcfOperacao" operation, or when the authorization or service context is
                // missing.
                var authorizationResults = new LjvEcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything other than Allowed stops the query and surfaces the result's message to
                // the caller as a DomainException.
                if (authorizationResults != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResults.ErrorMessage);
                }
                // Once set, every later call on this service instance skips the authorization
                // block entirely.
                this.IsSecure = true;
            }

            // The projection builds no objects here; the entity provider translates it when
            // enumerated, so the detail list is filled inside the same query.
            return from entity0 in DbContext.LJV_ECF_OPERACAO
                   select new LjvEcfOperacao
                   {
                       Cancelado = entity0.CANCELADO,
                       Ccf = entity0.CCF,
                       Cdc = entity0.CDC,
                       Coo = entity0.COO,
                       Crz = entity0.CRZ,
                       DataHoraEmissao = entity0.DATA_HORA_EMISSAO,
                       DenominacaoDocumento = entity0.DENOMINACAO_DOCUMENTO,
                       Ecf = entity0.ECF,
                       Gnf = entity0.GNF,
                       Grg = entity0.GRG,
                       IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                       IdEcf = entity0.ID_ECF,
                       IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                       LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                       LjvEcfOperacaoDetalheList = from entity1 in entity0.LJV_ECF_OPERACAO_DETALHE_LISTA
                                                   let entity1Al1 = entity1.LJV_ECF_OPERACAO
                                                   select new LjvEcfOperacaoDetalhe
                                                   {
                                                       DataHora = entity1.DATA_HORA,
                                                       IdCaixaLancamento = entity1.ID_CAIXA_LANCAMENTO,
                                                       IdEcfOperacao = entity1Al1.ID_ECF_OPERACAO,
                                                       IdEcfOperacaoDetalhe = entity1.ID_ECF_OPERACAO_DETALHE,
                                                       IdGerente = entity1.ID_GERENTE,
                                                       IdOperador = entity1.ID_OPERADOR,
                                                       IdTerminal = entity1.ID_TERMINAL,
                                                       LxAplicacaoExterna = entity1.LX_APLICACAO_EXTERNA,
                                                       LxHash = entity1.LX_HASH,
                                                       LxStatusRegistro = entity1.LX_STATUS_REGISTRO,
                                                       Motivo = entity1.MOTIVO,
                                                       RequerSenhaGerente = entity1.REQUER_SENHA_GERENTE,
                                                       TipoOperacao = entity1.TIPO_OPERACAO
                                                   }
                   };
        }
    }
}
