/*
 * Runs entity-search queries for NF-e notes and their events and logs, taking the search criteria
 * as a serialized string. Each non-Json query first authorizes the caller unless the instance is
 * already marked secure. It then narrows the search string entity by entity with
 * EntitySearch.FilterExpressionFields and hands it to a fresh domain service built from the same
 * EDM and headers. That service's query result is projected into the return type. IsSecure is the
 * shared state: it is set after a successful check and copied into each delegate service. Each
 * Json variant shown simply forwards to its non-Json twin.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
	using System.Data.Entity;
	using Beltaro.Data;
	using System.Data.Common;
	using Beltaro.MID6601.EDM;
	using Beltaro.Tools;
	using Newtonsoft.Json;
	using System.ComponentModel.DataAnnotations;


    // Implements application logic using the MID6601 context.
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {

        
        /// <summary>
        ///  Descrição dos traços do método em formato JSON ou JSONG
        /// </summary>
        /// {"name":"GetMidNotaNfeAuxByEntitySearchNoAssociations", "hasSideEffects":true, "useFilters":false, "useTransaction":false}
        [Query(HasSideEffects = true)]
        [MidNotaNfeAuxQueryCustomAuthorization]
        [MidNotaNfeAuxQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeAux> GetMidNotaNfeAuxByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // When IsSecure is already true, this instance or the one that created it has passed
            // authorization, so the whole check is skipped.
            if (!IsSecure)
            {
                //só chamar a verificação se o objeto não for default
                if (this.AuthorizationContext  == null
                 || this.ServiceContext        == null
                 || this.ServiceContext.Operation == null
                 || ",GetMidNotaNfeAuxByEntitySearchNoAssociations,GetJsonMidNotaNfeAuxByEntitySearchNoAssociations,".Contains( "," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    // The explicit check runs when there is no authorization or service context,
                    // or when the current operation is neither this method nor its Json twin, as
                    // when another method calls this one directly. Wrapping the name in commas
                    // forces a whole-name match: "GetMidNotaNfeAux" becomes ",GetMidNotaNfeAux,"
                    // and is not found in the list.
                    var attrAuth = new MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute();
                    // The auto attribute evaluates against this service instance, so it sees the
                    // same contexts and headers as the incoming call.
                    var result = attrAuth.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query before any search or
                        // database work, carrying the attribute's message to the client.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marking the instance secure lets later queries on it, and the delegate
                    // service created below, skip a second check.
                    this.IsSecure = true;
                }
            }

            // The caller's string is never used directly. Each FilterExpressionFields call takes
            // the previous call's output, so the four filters apply in sequence to one string.
            String SES = serializedEntitySearch;
            // Each entry pairs an exposed name with an entity property, split by '#'. Most pairs
            // are identical, but "LxStatusNotaInutilizacao#LxStatusNota" ties the aux-only field
            // to LxStatusNota, the same mapping the projection below uses.
            SES = EntitySearch.FilterExpressionFields(SES, "MidNotaNfeAux", "MidNotaNfe", 0, new string[] { "ArquivoRecebido#ArquivoRecebido", "ChaveAcessoMid#ChaveAcessoMid", "ChaveAcessoRecebida#ChaveAcessoRecebida", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "CodStatus#CodStatus", "ConsultaExterna#ConsultaExterna", "DataHoraAutorizacao#DataHoraAutorizacao", "DataHoraCancelamento#DataHoraCancelamento", "DataHoraContingencia#DataHoraContingencia", "DataHoraDenegada#DataHoraDenegada", "DataHoraInutilizacao#DataHoraInutilizacao", "DataHoraRecepcao#DataHoraRecepcao", "DataHoraRetorno#DataHoraRetorno", "DescGrupoEconomico#DescGrupoEconomico", "DescrStatus#DescrStatus", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdNota#IdNota", "IndicaCancelada#IndicaCancelada", "JustificativaContingencia#JustificativaContingencia", "LxStatusNota#LxStatusNota", "LxTipoAutorizacao#LxTipoAutorizacao", "NfEmailTerceiro#NfEmailTerceiro", "NfEmissao#NfEmissao", "NfNumero#NfNumero", "NfNumeroFinal#NfNumeroFinal", "NfSerie#NfSerie", "NomeFantasiaApelido#NomeFantasiaApelido", "ProtocoloAutorizacao#ProtocoloAutorizacao", "ProtocoloCancelamento#ProtocoloCancelamento", "ProtocoloDenegada#ProtocoloDenegada", "ProtocoloInutilizacao#ProtocoloInutilizacao", "XmlDistribuicao#XmlDistribuicao", "XmlRecebido#XmlRecebido", "LxStatusNotaInutilizacao#LxStatusNota", "IndicaMigracao#IndicaMigracao", "LxStatusHubfiscal#LxStatusHubfiscal", "ProtocoloContingencia#ProtocoloContingencia", "XmlExportPath#XmlExportPath" });
            SES = EntitySearch.FilterExpressionFields(SES, "MidNotaNfeEvento", "MidNotaNfeEvento", 0, new string[] { "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "ProtocoloEvento#ProtocoloEvento", "XmlEventoDistribuicao#XmlEventoDistribuicao" });
            // Here exposed names and entity properties diverge for log fields, for example
            // CodStatusLog maps to CodStatus and DescrStatusLog to DescrStatus.
            SES = EntitySearch.FilterExpressionFields(SES, "MidNotaNfeLog", "MidNotaNfeLog", 0, new string[] { "CodStatusLog#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvioEmail#DataEnvioEmail", "DataEnvioMov#DataEnvioMov", "DataLote#DataLote", "DataRetornoEmail#DataRetornoEmail", "DataRetornoMov#DataRetornoMov", "DescrServico#DescrServico", "DescrServicoTipo#DescrServicoTipo", "DescrStatusLog#DescrStatus", "DescrStatusNota#DescrStatusNota", "Email#Email", "IdNota#IdNota", "IdNotaCc#IdNotaCc", "IdNotaNfeLog#IdNotaNfeLog", "IdServicoDetalhe#IdServicoDetalhe", "IdServicoTipo#IdServicoTipo", "LxGrupoServico#LxGrupoServico", "NrRecibo#NrRecibo", "Obs#Obs", "QtdeEnvio#QtdeEnvio", "XmlLote#XmlLote", "XmlRetorno#XmlRetorno", "Correcao#Correcao", "VersaoSchema#VersaoSchema" });
            SES = EntitySearch.FilterExpressionFields(SES, "MidNotaLote", "MidNotaLote", 0, new string[] { "DataLote#DataLote", "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdNotaLote#IdNotaLote", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo", "CnpjCpf#CnpjCpf", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdCadastro#IdCadastro", "IdGpecon#IdGpecon", "IdMidPfj#IdMidPfj", "IdNotaCc#IdNotaCc", "IdProduto#IdProduto", "IdServico#IdServico", "IdServicoTipo#IdServicoTipo", "IdToken#IdToken", "NfEmissao#NfEmissao", "NomeFantasiaApelido#NomeFantasiaApelido", "XmlLote#XmlLote" });



            // The delegate shares this service's EDM and headers and inherits IsSecure. After a
            // passed check above, it does not authorize again.
            MidNotaNfeDSDomainService rep1 = new MidNotaNfeDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }; // no overview o rep1 é a entidade principal 
            // The delegate receives the fully filtered string, not the original
            // serializedEntitySearch.
            var query = rep1.GetMidNotaNfeByEntitySearchNoAssociations(SES);

            // The projection stays an IQueryable, so it is composed into the delegate's query
            // instead of running in memory. LxStatusNotaInutilizacao repeats LxStatusNota, and
            // JustificativaInutilizacao is always the empty string rather than read from the note.
            var query1 = from MidNotaNfe_Rep1 in query
                         select new MidNotaNfeAux
                        {
							 // Every other assignment copies the same-named note property one to
							 // one. Adding a field here also needs the matching "Name#Name" pair
							 // in the MidNotaNfeAux filter above to be searchable.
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
                          
                          LxStatusNotaInutilizacao = MidNotaNfe_Rep1.LxStatusNota
                         
                         , JustificativaInutilizacao = ""
                        };

            // Nothing has run against the database yet. The query executes only when the caller or
            // the hosting framework enumerates it.
            return query1;

        }

        /// <summary>
        ///  Descrição dos traços do método em formato JSON ou JSONG
        /// </summary>
        /// {"name":"GetJsonMidNotaNfeEventoByEntitySearchNoAssociations", "hasSideEffects":false, "useFilters":false, "useTransaction":false}
        [Query(HasSideEffects = false)]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // HasSideEffects is false here but true on the target method. When this Json operation
            // is the one invoked, its name is in the target's allowed list, so the target skips
            // its explicit check and this method's own attributes govern access.
            return GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///  Descrição dos traços do método em formato JSON ou JSONG
        /// </summary>
        /// {"name":"GetMidNotaNfeEventoByEntitySearchNoAssociations", "hasSideEffects":true, "useFilters":false, "useTransaction":false}
        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The same gate as the aux query, keyed to the event operation names and the event
            // authorization attribute.
            if (!IsSecure)
            {
                //só chamar a verificação se o objeto não for default
                if (this.AuthorizationContext  == null
                 || this.ServiceContext        == null
                 || this.ServiceContext.Operation == null
                 || ",GetMidNotaNfeEventoByEntitySearchNoAssociations,GetJsonMidNotaNfeEventoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    // Reached when the call did not come in through either event operation or
                    // lacks a context, for example from the aux query's code path.
                    var attrAuth = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute();
                    var result = attrAuth.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied result throws before the event service is created.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after Allowed, so a failed check leaves IsSecure false for later
                    // calls.
                    this.IsSecure = true;
                }
            }

            String SES = serializedEntitySearch;
            // Only the MidNotaNfeEvento filter is applied here, with six fields whose exposed
            // names equal the property names.
            SES = EntitySearch.FilterExpressionFields(SES, "MidNotaNfeEvento", "MidNotaNfeEvento", 0, new string[] { "DescrServicoTipo#DescrServicoTipo", "IdNota#IdNota", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "ProtocoloEvento#ProtocoloEvento", "XmlEventoDistribuicao#XmlEventoDistribuicao" });



            // The work moves to a separate event domain service that shares the EDM and headers.
            // Passing IsSecure keeps that service from repeating the check.
            Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService rep1 = new Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure }; // no overview o rep1 é a entidade principal 

            // This calls the same-named method on the event service, not this class's method, so
            // there is no recursion.
            var query = rep1.GetMidNotaNfeEventoByEntitySearchNoAssociations(SES);

            // Only the six listed properties are filled on each new MidNotaNfeEvento. Any other
            // property keeps its default value in the results.
            var query1 = from MidNotaNfeEvento_Rep1 in query
                         select new MidNotaNfeEvento
                        {
							 DescrServicoTipo = MidNotaNfeEvento_Rep1.DescrServicoTipo,
							 IdNota = MidNotaNfeEvento_Rep1.IdNota,
							 IdServicoDetalhe = MidNotaNfeEvento_Rep1.IdServicoDetalhe,
							 LxGrupoServico = MidNotaNfeEvento_Rep1.LxGrupoServico,
							 ProtocoloEvento = MidNotaNfeEvento_Rep1.ProtocoloEvento,
							 XmlEventoDistribuicao = MidNotaNfeEvento_Rep1.XmlEventoDistribuicao
                        };

            // The query is returned deferred, like the aux query.
            return query1;

        }

        /// <summary>
        ///  Descrição dos traços do método em formato JSON ou JSONG
        /// </summary>
        /// {"name":"GetJsonMidNotaNfeLogByEntitySearchNoAssociations", "hasSideEffects":false, "useFilters":false, "useTransaction":false}
        [Query(HasSideEffects = false)]
        [MidNotaNfeLogQueryCustomAuthorization]
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards the unchanged search string to the non-Json log query. Filtering,
            // authorization and projection all happen there.
            return GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
    } 
}
