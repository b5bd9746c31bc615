namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    using Beltaro.Data;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using BelneVo.Library;
    using Newtonsoft.Json;

    // Implements application logic using the MID6601 context.
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Queries invoices and maps each one into the lighter MidNotaNfeAux record.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidNotaNfeAuxQueryCustomAuthorizationAttribute()]
        [MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfeAux> GetMidNotaNfeAuxNoAssociations()
        {
            // Authorize service call if HttpRequest is non-null
            if (!IsSecure)
            {
                // The operation name is wrapped in commas and searched in a comma-delimited list,
                // so only an exact name matches; a name that is merely a prefix or part of a
                // listed name, such as "GetMidNotaNfeAux", fails the check. Only the direct query
                // and its Json wrapper skip the check here, being covered by their attributes; any
                // other operation reaching this method, or a call with no context, runs it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
                    !(",GetMidNotaNfeAuxNoAssociations,GetJsonMidNotaNfeAuxNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Authorizes service call
                    AuthorizationResult authResult = (new MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute()).Authorize(this);

                    // Any result other than Allowed throws, carrying the attribute's error message
                    // back to the caller.
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // Marking the service secure stops the authorization from running again when
                    // this instance is reentered, and the flag is passed to the inner service
                    // created below.
                    IsSecure = true;
                }
            }
    
            // The inner service shares this service's EDM and headers and inherits IsSecure, so a
            // call already authorized here is treated as authorized there as well.
            MidNotaNfeDSDomainService domain = new MidNotaNfeDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            IQueryable<MidNotaNfe> results = domain.GetMidNotaNfeNoAssociations();
            // The projection stays an IQueryable, so the mapping runs as part of the store query
            // when the client enumerates it, not here.
            return results.Select(MidNotaNfe_Rep1 => new MidNotaNfeAux {
                ArquivoRecebido = MidNotaNfe_Rep1.ArquivoRecebido,
                ChaveAcessoMid = MidNotaNfe_Rep1.ChaveAcessoMid,
                ChaveAcessoRecebida = MidNotaNfe_Rep1.ChaveAcessoRecebida,
                CnpjCpf = MidNotaNfe_Rep1.CnpjCpf,
                CodigoPfj = MidNotaNfe_Rep1.CodigoPfj,
                CodStatus = MidNotaNfe_Rep1.CodStatus,
                ConsultaExterna = MidNotaNfe_Rep1.ConsultaExterna,
                DataHoraAutorizacao = MidNotaNfe_Rep1.DataHoraAutorizacao,
                DataHoraCancelamento = MidNotaNfe_Rep1.DataHoraCancelamento,
                DataHoraContingencia = MidNotaNfe_Rep1.DataHoraContingencia,
                DataHoraDenegada = MidNotaNfe_Rep1.DataHoraDenegada,
                DataHoraInutilizacao = MidNotaNfe_Rep1.DataHoraInutilizacao,
                DataHoraRecepcao = MidNotaNfe_Rep1.DataHoraRecepcao,
                DataHoraRetorno = MidNotaNfe_Rep1.DataHoraRetorno,
                DescGrupoEconomico = MidNotaNfe_Rep1.DescGrupoEconomico,
                DescrStatus = MidNotaNfe_Rep1.DescrStatus,
                IdCadastro = MidNotaNfe_Rep1.IdCadastro,
                IdGpecon = MidNotaNfe_Rep1.IdGpecon,
                IdNota = MidNotaNfe_Rep1.IdNota,
                IndicaCancelada = MidNotaNfe_Rep1.IndicaCancelada,
                JustificativaContingencia = MidNotaNfe_Rep1.JustificativaContingencia,
                JustificativaInutilizacao = "",
                LxStatusNota = MidNotaNfe_Rep1.LxStatusNota,
                LxTipoAutorizacao = MidNotaNfe_Rep1.LxTipoAutorizacao,
                NfEmailTerceiro = MidNotaNfe_Rep1.NfEmailTerceiro,
                NfEmissao = MidNotaNfe_Rep1.NfEmissao,
                NfNumero = MidNotaNfe_Rep1.NfNumero,
                NfNumeroFinal = MidNotaNfe_Rep1.NfNumeroFinal,
                NfSerie = MidNotaNfe_Rep1.NfSerie,
                NomeFantasiaApelido = MidNotaNfe_Rep1.NomeFantasiaApelido,
                ProtocoloAutorizacao = MidNotaNfe_Rep1.ProtocoloAutorizacao,
                ProtocoloCancelamento = MidNotaNfe_Rep1.ProtocoloCancelamento,
                ProtocoloDenegada = MidNotaNfe_Rep1.ProtocoloDenegada,
                ProtocoloInutilizacao = MidNotaNfe_Rep1.ProtocoloInutilizacao,
                XmlDistribuicao = MidNotaNfe_Rep1.XmlDistribuicao,
                XmlRecebido = MidNotaNfe_Rep1.XmlRecebido,
                LxStatusNotaInutilizacao = MidNotaNfe_Rep1.LxStatusNota,
            });
        }
    
        [Query(HasSideEffects=false)]
        [MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute()]
        [MidNotaNfeEventoQueryCustomAuthorizationAttribute()]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoNoAssociations()
        {
            // Delegates to the direct query; the attributes on this wrapper authorize the call, and
            // the name check there recognises the Json operation name.
            return this.GetMidNotaNfeEventoNoAssociations();
        }

        /// <summary>
        /// Queries invoice events and maps them into the lighter local event record.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidNotaNfeEventoQueryCustomAuthorizationAttribute()]
        [MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoNoAssociations()
        {
            // Authorize service call if HttpRequest is non-null
            if (!IsSecure)
            {
                // Uses the same exact-name comma match as the invoice query: calls with no context
                // and operations other than this query and its Json wrapper are checked.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
                    !(",GetMidNotaNfeEventoNoAssociations,GetJsonMidNotaNfeEventoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Authorizes service call
                    AuthorizationResult authResult = (new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute()).Authorize(this);

                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);

                    // Set only after an allowed result, so a denied call leaves the flag false and
                    // throws before any data is read.
                    IsSecure = true;
                }
            }
    
            // The event data comes from a separate domain service with its own entity type of the
            // same name; the full name keeps it distinct from the local result type.
            Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService domain = new Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento> results = domain.GetMidNotaNfeEventoNoAssociations();
            // The stored events are projected into the local result type, copying only these six
            // fields.
            return results.Select(MidNotaNfeEvento_Rep1 => new MidNotaNfeEvento {
                DescrServicoTipo = MidNotaNfeEvento_Rep1.DescrServicoTipo,
                IdNota = MidNotaNfeEvento_Rep1.IdNota,
                IdServicoDetalhe = MidNotaNfeEvento_Rep1.IdServicoDetalhe,
                LxGrupoServico = MidNotaNfeEvento_Rep1.LxGrupoServico,
                ProtocoloEvento = MidNotaNfeEvento_Rep1.ProtocoloEvento,
                XmlEventoDistribuicao = MidNotaNfeEvento_Rep1.XmlEventoDistribuicao,
            });
        }
    
        [Query(HasSideEffects=false)]
        [MidNotaNfeLogQueryCustomAuthorizationAttribute()]
        [MidNotaNfeLogQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogNoAssociations()
        {
            // Returns the log query from this service unchanged, with no extra filtering.
            return this.GetMidNotaNfeLogNoAssociations();
        }            
    }
}
