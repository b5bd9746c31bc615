/*
 * Exposes read queries for note logs, note batches and auxiliary note records on the MID6601
 * entity context. The log and batch queries follow the same path: they check authorization unless
 * the instance is already marked secure, then create the matching sibling domain service on the
 * same entity context and headers, and project its rows into this service's own types. The
 * Json-prefixed methods hand off to their counterparts, so both entry points return the same
 * shape. Each query returns a deferred IQueryable or IEnumerable, and no data is read until the
 * caller enumerates it.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.BO.MidNotaNfeLogDS;
    using Beltaro.MID6601.BO.MidNotaLoteDS;

    // Implements application logic using the MID6601 context.
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorization]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeLog> GetMidNotaNfeLog()
        {
            if (!IsSecure)
            {
                // The comma-wrapped match only accepts a whole operation name: for
                // "GetMidNotaNfeLog" it looks for ",GetMidNotaNfeLog," in
                // ",GetMidNotaNfeLog,GetJsonMidNotaNfeLog,", so a longer name sharing that prefix
                // does not match. Any other operation, or a missing context or operation, runs the
                // attribute check explicitly.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !string.Concat(",", "GetMidNotaNfeLog", ",", "GetJsonMidNotaNfeLog", ",").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag stays set on this instance, so later queries through it skip this
                    // block.
                    this.IsSecure = true;
                }
            }

            // The sibling service shares this entity context and headers, and inherits the current
            // IsSecure value.
            Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService midNotaNfeLogService = new Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLogDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // CodStatus and DescrStatus are renamed to CodStatusLog and DescrStatusLog, which
            // keeps them apart from the CodStatusNota and DescrStatusNota fields copied alongside
            // them.
            var query = midNotaNfeLogService.GetMidNotaNfeLogNoAssociations().Select(MidNotaNfeLog_Rep1 => new MidNotaNfeLog
            {
                CodStatusLog = MidNotaNfeLog_Rep1.CodStatus,
                CodStatusNota = MidNotaNfeLog_Rep1.CodStatusNota,
                DataEnvioEmail = MidNotaNfeLog_Rep1.DataEnvioEmail,
                DataEnvioMov = MidNotaNfeLog_Rep1.DataEnvioMov,
                DataLote = MidNotaNfeLog_Rep1.DataLote,
                DataRetornoEmail = MidNotaNfeLog_Rep1.DataRetornoEmail,
                DataRetornoMov = MidNotaNfeLog_Rep1.DataRetornoMov,
                DescrServico = MidNotaNfeLog_Rep1.DescrServico,
                DescrServicoTipo = MidNotaNfeLog_Rep1.DescrServicoTipo,
                DescrStatusLog = MidNotaNfeLog_Rep1.DescrStatus,
                DescrStatusNota = MidNotaNfeLog_Rep1.DescrStatusNota,
                Email = MidNotaNfeLog_Rep1.Email,
                IdNota = MidNotaNfeLog_Rep1.IdNota,
                IdNotaCc = MidNotaNfeLog_Rep1.IdNotaCc,
                IdNotaNfeLog = MidNotaNfeLog_Rep1.IdNotaNfeLog,
                IdServicoDetalhe = MidNotaNfeLog_Rep1.IdServicoDetalhe,
                IdServicoTipo = MidNotaNfeLog_Rep1.IdServicoTipo,
                LxGrupoServico = MidNotaNfeLog_Rep1.LxGrupoServico,
                NrRecibo = MidNotaNfeLog_Rep1.NrRecibo,
                Obs = MidNotaNfeLog_Rep1.Obs,
                QtdeEnvio = MidNotaNfeLog_Rep1.QtdeEnvio,
                XmlLote = MidNotaNfeLog_Rep1.XmlLote,
                XmlRetorno = MidNotaNfeLog_Rep1.XmlRetorno
            });
            return query;
        }

        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaLote> GetJsonMidNotaLote()
        {
            // When the current operation is GetJsonMidNotaLote, its name is on the list in
            // GetMidNotaLote, so the explicit attribute check there is skipped.
            return GetMidNotaLote();
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaLote> GetMidNotaLote()
        {
            if (!IsSecure)
            {
                // This has the same whole-name test as the log query, with GetMidNotaLote and
                // GetJsonMidNotaLote as the accepted names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !string.Concat(",", "GetMidNotaLote", ",", "GetJsonMidNotaLote", ",").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService midNotaLoteService = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // The sort is applied to the source rows before projection, so batches come back by
            // IdNotaLote from highest to lowest. For example, ids 3, 7 and 5 come back as 7, 5, 3.
            var query = midNotaLoteService.GetMidNotaLoteNoAssociations().OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote).Select(MidNotaLote_Rep2 => new MidNotaLote
            {
                DataLote = MidNotaLote_Rep2.DataLote,
                DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo,
                IdNota = MidNotaLote_Rep2.IdNota,
                IdNotaLote = MidNotaLote_Rep2.IdNotaLote,
                IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe,
                LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico,
                LxStatusLote = MidNotaLote_Rep2.LxStatusLote,
                NrRecibo = MidNotaLote_Rep2.NrRecibo
            });
            return query;
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfeAuxQueryCustomAuthorization]
        [MidNotaNfeAuxQueryCustomAuthorizationAuto()]
        public IEnumerable<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux> GetJsonMidNotaNfeAuxNoAssociations()
        {
            // The result is passed through unchanged, so this Json entry point has the same
            // contents as GetMidNotaNfeAuxNoAssociations under its own authorization attributes.
            return GetMidNotaNfeAuxNoAssociations();
        }
    }
}
