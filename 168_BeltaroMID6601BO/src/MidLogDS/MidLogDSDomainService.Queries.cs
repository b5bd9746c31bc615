namespace Beltaro.MID6601.BO.MidLogDS {
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    /// <summary>
    /// The log's query and delete, which 048's log cleanup (MID.DeleteLogAndCorrecaoNotas: the logs older than the kept days, 100 at a
    /// time, deleted by key and saved with SaveCustomChanges) calls and the service lacked; written in the shape of
    /// the part's other services (MidNotaLoteMovEmailDS): the automatic authorization check, then the rows of
    /// MID_LOG read into MidLog by its own columns (the keys of its relations taken from their FK columns).
    /// </summary>
    public partial class MidLogDSDomainService {

        [MidLogQueryCustomAuthorizationAuto]
        [MidLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLog> GetMidLog() {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMidLog") {
                    AuthorizationResult authorizationResult = new MidLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            return this.ObjectContext.MID_LOG.Select(entity0 => new MidLog {
                IdLog = entity0.ID_LOG,
                Origem = entity0.ORIGEM,
                DataLog = entity0.DATA_LOG,
                DataFinal = entity0.DATA_FINAL,
                DataInicial = entity0.DATA_INICIAL,
                DataAgendamento = entity0.DATA_AGENDAMENTO,
                LxAmbiente = entity0.LX_AMBIENTE,
                LxTipoLog = entity0.LX_TIPO_LOG,
                LxSituacaoServico = entity0.LX_SITUACAO_SERVICO,
                UidUsuario = entity0.UID_USUARIO,
                UrlComunicacao = entity0.URL_COMUNICACAO,
                CodigoAplicacao = entity0.CODIGO_APLICACAO,
                IndicaContingenciaAuto = entity0.INDICA_CONTINGENCIA_AUTO,
                IdProduto = entity0.ID_PRODUTO_FK,
                IdCadastro = entity0.ID_CADASTRO_FK,
                IdMidClient = entity0.ID_MID_CLIENT_FK,
                IdUf = entity0.ID_UF_FK,
                IdGpecon = entity0.ID_GPECON_FK,
                IdClientConfig = entity0.ID_CLIENT_CONFIG_FK
            });
        }

        [Delete]
        [MidLogDeleteCustomAuthorization()]
        [MidLogDeleteCustomAuthorizationAuto()]
        public void DeleteMidLog(MidLog entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidLog")
                {
                    AuthorizationResult __autorizationResult = new MidLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
