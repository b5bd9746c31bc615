/*
 * Exposes query operations of the note domain service that return auxiliary note rows and note
 * events, plus JSON-named entry points that delegate to those queries. Each main query first runs
 * an authorization gate driven by the shared IsSecure flag and the name of the running operation.
 * It then builds a second domain service over the same EDM and headers, passes the flag along, and
 * projects that service's association-free rows into a flat entity. The returned IQueryable is
 * deferred, so filtering or paging added by the caller composes onto the projection before it
 * runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.BO;
using Beltaro.Tools;

/// <summary>
/// Enumera as chamadas que gerenciam os status de notas fiscais eletrônicas, controlando a criação e atualização, no intuito de monitorar todo o lote de notas outrora submetido.
/// Este DomainService é criado automaticamente, com base na entidade "MidNotaNfe".
/// </summary>
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Classe que implementa o DomainService "MidNotaNfeDSDomainService".
    /// </summary>
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Método que retorna as entidades do tipo "MidNotaNfeAux".
        /// </summary>
        [MidNotaNfeAuxQueryCustomAuthorization(), MidNotaNfeAuxQueryCustomAuthorizationAuto(), Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeAux> GetMidNotaNfeAux()
        {
            // Once IsSecure is true the whole gate is skipped, so a query called from an operation
            // that already authorized this instance does not authorize again.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the running operation is not one of the two listed names. Commas on both sides
                // make the match exact: the name GetMidNotaNfeAux becomes ",GetMidNotaNfeAux," and
                // matches, while MidNotaNfeAux becomes ",MidNotaNfeAux," and does not. For a
                // matching name the flag stays false, leaving authorization to the attributes
                // declared on the operation.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfeAux,GetJsonMidNotaNfeAux,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Creates the attribute directly and evaluates it against this service,
                    // because the call did not arrive through one of the listed operations.
                    AuthorizationResult validation = new MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validation != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with that result's
                        // message, before any data source is built.
                        throw new DomainException(validation.ErrorMessage);
                    }
                    // Marking the instance secure lets later queries on it skip this check.
                    this.IsSecure = true;
                }
            }

            #region Skeleton

            // The nested service shares this instance's EDM and headers. Copying IsSecure passes
            // on the authorization state reached here.
            MidNotaNfeDSDomainService serviceDocumento = new MidNotaNfeDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // Each MidNotaNfe row is mapped field by field, with two exceptions.
            // JustificativaInutilizacao is always an empty string, and LxStatusNotaInutilizacao
            // repeats LxStatusNota.
            return serviceDocumento.GetMidNotaNfeNoAssociations().Select(MidNotaNfe_Rep1 => new MidNotaNfeAux()
            {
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
                LxStatusNotaInutilizacao = MidNotaNfe_Rep1.LxStatusNota,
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
            });

            #endregion
        }

        /// <summary>
        /// JSON entry point for events. Unlike the main event query, it declares no side effects.
        /// </summary>
        [MidNotaNfeEventoQueryCustomAuthorization()]
        [Query(HasSideEffects = false), MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEvento()
        {
            // This operation's name is in the list checked inside GetMidNotaNfeEvento. When the
            // contexts are present, that manual authorization is therefore skipped for calls made
            // through here.
            return this.GetMidNotaNfeEvento(); 
        } 
         
        /// <summary>
        /// Método que retorna as entidades do tipo "MidNotaNfeEvento".
        /// </summary>
        [MidNotaNfeEventoQueryCustomAuthorization(), MidNotaNfeEventoQueryCustomAuthorizationAuto(), Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEvento()
        {
            if (!IsSecure)
            {
                // Applies the same exact-name test as the auxiliary query, here to the two event
                // operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfeEvento,GetJsonMidNotaNfeEvento,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult validation = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (validation != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validation.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            #region Skeleton

            // Events come from a separate event domain service built over the same EDM and
            // headers, with the IsSecure flag copied.
            MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService serviceDocumento = new MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // Projects six event fields into new MidNotaNfeEvento objects, and the result stays a
            // deferred query.
            return serviceDocumento.GetMidNotaNfeEventoNoAssociations().Select(MidNotaNfeEvento_Rep1 => new MidNotaNfeEvento()
            {
                DescrServicoTipo = MidNotaNfeEvento_Rep1.DescrServicoTipo,
                IdNota = MidNotaNfeEvento_Rep1.IdNota,
                IdServicoDetalhe = MidNotaNfeEvento_Rep1.IdServicoDetalhe,
                LxGrupoServico = MidNotaNfeEvento_Rep1.LxGrupoServico,
                ProtocoloEvento = MidNotaNfeEvento_Rep1.ProtocoloEvento,
                XmlEventoDistribuicao = MidNotaNfeEvento_Rep1.XmlEventoDistribuicao,
            });

            #endregion
        }

        /// <summary>
        /// JSON entry point for logs. It declares no side effects and carries its own log
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false), MidNotaNfeLogQueryCustomAuthorizationAuto(), MidNotaNfeLogQueryCustomAuthorization]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLog()
        {
            // Returns GetMidNotaNfeLog unchanged, so that query supplies the rows and its own
            // checks.
            return this.GetMidNotaNfeLog(); 
        } 
    }
}
