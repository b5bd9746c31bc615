/*
 * Exposes read-only queries over a log table, a note table and a note-event table as domain
 * service operations, each projecting database rows into its own entity type. Before building its
 * query, each getter runs a guard: unless the instance flag IsSecure is already set, or the
 * current operation is one of two names tied to that getter, it runs the matching auto
 * authorization attribute by hand and throws a DomainException on denial. The Json operations only
 * delegate to these getters, so they share the same guard and projection. IsSecure lives on the
 * service instance, so one passed check makes later getter calls on that instance skip all checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Método <see cref="GetMidNotaNfeLog"/>: Query getter para a entidade <see cref="MidNotaNfeLog"/>.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorizationAttribute()]
        [MidNotaNfeLogQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLog()
        {
			// Once IsSecure is true on this instance, the whole check is skipped, including the
			// checks in the getters for other entity types.
			if (!IsSecure)
			{
				// The name is wrapped in commas so that only whole names match. Operation
				// GetMidNotaNfeLog gives ",GetMidNotaNfeLog,", which is found, so no check runs
				// here. A name such as MidNotaNfeLog gives ",MidNotaNfeLog,", which is not found,
				// so the attribute check runs. A missing context or operation also forces the
				// check.
				if (AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetMidNotaNfeLog,GetJsonMidNotaNfeLog,".Contains(",{0},".FormatWith(ServiceContext.Operation.Name)))
				{
					var __autoApplied = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute();
					var __result = __autoApplied.Authorize(this);
					// Only the shared Allowed instance counts as success; any other result object
					// throws with its own message.
					if (!ReferenceEquals(__result, AuthorizationResult.Allowed))
					{
						throw new DomainException(__result.ErrorMessage);
					}
					// The flag is set only after a pass, so a denied call leaves later calls to be
					// checked again.
					IsSecure = true;
				}
			}
            // The query is deferred: nothing is read until the caller enumerates it, and
            // client-side filters compose onto this projection before it is translated to SQL.
            return from entity0 in ObjectContext.MID_NOTA_NFE_LOG
           select new MidNotaNfeLog
           {
               CodStatus = entity0.COD_STATUS,
               CodStatusNota = entity0.COD_STATUS_NOTA,
               DataEnvioEmail = entity0.DATA_ENVIO_EMAIL,
               DataEnvioMov = entity0.DATA_ENVIO_MOV,
               DataLote = entity0.DATA_LOTE,
               DataRetornoEmail = entity0.DATA_RETORNO_EMAIL,
               DataRetornoMov = entity0.DATA_RETORNO_MOV,
               DescrStatus = entity0.DESCR_STATUS,
               DescrStatusNota = entity0.DESCR_STATUS_NOTA,
               Email = entity0.EMAIL,
               IdNotaCcFk = entity0.ID_NOTA_CC_FK,
               IdNotaFk = entity0.ID_NOTA_FK,
               IdNotaNfeLog = entity0.ID_NOTA_NFE_LOG,
               IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
               NrRecibo = entity0.NR_RECIBO,
               Obs = entity0.OBS,
               QtdeEnvio = entity0.QTDE_ENVIO,
               XmlLote = entity0.XML_LOTE,
               XmlRetorno = entity0.XML_RETORNO,
           };
        }
        
        /// <summary>
        /// Without side effects this operation need not be posted. It returns the same guarded
        /// query, and because its own name is in the getter's list, the manual check is skipped
        /// when it is the current operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorizationAttribute()]
        [MidNotaNfsQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfs()
        {
            return GetMidNotaNfs();
        }

        /// <summary>
        /// Método <see cref="GetMidNotaNfs"/>: Query getter para a entidade <see cref="MidNotaNfs"/>.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorizationAttribute()]
        [MidNotaNfsQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfs> GetMidNotaNfs()
        {
			if (!IsSecure)
			{
				// The same whole-name rule applies as in the log getter, with the note getter and
				// its Json variant as the exempt names.
				if (AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetMidNotaNfs,GetJsonMidNotaNfs,".Contains(",{0},".FormatWith(ServiceContext.Operation.Name)))
				{
					var __autoApplied = new MidNotaNfsQueryCustomAuthorizationAutoAttribute();
					var __result = __autoApplied.Authorize(this);
					if (!ReferenceEquals(__result, AuthorizationResult.Allowed))
					{
						throw new DomainException(__result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Each column maps one-to-one into the entity, and no rows are filtered here.
            return from entity0 in ObjectContext.MID_NOTA_NFS
           select new MidNotaNfs
           {
               DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
               DataHoraRetorno = entity0.DATA_HORA_RETORNO,
               IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
               IdNota = entity0.ID_NOTA,
               LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
               LxStatusNota = entity0.LX_STATUS_NOTA,
               NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO,
               NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
               NfEmissao = entity0.NF_EMISSAO,
               NfNumero = entity0.NF_NUMERO,
               NfNumeroNfe = entity0.NF_NUMERO_NFE,
               NfSerie = entity0.NF_SERIE,
               Protocolo = entity0.PROTOCOLO,
               XmlRecebido = entity0.XML_RECEBIDO,
           };
        }

        /// <summary>
        /// Método <see cref="GetMidNotaNfsEvento"/>: Query getter para a entidade <see cref="MidNotaNfsEvento"/>.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfsEventoQueryCustomAuthorizationAttribute()]
        [MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfsEvento> GetMidNotaNfsEvento()
        {
			if (!IsSecure)
			{
				// The exempt names here are the event getter and its Json variant.
				if (AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetMidNotaNfsEvento,GetJsonMidNotaNfsEvento,".Contains(",{0},".FormatWith(ServiceContext.Operation.Name)))
				{
					var __autoApplied = new MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute();
					var __result = __autoApplied.Authorize(this);
					if (!ReferenceEquals(__result, AuthorizationResult.Allowed))
					{
						throw new DomainException(__result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Only the four event columns are projected.
            return from entity0 in ObjectContext.MID_NOTA_NFS_EVENTO
           select new MidNotaNfsEvento
           {
               IdNota = entity0.ID_NOTA,
               IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
               ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
               XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO,
           };
        }
        
        /// <summary>
        /// The attribute order differs from the other Json getter, but this operation likewise just
        /// returns the event getter's query under that getter's guard.
        /// </summary>
        [MidNotaNfsEventoQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects = false)]
        [MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfsEvento> GetJsonMidNotaNfsEvento()
        {
            return GetMidNotaNfsEvento();
        }

        /// <summary>
        /// The result comes from delegating to the log getter for the same entity, whose guard and
        /// projection decide what is returned.
        /// </summary>
        [MidNotaNfsLogQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects = false)]
        [MidNotaNfsLogQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfsLog> GetJsonMidNotaNfsLog()
        {
            return GetMidNotaNfsLog();
        }
    }
}
