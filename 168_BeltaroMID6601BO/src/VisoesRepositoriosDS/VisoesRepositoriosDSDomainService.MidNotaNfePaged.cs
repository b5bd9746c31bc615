/*
 * Serves paged, filtered queries over note records and their events from the MID6601 context, each
 * as a deferred query that maps database rows to domain types. Each paged query first runs its
 * auto authorization attribute in code unless the instance-wide IsSecure flag is already set or
 * the current service operation is one of that query's own pair of operation names. A successful
 * check sets IsSecure, so later calls on the same service instance skip it. A serialized search
 * list is then turned into an Entity SQL filter with parameters, ordered by key, and cut with Skip
 * and Take. The Json methods delegate to their paged counterparts with the same arguments.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    // Implements application logic using the MID6601 context.
    public partial class VisoesRepositoriosDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// In RIA Services, HasSideEffects set to true makes clients send this query by POST, while
        /// the Json variants allow GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorization]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetPagedMidNotaNfe(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Wrapping the operation name in commas stops partial matches:
                // "GetPagedMidNotaNfe" becomes ",GetPagedMidNotaNfe," and matches, but a name such
                // as "PagedMidNotaNfe" does not. The check runs in code when any context is
                // missing or the call comes from another operation.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidNotaNfe,GetJsonPagedMidNotaNfe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var attribute = new MidNotaNfeQueryCustomAuthorizationAutoAttribute();
                    var result = attribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query here, and the message from the
                        // authorization result goes back to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // The flag lives on the service instance, so any later paged query on this
                    // instance skips its own check.
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty search list, so no filter is added.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterKeyCustom = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The last argument is true, and the search fields are mapped against the MidNotaNfe
            // type before the expression is built.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filterKeys = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(MidNotaNfe), true);
            // The expression uses "it" as its alias, which is the default name of an ObjectQuery
            // in Entity SQL. The values are added to parameters, not written into the text.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterKeys, ref filterKeyCustom, parameters, "", "it", 0);
            if (filterKeyCustom.IsNullOrEmpty())
            {
                // With no search terms, "true" keeps the Where clause valid and lets every row
                // through.
                filterKeyCustom = "true";
            }
            // LINQ to Entities needs an OrderBy before Skip, and ordering by ID_NOTA keeps pages
            // stable. For example, skip 20 and take 10 return the 21st to 30th rows by note id.
            // Nothing runs until the caller enumerates the result.
            var result0 = this.ObjectContext.MID_NOTA_NFE.Where(filterKeyCustom, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_NOTA)
                .Select(entity0 => new MidNotaNfe
                {
                    ArquivoRecebido = entity0.ARQUIVO_RECEBIDO,
                    ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
                    ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
                    CodStatus = entity0.COD_STATUS,
                    DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO,
                    DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                    DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA,
                    DataHoraDenegada = entity0.DATA_HORA_DENEGADA,
                    DataHoraInutilizacao = entity0.DATA_HORA_INUTILIZACAO,
                    DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
                    DataHoraRetorno = entity0.DATA_HORA_RETORNO,
                    DescrStatus = entity0.DESCR_STATUS,
                    IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
                    IdGpeconFk = entity0.ID_GPECON_FK,
                    IdNota = entity0.ID_NOTA,
                    IndicaCancelada = entity0.INDICA_CANCELADA,
                    IndicaMigracao = entity0.INDICA_MIGRACAO,
                    JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                    LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
                    LxStatusNota = entity0.LX_STATUS_NOTA,
                    LxTipoAutorizacao = entity0.LX_TIPO_AUTORIZACAO,
                    NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
                    NfEmissao = entity0.NF_EMISSAO,
                    NfNumero = entity0.NF_NUMERO,
                    NfNumeroFinal = entity0.NF_NUMERO_FINAL,
                    NfSerie = entity0.NF_SERIE,
                    ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO,
                    ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO,
                    ProtocoloContingencia = entity0.PROTOCOLO_CONTINGENCIA,
                    ProtocoloDenegada = entity0.PROTOCOLO_DENEGADA,
                    ProtocoloInutilizacao = entity0.PROTOCOLO_INUTILIZACAO,
                    XmlDistribuicao = entity0.XML_DISTRIBUICAO,
                    XmlRecebido = entity0.XML_RECEBIDO,
                })
                .Skip(skip)
                .Take(take);
            return result0;
        }


        [Query(HasSideEffects = false)]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeEvento> GetJsonPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take)
        {
            // The arguments pass through unchanged, so the filter and paging behave exactly as in
            // GetPagedMidNotaNfeEvento.
            return this.GetPagedMidNotaNfeEvento(serializedEntitySearch, skip, take);
        }
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization]
        public IQueryable<MidNotaNfeEvento> GetPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The same comma-delimited check is used, here with the event operation names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidNotaNfeEvento,GetJsonPagedMidNotaNfeEvento,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var attribute = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute();
                    var result = attribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterKeyCustom = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // Search fields are mapped against MidNotaNfeEvento, so filter names follow that type.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filterKeys = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(MidNotaNfeEvento), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterKeys, ref filterKeyCustom, parameters, "", "it", 0);
            if (filterKeyCustom.IsNullOrEmpty())
            {
                // As above, "true" stands in when no filter expression was built.
                filterKeyCustom = "true";
            }
            // One note can have several events, so ThenBy on ID_SERVICO_DETALHE gives a total
            // order. Without it, rows that share a note id could move between pages.
            var result0 = this.ObjectContext.MID_NOTA_NFE_EVENTO.Where(filterKeyCustom, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_NOTA)
                .ThenBy(entity0 => entity0.ID_SERVICO_DETALHE)
                .Select(entity0 => new MidNotaNfeEvento
                {
                    IdNota = entity0.ID_NOTA,
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
                    ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
                    XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO,
                })
                .Skip(skip)
                .Take(take);
            return result0;
        }
        [Query(HasSideEffects = false)]
        [MidNotaNfeLogQueryCustomAuthorization]
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeLog> GetJsonPagedMidNotaNfeLog(string serializedEntitySearch, int skip, int take)
        {
            // The arguments go to GetPagedMidNotaNfeLog unchanged, and the attributes on this
            // method govern the Json call.
            return this.GetPagedMidNotaNfeLog(serializedEntitySearch, skip, take);
        }
    }
}
