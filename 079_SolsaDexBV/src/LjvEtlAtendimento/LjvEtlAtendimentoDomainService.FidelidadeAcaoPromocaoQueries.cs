/*
 * Exposes two read-only query operations on a partial domain service, each projecting an
 * attendance-related table into a flat row type. Each method first runs its custom authorization
 * attribute by hand unless the instance is already marked secure or the call is the matching named
 * service operation itself. Rows are then limited to the context's group id when group control is
 * on. The returned queries are deferred, so filtering and projection run only when the caller
 * enumerates them.
 */
using SolsaDex.BM;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.BV.LjvEtlAtendimento {
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlAtendimentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        [Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidade()
        {
            // The manual check is skipped when IsSecure is already true, or when both contexts and
            // the operation exist and the operation name equals this method's; any other path,
            // such as a call from another method, runs Authorize explicitly.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEtl05_LjvAtendimentoFidelidade"))
            {
                AuthorizationResult result = new Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marking the instance secure after one success lets later query calls on the same
                // service instance skip the check.
                this.IsSecure = true;
            }

            // When HasGpeconControl is false the predicate is true for every row; otherwise only
            // rows whose parent attendance has ID_GPECON equal to DbContext.IdGpecon pass.
            // IdAtendimento is read through the parent navigation.
            return
                this.DbContext.LJV_ATENDIMENTO_FIDELIDADE
                    .Where(entity => !this.HasGpeconControl || entity.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                    .Select(entity => new Etl05_LjvAtendimentoFidelidade
                    {
                        CreditoDataHora = entity.CREDITO_DATA_HORA,
                        CreditoNsu = entity.CREDITO_NSU,
                        CreditoIxrano = entity.CREDITO_IXRANO,
                        DebitoDataHora = entity.DEBITO_DATA_HORA,
                        DebitoNsu = entity.DEBITO_NSU,
                        DebitoIxrano = entity.DEBITO_IXRANO,
                        IdAtendimento = entity.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                        IdFidelidadePrograma = entity.ID_FIDELIDADE_PROGRAMA,
                        IndicaProcessado = entity.INDICA_PROCESSADO
                    });
        }

        [Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocao()
        {
            // Same bypass rule as the loyalty query, keyed to this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetEtl06_LjvAtendimentoAcaoPromocao"))
            {
                AuthorizationResult result = new Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // Uses the same group filter through the parent attendance as the loyalty query.
            return
                this.DbContext.LJV_ATENDIMENTO_ACAO_PROMOCAO
                    .Where(entity => !this.HasGpeconControl || entity.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                    .Select(entity => new Etl06_LjvAtendimentoAcaoPromocao
                    {
                        CodigoCupom = entity.CODIGO_CUPOM,
                        IdAcaoCampanha = entity.ID_ACAO_CAMPANHA,
                        IdAtendimento = entity.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                        IdAtendimentoAcaoPromocao = entity.ID_ATENDIMENTO_ACAO_PROMOCAO,
                        IdPromocao = entity.ID_PROMOCAO,
                        IndicaAtendimentoOffline = entity.INDICA_ATENDIMENTO_OFFLINE,
                        QtdePincodes = entity.QTDE_PINCODES
                    });
        }
    }
}
