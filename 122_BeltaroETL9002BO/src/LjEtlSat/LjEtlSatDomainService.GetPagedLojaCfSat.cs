/*
 * Builds a paged, filtered query over the LOJA_CF_SAT table, projected into LojaCfSat objects. A
 * request first passes an authorization gate. Its serialized search criteria then become an Entity
 * SQL predicate with parameters. The rows are ordered, projected, narrowed by the business filter
 * and paged, and the OnSearching hook runs last. The IsSecure flag is shared instance state: once
 * set, later calls on the same service instance skip the gate.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat
{
	// =======================================================================================
	#region Dependências

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
   
	using System.Data.Objects;
	using System.Data.Objects.SqlClient;
  
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Data;
	using Beltaro.Tools;
  
	using Data = Beltaro.POS9502.EDM;
	using Data2 = Beltaro.POS9531.EDM;
	using Data3 = Beltaro.POS9508.EDM;
	using Data4 = Beltaro.POS9503.EDM;
	using Data5 = Beltaro.POS9522.EDM;
	using Process = SolsaDex.EDM;
	#endregion

	// =======================================================================================
	public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Data.POS9502>, IDataServiceContext
	{
    
		#region Métodos de consultamento

		// ---------------------------------------------------------------------------------
		[LojaCfSatQueryCustomAuthorization()]
		[LojaCfSatQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaCfSat> GetPagedLojaCfSat(string serializedEntitySearch, int skip, int take)
		{
			// The authorization attribute runs only if the instance is not yet marked secure and
			// the current operation cannot be confirmed as one of the two listed names. Wrapping
			// both sides in commas forces a whole-name match: an operation named
			// "GetPagedLojaCfSat" becomes ",GetPagedLojaCfSat,", which is found and skips the
			// check. A name that is only part of a listed one, such as "PagedLojaCfSat", is not
			// found.
			if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!("," + "GetPagedLojaCfSat,GetJsonPagedLojaCfSat" + ",").Contains("," + ServiceContext.Operation.Name + ",")))) {
				System.ComponentModel.DataAnnotations.AuthorizationResult __authorizationResult = new LojaCfSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
					// A denied result stops the query with the attribute's error message before
					// any data is touched.
					throw new DomainException(__authorizationResult.ErrorMessage);
				} else {
					// Marking the instance secure lets later calls on it bypass this check
					// entirely.
					IsSecure = true;
				}
			}

			// A null or empty string means no criteria, so every row qualifies.
			List<EntitySearch> entitySearch = (string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

			string tempQueryExpressionLojaCfSat = string.Empty;

			List<ObjectParameter> tempObjectParameterLojaCfSat = new List<ObjectParameter>();

			// The search list is converted against the LojaCfSat type before it is turned into an
			// expression.
			List<EntitySearch> tempEntitySearchLojaCfSat = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCfSat), true);

			// The predicate text is written into the ref string, and its parameter values are
			// added to the list, using "it" as the row alias expected by string-based
			// ObjectQuery.Where.
			ObjectContextExtensions.GetEntityQueryExpression(tempEntitySearchLojaCfSat, ref tempQueryExpressionLojaCfSat, tempObjectParameterLojaCfSat, "", "it", 0);

			if (string.IsNullOrEmpty(tempQueryExpressionLojaCfSat)) {
				// With no criteria the predicate would be empty, which Where rejects, so the
				// literal true matches every row.
				tempQueryExpressionLojaCfSat = "true";
			}

			// A deterministic order is required before Skip in LINQ to Entities. Branch code
			// followed by row ID gives pages that do not shift between requests.
			var tempQueryLojaCfSat = this.ObjectContext.LOJA_CF_SAT.Where(tempQueryExpressionLojaCfSat, tempObjectParameterLojaCfSat.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_LOJA_CF_SAT);
			// FiltroRep identifies the source row. For ID 42 and branch "01" it reads
			// "ID_LOJA_CF_SAT=42{#}CODIGO_FILIAL=01". Trim removes the padding that StringConvert
			// adds to the number.
			IQueryable<LojaCfSat> queryLojaCfSat = tempQueryLojaCfSat.Select(entity0 => new LojaCfSat
			{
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
				FiltroRep = "ID_LOJA_CF_SAT=" + SqlFunctions.StringConvert((decimal)entity0.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, 
				TabelaRep = "LOJA_CF_SAT"
			});

			// Business Filter
			SetLojaCfSatBusinessFilter(ref queryLojaCfSat, entitySearch);

			// Paging is applied after the business filter, so skip and take count only rows that
			// passed it.
			queryLojaCfSat = queryLojaCfSat.Skip(skip).Take(take);

			// The OnSearching hook runs after paging is already composed into the query, so any
			// filter it adds applies within the page rather than before it.
			LojaCfSat.OnSearching(ref queryLojaCfSat, true, entitySearch);

			// The query is still deferred and runs against the database only when the caller
			// enumerates it.
			return queryLojaCfSat;
		}
		#endregion
	}
}
