/*
 * Exposes search queries over note records, each taking a serialized entity-search string. The
 * GetJson wrappers hand the string unchanged to their matching search method. The Aux and Evento
 * searches share one shape: an authorization check guarded by the instance's IsSecure flag, then
 * several FilterExpressionFields passes over the search string, then a query on a new
 * domain-service instance. That inner query's rows are projected into the returned type. Each
 * result is a deferred LINQ query, so the database work runs only when the caller enumerates it.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    
    public partial class MidNotaNfeDSDomainService
    {
		[MidNotaNfeQueryCustomAuthorization()]
        [Query(HasSideEffects = false/*Must always be false since this is not a real query*/)]
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the base query as is, with no filtering or projection here, so its
            // authorization and filtering rules are the ones that apply.
            return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
		[MidNotaNfeAuxQueryCustomAuthorization()]
        [Query(HasSideEffects = false/*Must always be false since this is not a real query*/)]
        [MidNotaNfeAuxQueryCustomAuthorizationAuto()]
        public IEnumerable<MidNotaNfeAux> GetJsonMidNotaNfeAuxByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable result is returned as IEnumerable, so any further operators the
            // caller adds run in memory rather than being added to the query.
            return this.GetMidNotaNfeAuxByEntitySearch(serializedEntitySearch);
        }
		
		[MidNotaNfeAuxQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidNotaNfeAuxQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeAux> GetMidNotaNfeAuxByEntitySearch(string serializedEntitySearch)
        {
			// IsSecure is per instance: once a check passes, later calls on the same instance skip
			// the whole block.
			if (!IsSecure)
            {
                // Both the list and the probe are wrapped in commas so only a whole operation name
                // matches. For example, "GetMidNotaNfeAuxByEntitySearch" becomes
                // ",GetMidNotaNfeAuxByEntitySearch,", which is found. A name such as
                // "MidNotaNfeAuxByEntitySearch" becomes ",MidNotaNfeAuxByEntitySearch,", which is
                // not found, because the list has "t" before that text rather than a comma. When
                // the current operation is one of the two listed names, this explicit check is
                // skipped and IsSecure stays false.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaNfeAuxByEntitySearch,GetJsonMidNotaNfeAuxByEntitySearch,".Contains(",".ToString() + this.ServiceContext.Operation.Name + ","))) 
                {
                    // Runs the same rule as the method's Auto attribute by creating that attribute
                    // and calling Authorize on this service instance directly.
                    AuthorizationResult authorizationResult = new MidNotaNfeAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query before the search string
                        // is touched.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only after a successful explicit check, so the nested instance created
                    // below inherits it.
                    IsSecure = true;
                }
            }

            // Each FilterExpressionFields call takes the previous call's output, so the four
            // passes are chained in order.
            string entitySearch = serializedEntitySearch;
			// Each call passes two entity names, a zero, and "Name#Name" pairs. Most pairs are
			// identical on both sides, but "LxStatusNotaInutilizacao#LxStatusNota" pairs a
			// projected field with a different source field.
			entitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(entitySearch,"MidNotaNfeAux","MidNotaNfe", 0, "ArquivoRecebido#ArquivoRecebido","ChaveAcessoMid#ChaveAcessoMid","ChaveAcessoRecebida#ChaveAcessoRecebida","CnpjCpf#CnpjCpf","CodigoPfj#CodigoPfj","CodStatus#CodStatus","ConsultaExterna#ConsultaExterna","DataHoraAutorizacao#DataHoraAutorizacao","DataHoraCancelamento#DataHoraCancelamento","DataHoraContingencia#DataHoraContingencia","DataHoraDenegada#DataHoraDenegada","DataHoraInutilizacao#DataHoraInutilizacao","DataHoraRecepcao#DataHoraRecepcao","DataHoraRetorno#DataHoraRetorno","DescGrupoEconomico#DescGrupoEconomico","DescrStatus#DescrStatus","IdCadastro#IdCadastro","IdGpecon#IdGpecon","IdNota#IdNota","IndicaCancelada#IndicaCancelada","JustificativaContingencia#JustificativaContingencia","LxStatusNota#LxStatusNota","LxTipoAutorizacao#LxTipoAutorizacao","NfEmailTerceiro#NfEmailTerceiro","NfEmissao#NfEmissao","NfNumero#NfNumero","NfNumeroFinal#NfNumeroFinal","NfSerie#NfSerie","NomeFantasiaApelido#NomeFantasiaApelido","ProtocoloAutorizacao#ProtocoloAutorizacao","ProtocoloCancelamento#ProtocoloCancelamento","ProtocoloDenegada#ProtocoloDenegada","ProtocoloInutilizacao#ProtocoloInutilizacao","XmlDistribuicao#XmlDistribuicao","XmlRecebido#XmlRecebido","LxStatusNotaInutilizacao#LxStatusNota","IndicaMigracao#IndicaMigracao","LxStatusHubfiscal#LxStatusHubfiscal","ProtocoloContingencia#ProtocoloContingencia","XmlExportPath#XmlExportPath");
			entitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(entitySearch,"MidNotaNfeEvento","MidNotaNfeEvento", 0, "DescrServicoTipo#DescrServicoTipo","IdNota#IdNota","IdServicoDetalhe#IdServicoDetalhe","LxGrupoServico#LxGrupoServico","ProtocoloEvento#ProtocoloEvento","XmlEventoDistribuicao#XmlEventoDistribuicao");
			// In this list, "CodStatusLog#CodStatus" and "DescrStatusLog#DescrStatus" are pairs
			// whose two sides differ.
			entitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(entitySearch,"MidNotaNfeLog","MidNotaNfeLog", 0, "CodStatusLog#CodStatus","CodStatusNota#CodStatusNota","DataEnvioEmail#DataEnvioEmail","DataEnvioMov#DataEnvioMov","DataLote#DataLote","DataRetornoEmail#DataRetornoEmail","DataRetornoMov#DataRetornoMov","DescrServico#DescrServico","DescrServicoTipo#DescrServicoTipo","DescrStatusLog#DescrStatus","DescrStatusNota#DescrStatusNota","Email#Email","IdNota#IdNota","IdNotaCc#IdNotaCc","IdNotaNfeLog#IdNotaNfeLog","IdServicoDetalhe#IdServicoDetalhe","IdServicoTipo#IdServicoTipo","LxGrupoServico#LxGrupoServico","NrRecibo#NrRecibo","Obs#Obs","QtdeEnvio#QtdeEnvio","XmlLote#XmlLote","XmlRetorno#XmlRetorno","Correcao#Correcao","VersaoSchema#VersaoSchema");
			entitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(entitySearch,"MidNotaLote","MidNotaLote", 0, "DataLote#DataLote","DescrServicoTipo#DescrServicoTipo","IdNota#IdNota","IdNotaLote#IdNotaLote","IdServicoDetalhe#IdServicoDetalhe","LxGrupoServico#LxGrupoServico","LxStatusLote#LxStatusLote","NrRecibo#NrRecibo","CnpjCpf#CnpjCpf","DescGrupoEconomico#DescGrupoEconomico","DescrProduto#DescrProduto","DescrServico#DescrServico","IdCadastro#IdCadastro","IdGpecon#IdGpecon","IdMidPfj#IdMidPfj","IdNotaCc#IdNotaCc","IdProduto#IdProduto","IdServico#IdServico","IdServicoTipo#IdServicoTipo","IdToken#IdToken","NfEmissao#NfEmissao","NomeFantasiaApelido#NomeFantasiaApelido","XmlLote#XmlLote");

            // A separate service is built on GetEDM() and the same Headers, and the current
            // IsSecure value is copied onto it.
            MidNotaNfeDSDomainService that = new MidNotaNfeDSDomainService(GetEDM(), Headers){IsSecure = IsSecure};
            
            // Select only composes the projection onto the inner IQueryable, so nothing is fetched
            // here.
            var results = that.GetMidNotaNfeByEntitySearchNoAssociations(entitySearch).Select(
                MidNotaNfe_Rep1 => new MidNotaNfeAux() { 
                    ArquivoRecebido = MidNotaNfe_Rep1.ArquivoRecebido ,
                    ChaveAcessoMid = MidNotaNfe_Rep1.ChaveAcessoMid ,
                    ChaveAcessoRecebida = MidNotaNfe_Rep1.ChaveAcessoRecebida ,
                    CnpjCpf = MidNotaNfe_Rep1.CnpjCpf ,
                    CodigoPfj = MidNotaNfe_Rep1.CodigoPfj ,
                    CodStatus = MidNotaNfe_Rep1.CodStatus ,
                    ConsultaExterna = MidNotaNfe_Rep1.ConsultaExterna ,
                    DataHoraAutorizacao = MidNotaNfe_Rep1.DataHoraAutorizacao ,
                    DataHoraCancelamento = MidNotaNfe_Rep1.DataHoraCancelamento ,
                    DataHoraContingencia = MidNotaNfe_Rep1.DataHoraContingencia ,
                    DataHoraDenegada = MidNotaNfe_Rep1.DataHoraDenegada ,
                    DataHoraInutilizacao = MidNotaNfe_Rep1.DataHoraInutilizacao ,
                    DataHoraRecepcao = MidNotaNfe_Rep1.DataHoraRecepcao ,
                    DataHoraRetorno = MidNotaNfe_Rep1.DataHoraRetorno ,
                    DescGrupoEconomico = MidNotaNfe_Rep1.DescGrupoEconomico ,
                    DescrStatus = MidNotaNfe_Rep1.DescrStatus ,
                    IdCadastro = MidNotaNfe_Rep1.IdCadastro ,
                    IdGpecon = MidNotaNfe_Rep1.IdGpecon ,
                    IdNota = MidNotaNfe_Rep1.IdNota ,
                    IndicaCancelada = MidNotaNfe_Rep1.IndicaCancelada ,
                    JustificativaContingencia = MidNotaNfe_Rep1.JustificativaContingencia ,
                    JustificativaInutilizacao = "" ,
                    LxStatusNota = MidNotaNfe_Rep1.LxStatusNota ,
                    LxTipoAutorizacao = MidNotaNfe_Rep1.LxTipoAutorizacao ,
                    NfEmailTerceiro = MidNotaNfe_Rep1.NfEmailTerceiro ,
                    NfEmissao = MidNotaNfe_Rep1.NfEmissao ,
                    NfNumero = MidNotaNfe_Rep1.NfNumero ,
                    NfNumeroFinal = MidNotaNfe_Rep1.NfNumeroFinal ,
                    NfSerie = MidNotaNfe_Rep1.NfSerie ,
                    NomeFantasiaApelido = MidNotaNfe_Rep1.NomeFantasiaApelido ,
                    ProtocoloAutorizacao = MidNotaNfe_Rep1.ProtocoloAutorizacao ,
                    ProtocoloCancelamento = MidNotaNfe_Rep1.ProtocoloCancelamento ,
                    ProtocoloDenegada = MidNotaNfe_Rep1.ProtocoloDenegada ,
                    ProtocoloInutilizacao = MidNotaNfe_Rep1.ProtocoloInutilizacao ,
                    XmlDistribuicao = MidNotaNfe_Rep1.XmlDistribuicao ,
                    XmlRecebido = MidNotaNfe_Rep1.XmlRecebido ,
                    LxStatusNotaInutilizacao = MidNotaNfe_Rep1.LxStatusNota
                }
            );
            return results;
        }

		[MidNotaNfeEventoQueryCustomAuthorization()]
        [Query(HasSideEffects = false/*Must always be false since this is not a real query*/)]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoByEntitySearch(string serializedEntitySearch)
        {
            // Passes through to the authorized search, including its check and field filtering.
            return this.GetMidNotaNfeEventoByEntitySearch(serializedEntitySearch);
        }
		
		[MidNotaNfeEventoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearch(string serializedEntitySearch)
        {
			// Same guard as the Aux search, but it runs the Evento authorization attribute and
			// lists the two Evento operation names.
			if (!IsSecure)
            {
                // Comma delimiters make this a whole-name match against the two Evento operation
                // names only.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaNfeEventoByEntitySearch,GetJsonMidNotaNfeEventoByEntitySearch,".Contains(",".ToString() + this.ServiceContext.Operation.Name + ","))) 
                {
                    AuthorizationResult authorizationResult = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the call with the attribute's error
                        // message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marks this instance as checked before the flag is copied onto the Evento
                    // service below.
                    IsSecure = true;
                }
            }

            string entitySearch = serializedEntitySearch;
			// Only one FilterExpressionFields pass is made here, over the six Evento field pairs,
			// all identical on both sides.
			entitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(entitySearch,"MidNotaNfeEvento","MidNotaNfeEvento", 0, "DescrServicoTipo#DescrServicoTipo","IdNota#IdNota","IdServicoDetalhe#IdServicoDetalhe","LxGrupoServico#LxGrupoServico","ProtocoloEvento#ProtocoloEvento","XmlEventoDistribuicao#XmlEventoDistribuicao");

            // The query is delegated to the Evento domain service, built on this service's
            // GetEDM() and Headers, with IsSecure copied across.
            Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService that = new Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService(GetEDM(), Headers){IsSecure = IsSecure};
            
            // Each row is rebuilt as a new MidNotaNfeEvento holding only the six listed fields;
            // other properties keep their defaults. The projection stays deferred until the caller
            // enumerates it.
            var results = that.GetMidNotaNfeEventoByEntitySearchNoAssociations(entitySearch).Select(
                MidNotaNfeEvento_Rep1 => new MidNotaNfeEvento() { 
                    DescrServicoTipo = MidNotaNfeEvento_Rep1.DescrServicoTipo ,
                    IdNota = MidNotaNfeEvento_Rep1.IdNota ,
                    IdServicoDetalhe = MidNotaNfeEvento_Rep1.IdServicoDetalhe ,
                    LxGrupoServico = MidNotaNfeEvento_Rep1.LxGrupoServico ,
                    ProtocoloEvento = MidNotaNfeEvento_Rep1.ProtocoloEvento ,
                    XmlEventoDistribuicao = MidNotaNfeEvento_Rep1.XmlEventoDistribuicao
                }
            );
            return results;
        }
		
		[MidNotaNfeLogQueryCustomAuthorization()]
        [Query(HasSideEffects = false/*Must always be false since this is not a real query*/)]
        [MidNotaNfeLogQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogByEntitySearch(string serializedEntitySearch)
        {
            // Delegates with the unchanged search string, so the log query's own checks and
            // filtering decide the result.
            return this.GetMidNotaNfeLogByEntitySearch(serializedEntitySearch);
        }
    }
}
