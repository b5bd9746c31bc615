/*
 * Exposes a query that turns a serialized list of search criteria into an Entity SQL filter over
 * the LOJA_CF_SAT set and projects each matching row into a flat LojaCfSat object with no related
 * entities loaded. It first runs an authorization check when the instance is not yet marked secure
 * and the current operation is missing or not one of two listed names. It then deserializes the
 * criteria, builds the where clause and its parameters, and applies the projection. Finally it
 * passes the query by reference to a business filter and an OnSearching hook. The deferred
 * IQueryable runs only when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region GetLojaCfSatByEntitySearchNoAssociations
        /// <summary>
        /// HasSideEffects makes the RIA Services client call this query with POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCfSatQueryCustomAuthorization]
        [LojaCfSatQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSat> GetLojaCfSatByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The name list is wrapped in commas and the operation name is wrapped the same way,
            // so only whole names match: ",GetLojaCfSat," is not a substring of the list, but
            // ",GetLojaCfSatByEntitySearchNoAssociations," is.
            if ((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetLojaCfSatByEntitySearchNoAssociations,GetJsonLojaCfSatByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaCfSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // that result's message.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
                    throw new DomainException(authorizationResult.ErrorMessage);
                
                // Setting IsSecure makes later calls on this service instance skip the check.
                IsSecure = true;
            }
            
            // A null or empty string yields an empty list, which leads to an unfiltered query
            // below.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // MontarPredicatePesquisa
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The replaced list is used only to build the where clause; the unchanged entitySearch
            // goes to the business filter and OnSearching.
            List<Beltaro.Tools.EntitySearch> entitySearchReplacedFieldToFilterDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCfSat), true);
            // Fills whereClause by reference and appends to parameters, using "it", the alias
            // Entity SQL gives the current row in ObjectQuery.Where, with 0 as the starting index.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplacedFieldToFilterDataKey, ref whereClause, parameters, string.Empty, "it", 0);
            if (whereClause.IsNullOrEmpty())
            {
                // Gives Where an always-true predicate, so no criteria returns every row instead
                // of failing on an empty clause.
                whereClause = "true";
            }
            // FimMontarPredicatePesquisa
            
            IQueryable<LojaCfSat> retorno = null;
            // StringConvert pads numbers to a fixed width, hence the Trim. For ID 15 and filial
            // "001", FiltroRep becomes "ID_LOJA_CF_SAT=15{#}CODIGO_FILIAL=001".
            retorno = ObjectContext.LOJA_CF_SAT.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaCfSat
            {
                // MontarLinqSelectProps
                CfNumero = entity0.CF_NUMERO,
                CfNumeroCancelamento = entity0.CF_NUMERO_CANCELAMENTO,
                ChaveCfe = entity0.CHAVE_CFE,
                ChaveCfeCancelamento = entity0.CHAVE_CFE_CANCELAMENTO,
				CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataAutorizacaoCfe = entity0.DATA_AUTORIZACAO_CFE,
                DataCancelamento = entity0.DATA_CANCELAMENTO,
                DataContingencia = entity0.DATA_CONTINGENCIA,
                DataHoraEmissao = entity0.DATA_HORA_EMISSAO,
                DataHoraSaida = entity0.DATA_HORA_SAIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataSaida = entity0.DATA_SAIDA,
                Desconto = entity0.DESCONTO,
                Emissao = entity0.EMISSAO,
                Encargo = entity0.ENCARGO,
                FinEmissaoCfe = entity0.FIN_EMISSAO_CFE,
                GuidVendaSat = entity0.GUID_VENDA_SAT,
                IdEquipamento = entity0.ID_EQUIPAMENTO,
                IdLojaCfSat = entity0.ID_LOJA_CF_SAT,
                IndicaConsumidorFinal = entity0.INDICA_CONSUMIDOR_FINAL,
                IndicaPresencaComprador = entity0.INDICA_PRESENCA_COMPRADOR,
                InformacaoComplementar = entity0.INFORMACAO_COMPLEMENTAR,
                JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                LogStatusCfe = entity0.LOG_STATUS_CFE,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MotivoCancelamentoCfe = entity0.MOTIVO_CANCELAMENTO_CFE,
                NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                NotaCancelada = entity0.NOTA_CANCELADA,
                NotaImpressa = entity0.NOTA_IMPRESSA,
                Obs = entity0.OBS,
                ObsInteresseFisco = entity0.OBS_INTERESSE_FISCO,
                ProtocoloAutorizacaoCfe = entity0.PROTOCOLO_AUTORIZACAO_CFE,
                ProtocoloCancelamentoCfe = entity0.PROTOCOLO_CANCELAMENTO_CFE,
                QtdeTotal = entity0.QTDE_TOTAL,
                SerieNf = entity0.SERIE_NF,
                StatusCfe = entity0.STATUS_CFE,
                Terminal = entity0.TERMINAL,
                TipoEmissaoCfe = entity0.TIPO_EMISSAO_CFE,
                TipoOrigem = entity0.TIPO_ORIGEM,
                UtcDataAutorizacaoCfe = entity0.UTC_DATA_AUTORIZACAO_CFE,
                UtcDataSaida = entity0.UTC_DATA_SAIDA,
                UtcEmissao = entity0.UTC_EMISSAO,
                ValorAproxImpostos = entity0.VALOR_APROX_IMPOSTOS,
                ValorImpostoAgregar = entity0.VALOR_IMPOSTO_AGREGAR,
                ValorTotal = entity0.VALOR_TOTAL,
                ValorTotalItens = entity0.VALOR_TOTAL_ITENS,

                FiltroRep = "ID_LOJA_CF_SAT=" + SqlFunctions.StringConvert((decimal?)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                TabelaRep = "LOJA_CF_SAT"
			});

            // Both calls take the query by reference and may replace it, so later filters are
            // applied on top of the earlier ones.
            SetLojaCfSatBusinessFilter(ref retorno, entitySearch);
            LojaCfSat.OnSearching(ref retorno, true, entitySearch);
            return retorno;
        }

		#endregion
	}
}
