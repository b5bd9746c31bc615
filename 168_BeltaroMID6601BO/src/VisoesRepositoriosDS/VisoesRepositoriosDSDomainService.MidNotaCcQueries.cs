/*
 * Serves read-only projections of nota log, nota CC and nota rows from the entity context as
 * queryable sets. Each gated query checks authorization in code unless the service is already
 * marked secure, or an authorization context is present and the current operation is one of the
 * method's own listed names. A passing check sets IsSecure, so later queries on the same service
 * instance skip it. The Json methods delegate to their plain counterparts and reuse their
 * projection and checks.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [MidNotaNfsLogQueryCustomAuthorization]
        [MidNotaNfsLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfsLog> GetMidNotaNfsLog()
        {
            // Names are wrapped in commas before the Contains test so only whole names match:
            // operation GetMidNotaNfsLog becomes ",GetMidNotaNfsLog," and matches, while a shorter
            // name like "MidNotaNfsLog" becomes ",MidNotaNfsLog," and does not.
            if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfsLog,GetJsonMidNotaNfsLog,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                AuthorizationResult authorized = new MidNotaNfsLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                {
                    // A denied check throws and returns no query.
                    throw new DomainException(authorized.ErrorMessage);
                }
                // Marks the instance secure so later gated calls on this service skip the inline
                // check.
                this.IsSecure = true;
            }
            // The projection is deferred, so callers can add filters that are translated with it
            // before execution on enumeration.
            return from entity0 in this.ObjectContext.MID_NOTA_NFS_LOG
                select new MidNotaNfsLog
                {
                    DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
                    DataEnvioMov = entity0.DATA_ENVIO_MOV,
                    DataLote = entity0.DATA_LOTE,
                    DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
                    DataRetornoMov = entity0.DATA_RETORNO_MOV,
                    IdNotaFk = entity0.ID_NOTA_FK,
                    IdNotaNfsLog = entity0.ID_NOTA_NFS_LOG,
                    IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                    NrRecibo = entity0.NR_RECIBO,
                    Obs = entity0.OBS,
                    QtdeEnvio = entity0.QTDE_ENVIO,
                    XmlLote = entity0.XML_LOTE,
                    XmlRetorno = entity0.XML_RETORNO
                };
        }

        [MidNotaCcQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetJsonMidNotaCc()
        {
            return this.GetMidNotaCc();
        }

        [MidNotaCcQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetMidNotaCc()
        {
            // Same whole-name test as the log query, using this method's pair of operation names.
            if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaCc,GetJsonMidNotaCc,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
            {
                AuthorizationResult authorized = new MidNotaCcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorized.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return from entity0 in this.ObjectContext.MID_NOTA_CC
                let Al1 = entity0.MNOTA
                select new MidNotaCc
                {
                    Correcao = entity0.CORRECAO,
                    DataEventoCc = entity0.DATA_EVENTO_CC,
                    EmissaoCc = entity0.EMISSAO_CC,
                    IdNota = Al1.ID_NOTA,
                    IdNotaCc = entity0.ID_NOTA_CC,
                    IdNotaFk = entity0.ID_NOTA_FK,
                    ItemEventoCc = entity0.ITEM_EVENTO_CC,
                    LxStatusCc = entity0.LX_STATUS_CC,
                    ProtocoloEventoCc = entity0.PROTOCOLO_EVENTO_CC
                };
        }

        [Query(HasSideEffects=false)]
        [MidNotaQueryCustomAuthorization]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetJsonMidNotaNoAssociations()
        {
            // Shares the checks and shape of GetMidNotaNoAssociations by returning its query
            // unchanged.
            return this.GetMidNotaNoAssociations();
        }
    }
}
