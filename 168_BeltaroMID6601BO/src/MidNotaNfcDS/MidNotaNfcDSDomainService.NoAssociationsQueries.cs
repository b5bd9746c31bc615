/*
 * Builds flat projections of NFC note records and their log rows for this domain service's
 * queries. The two projecting queries first run an authorization check, unless the instance is
 * already marked secure or the current operation is one of that query's own names. Each then
 * creates a second domain service over the same EDM and headers and passes on the IsSecure flag.
 * It projects that service's rows into new objects sorted by a key field. The Json methods return
 * the matching query's result without extra work, so authorization and mapping stay in one place,
 * and the projections run only when the caller enumerates them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaNfcLogDS;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Web;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    /// <summary>
    /// Métodos de acesso ao banco de dados para a entidade <see cref="MidNotaNfc"/>.
    /// </summary>
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto]
        [MidNotaNfcAuxQueryCustomAuthorization]
        public IQueryable<MidNotaNfcAux> GetMidNotaNfcAuxNoAssociations()
        {
            #region Validação dos atributos da classe
            // The inline check runs only when the instance is not yet secure and either there is
            // no operation context or the current operation is not one of the two listed names.
            // The leading and trailing commas make the match exact: an operation named
            // GetMidNotaNfcAux searches for ",GetMidNotaNfcAux," and does not match.
            if (!IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcAuxNoAssociations,GetJsonMidNotaNfcAuxNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Any result other than Allowed stops the query with a DomainException
                    // carrying the attribute's message, before any inner service is created.
                    AuthorizationResult validatorResult = new MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validatorResult != AuthorizationResult.Allowed)
                        throw new DomainException(validatorResult.ErrorMessage);
                    // Once the check passes, later calls on this instance skip it, and the flag is
                    // handed to the inner service below.
                    this.IsSecure = true;
                }
            #endregion

            // A fresh service over GetEDM() and the same Headers supplies the source rows. Copying
            // IsSecure lets that service skip its own check after this one has passed.
            var domainService = new MidNotaNfcDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // Rows are ordered by IdNota and mapped one to one, with no filtering at this level.
            return from MidNotaNfc_Rep1 in domainService.GetMidNotaNfcNoAssociations().OrderBy(MidNotaNfc_Rep1 => MidNotaNfc_Rep1.IdNota)
            select new MidNotaNfcAux()
            {
                // Fields copy across by name with three exceptions: JustificativaInutilizacao is
                // always an empty string, LxModeloNF is read from LxModeloNf, and
                // LxStatusNotaInutilizacao repeats LxStatusNota.
                ArquivoRecebido = MidNotaNfc_Rep1.ArquivoRecebido,
                ChaveAcessoMid = MidNotaNfc_Rep1.ChaveAcessoMid,
                ChaveAcessoRecebida = MidNotaNfc_Rep1.ChaveAcessoRecebida,
                CnpjCpf = MidNotaNfc_Rep1.CnpjCpf,
                CodigoPfj = MidNotaNfc_Rep1.CodigoPfj,
                CodStatus = MidNotaNfc_Rep1.CodStatus,
                ConsultaExterna = MidNotaNfc_Rep1.ConsultaExterna,
                DataHoraAutorizacao = MidNotaNfc_Rep1.DataHoraAutorizacao,
                DataHoraCancelamento = MidNotaNfc_Rep1.DataHoraCancelamento,
                DataHoraContingencia = MidNotaNfc_Rep1.DataHoraContingencia,
                DataHoraDenegada = MidNotaNfc_Rep1.DataHoraDenegada,
                DataHoraInutilizacao = MidNotaNfc_Rep1.DataHoraInutilizacao,
                DataHoraRecepcao = MidNotaNfc_Rep1.DataHoraRecepcao,
                DataHoraRetorno = MidNotaNfc_Rep1.DataHoraRetorno,
                DescGrupoEconomico = MidNotaNfc_Rep1.DescGrupoEconomico,
                DescrStatus = MidNotaNfc_Rep1.DescrStatus,
                IdCadastro = MidNotaNfc_Rep1.IdCadastro,
                IdGpecon = MidNotaNfc_Rep1.IdGpecon,
                IdNota = MidNotaNfc_Rep1.IdNota,
                IndicaCancelada = MidNotaNfc_Rep1.IndicaCancelada,
                JustificativaContingencia = MidNotaNfc_Rep1.JustificativaContingencia,
                JustificativaInutilizacao = "",
                LxModeloNF = MidNotaNfc_Rep1.LxModeloNf,
                LxStatusNota = MidNotaNfc_Rep1.LxStatusNota,
                LxTipoAutorizacao = MidNotaNfc_Rep1.LxTipoAutorizacao,
                NfEmailTerceiro = MidNotaNfc_Rep1.NfEmailTerceiro,
                NfEmissao = MidNotaNfc_Rep1.NfEmissao,
                NfNumero = MidNotaNfc_Rep1.NfNumero,
                NfNumeroFinal = MidNotaNfc_Rep1.NfNumeroFinal,
                NfSerie = MidNotaNfc_Rep1.NfSerie,
                NomeFantasiaApelido = MidNotaNfc_Rep1.NomeFantasiaApelido,
                ProtocoloAutorizacao = MidNotaNfc_Rep1.ProtocoloAutorizacao,
                ProtocoloCancelamento = MidNotaNfc_Rep1.ProtocoloCancelamento,
                ProtocoloDenegada = MidNotaNfc_Rep1.ProtocoloDenegada,
                ProtocoloInutilizacao = MidNotaNfc_Rep1.ProtocoloInutilizacao,
                Qrcode = MidNotaNfc_Rep1.Qrcode,
                LxStatusNotaInutilizacao = MidNotaNfc_Rep1.LxStatusNota
            }
            ;
        }

        /// <summary>
        /// JSON entry point marked with HasSideEffects false. It returns the same query as
        /// GetMidNotaNfcLogNoAssociations typed as IEnumerable, so that method's authorization and
        /// ordering still apply.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        public IEnumerable<MidNotaNfcLog> GetJsonMidNotaNfcLogNoAssociations()
        {
            return GetMidNotaNfcLogNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogNoAssociations()
        {
            #region Validação dos atributos da classe
            // Same gating as the note query, using this method's own pair of operation names.
            if (!IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcLogNoAssociations,GetJsonMidNotaNfcLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Uses the log authorization attribute rather than the note one.
                    AuthorizationResult validatorResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validatorResult != AuthorizationResult.Allowed)
                        throw new DomainException(validatorResult.ErrorMessage);
                    this.IsSecure = true;
                }
            #endregion

            // Source rows come from MidNotaNfcLogDSDomainService, a different service whose query
            // shares this method's name. This is not a recursive call.
            var domainService = new MidNotaNfcLogDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // Sorted by DataRetornoMov in ascending order.
            return from MidNotaNfcLog_Rep1 in domainService.GetMidNotaNfcLogNoAssociations().OrderBy(MidNotaNfcLog_Rep1 => MidNotaNfcLog_Rep1.DataRetornoMov)
            select new MidNotaNfcLog()
            {
                // The source's CodStatus and DescrStatus become CodStatusLog and DescrStatusLog,
                // keeping them apart from the note's CodStatusNota and DescrStatusNota. Other
                // fields copy by name.
                CodStatusLog = MidNotaNfcLog_Rep1.CodStatus,
                CodStatusNota = MidNotaNfcLog_Rep1.CodStatusNota,
                DataEnvioEmail = MidNotaNfcLog_Rep1.DataEnvioEmail,
                DataEnvioMov = MidNotaNfcLog_Rep1.DataEnvioMov,
                DataLote = MidNotaNfcLog_Rep1.DataLote,
                DataRetornoEmail = MidNotaNfcLog_Rep1.DataRetornoEmail,
                DataRetornoMov = MidNotaNfcLog_Rep1.DataRetornoMov,
                DescrServico = MidNotaNfcLog_Rep1.DescrServico,
                DescrServicoTipo = MidNotaNfcLog_Rep1.DescrServicoTipo,
                DescrStatusLog = MidNotaNfcLog_Rep1.DescrStatus,
                DescrStatusNota = MidNotaNfcLog_Rep1.DescrStatusNota,
                EmailEnvio = MidNotaNfcLog_Rep1.EmailEnvio,
                IdNota = MidNotaNfcLog_Rep1.IdNota,
                IdNotaCc = MidNotaNfcLog_Rep1.IdNotaCc,
                IdServicoDetalhe = MidNotaNfcLog_Rep1.IdServicoDetalhe,
                IdToken = MidNotaNfcLog_Rep1.IdToken,
                LxGrupoServico = MidNotaNfcLog_Rep1.LxGrupoServico,
                NrRecibo = MidNotaNfcLog_Rep1.NrRecibo,
                QtdeEnvio = MidNotaNfcLog_Rep1.QtdeEnvio
            }
            ;
        }

        /// <summary>
        /// Returns GetMidNotaNfcEventoNoAssociations unchanged, still as IQueryable, under the
        /// event authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoNoAssociations()
        {
            return GetMidNotaNfcEventoNoAssociations();
        }
    }
}
