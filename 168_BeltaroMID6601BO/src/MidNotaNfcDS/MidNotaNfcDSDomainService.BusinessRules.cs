/*
 * Serves read-only views of note log, event and batch records by taking queries from sibling
 * domain services and projecting them into this service's own entity types. Each Get method checks
 * authorization unless the instance is already marked secure. It then builds a sibling service on
 * the same EDM context and headers, passes on the secure flag, and returns a deferred IQueryable
 * mapped field by field. The GetJson variants call the matching Get method, so both names go
 * through one authorization and projection path. Nothing reaches the database until the caller
 * enumerates the result.
 */
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using BelneVo.Library;
using System.Xml.Serialization;
using Beltaro.TCS0101.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Métodos Consulta customizados

        /// <summary>
        /// Unlike the GetJson wrappers, this query is flagged as having side effects. The two
        /// authorization attributes apply when the framework invokes it directly as an operation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog> GetMidNotaNfcLog()
        {
            // The manual check covers calls that don't arrive as one of this query's own
            // operations. These include calls with no authorization or service context, or calls
            // made from inside another operation. The operation name is wrapped in commas before
            // the substring test, so only whole names match. For example, GetMidNotaNfcLog becomes
            // ",GetMidNotaNfcLog," and is found, so the check is skipped. GetMidNotaNfc becomes
            // ",GetMidNotaNfc," and is not found, so the check runs.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || ((",GetMidNotaNfcLog,GetJsonMidNotaNfcLog,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))
                {
                    AuthorizationResult securityValidationResult = new MidNotaNfcLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query before any data source is built, and its
                        // error message is surfaced as a DomainException.
                        throw new DomainException(securityValidationResult.ErrorMessage);
                    }
                    // Marking the instance secure lets later queries on this same service instance
                    // skip the check. The flag is also copied into the child service below.
                    this.IsSecure = true;
                }
            }
            // The child service shares this service's EDM context and headers. Its IsSecure flag
            // is initialised from ours, so it sees the authorization state just established.
            Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLogDSDomainService secureMidNotaNfcLog_BO1Service = new Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLogDSDomainService(this.GetEDM(), this.Headers)
            {
                IsSecure = this.IsSecure
            }

            ;
            // Rows are sorted by DataRetornoMov ascending before projection. The Select keeps that
            // order in the returned query.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog> returnMidNotaNfcLog = secureMidNotaNfcLog_BO1Service.GetMidNotaNfcLogNoAssociations().OrderBy(MidNotaNfcLog_Rep1 => MidNotaNfcLog_Rep1.DataRetornoMov);
            // Most properties map by name. CodStatus and DescrStatus are renamed to CodStatusLog
            // and DescrStatusLog in this service's shape.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog> loadInto1 = returnMidNotaNfcLog.Select(MidNotaNfcLog_Rep1 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcLog
            {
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

            );
            // The returned value is still a composable query, so callers can add filters or paging
            // that are applied to the same expression.
            return loadInto1;
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> GetJsonMidNotaNfcEvento()
        {
            // Delegates to GetMidNotaNfcEvento, so the authorization and mapping logic live in one
            // place.
            return GetMidNotaNfcEvento();
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> GetMidNotaNfcEvento()
        {
            if (!this.IsSecure)
            {
                // Same guard as the log query, but matched against the event operation names and
                // checked with the event authorization attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || ((",GetMidNotaNfcEvento,GetJsonMidNotaNfcEvento,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))
                {
                    AuthorizationResult securityValidationResult = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEventoDSDomainService secureMidNotaNfcEvento_BO1Service = new Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEventoDSDomainService(this.GetEDM(), this.Headers)
            {
                IsSecure = this.IsSecure
            }

            ;
            // Unlike the log and batch queries, no ordering is applied here. The order comes from
            // whatever the sibling service returns.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento> returnMidNotaNfcEvento = secureMidNotaNfcEvento_BO1Service.GetMidNotaNfcEventoNoAssociations();
            // Only six event fields are projected, including the protocol and the distribution
            // XML.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento> loadInto1 = returnMidNotaNfcEvento.Select(MidNotaNfcEvento_Rep2 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcEvento
            {
                DescrServicoTipo = MidNotaNfcEvento_Rep2.DescrServicoTipo,
                IdNota = MidNotaNfcEvento_Rep2.IdNota,
                IdServicoDetalhe = MidNotaNfcEvento_Rep2.IdServicoDetalhe,
                LxGrupoServico = MidNotaNfcEvento_Rep2.LxGrupoServico,
                ProtocoloEvento = MidNotaNfcEvento_Rep2.ProtocoloEvento,
                XmlEventoDistribuicao = MidNotaNfcEvento_Rep2.XmlEventoDistribuicao
            }

            );
            return loadInto1;
        }

        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> GetJsonMidNotaLote()
        {
            // Delegates to GetMidNotaLote, sharing its authorization and descending sort.
            return GetMidNotaLote();
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> GetMidNotaLote()
        {
            if (!this.IsSecure)
            {
                // Same guard pattern, matched against the batch operation names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || ((",GetMidNotaLote,GetJsonMidNotaLote,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))
                {
                    AuthorizationResult securityValidationResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityValidationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(securityValidationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService secureMidNotaLote_BO1Service = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteDSDomainService(this.GetEDM(), this.Headers)
            {
                IsSecure = this.IsSecure
            }

            ;
            // Batches are ordered by IdNotaLote descending, so the highest identifier comes first.
            IQueryable<Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote> returnMidNotaLote = secureMidNotaLote_BO1Service.GetMidNotaLoteNoAssociations().OrderByDescending(MidNotaLote_Rep2 => MidNotaLote_Rep2.IdNotaLote);
            // The projection copies the batch fields unchanged, including LxStatusLote and
            // NrRecibo.
            IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote> loadInto1 = returnMidNotaLote.Select(MidNotaLote_Rep2 => new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaLote
            {
                DataLote = MidNotaLote_Rep2.DataLote,
                DescrServicoTipo = MidNotaLote_Rep2.DescrServicoTipo,
                IdNota = MidNotaLote_Rep2.IdNota,
                IdNotaLote = MidNotaLote_Rep2.IdNotaLote,
                IdServicoDetalhe = MidNotaLote_Rep2.IdServicoDetalhe,
                LxGrupoServico = MidNotaLote_Rep2.LxGrupoServico,
                LxStatusLote = MidNotaLote_Rep2.LxStatusLote,
                NrRecibo = MidNotaLote_Rep2.NrRecibo
            }

            );
            return loadInto1;
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfcAuxQueryCustomAuthorizationAuto]
        [MidNotaNfcAuxQueryCustomAuthorization]
        public IEnumerable<MidNotaNfcAux> GetJsonMidNotaNfcAuxNoAssociations()
        {
            // The result is typed as IEnumerable rather than IQueryable. Any LINQ operators a
            // caller adds to this result therefore run in memory, not in the database query.
            return GetMidNotaNfcAuxNoAssociations();
        }

        #endregion
    }
}
