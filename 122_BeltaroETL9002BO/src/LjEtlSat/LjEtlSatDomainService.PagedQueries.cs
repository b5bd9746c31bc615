/*
 * Serves paged, filtered reads of LojaCfSatItem rows for a RIA domain service.
 * GetJsonPagedLojaCfSatItem forwards to GetPagedLojaCfSatItem, which checks authorization once per
 * instance and turns a serialized search list into an Entity SQL filter. It then sorts by the item
 * key columns, maps each row to a LojaCfSatItem and cuts one page with skip and take. The
 * LojaCfSatImposto entry point forwards to its own paged query in the same way.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.Diagnostics.CodeAnalysis;
namespace Beltaro.ETL9002.BO.LjEtlSat {


	/// <summary>
	///	Classe que implementa o domain service LojaCfSatItem
	/// </summary>
	public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext {
		/******************************************************** *
		*****LojaCfSatItem ***************************************
		********************************************************* */

		#region SELECTs LojaCfSatItem
		[LojaCfSatItemQueryCustomAuthorizationAuto()]
		[LojaCfSatItemQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaCfSatItem> GetJsonPagedLojaCfSatItem(String serializedEntitySearch, int skip, int take) {
			// Forwards the arguments unchanged, so the search, authorization and paging rules are
			// those of GetPagedLojaCfSatItem.
			return this.GetPagedLojaCfSatItem(
				serializedEntitySearch, 
				skip, 
				take);
		}

		/// <summary>
		/// Builds one page of items in a fixed key order from the serialized search criteria.
		/// </summary>
		[LojaCfSatItemQueryCustomAuthorizationAuto()]
		[LojaCfSatItemQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaCfSatItem> GetPagedLojaCfSatItem(String serializedEntitySearch, int skip, int take) {
			
			// Once IsSecure is true on this instance, later calls skip the authorization block
			// entirely.
			if (!this.IsSecure) {
				// Authorization runs here only when the call did not come in as one of the two
				// paged operations, or when there is no context to tell. The commas around both
				// the list and the name make the match exact, so a name such as GetPaged will not
				// match.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaCfSatItem,GetJsonPagedLojaCfSatItem,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    // Runs the automatic authorization attribute's check directly, as the
                    // attributes on the method do not apply to this path.
                    var result = new LojaCfSatItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the result's message.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);

                    // Marks this instance as authorized so the check is not repeated.
                    this.IsSecure = true;

                }
			}
			// A null or empty string means no criteria and yields an empty list, which later
			// becomes the match-all filter.
			var listSearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				
			String filter = String.Empty;
			var parameter = new List<System.Data.Objects.ObjectParameter>();
			// Rewrites the search entries against the LojaCfSatItem type before they become a
			// filter.
			listSearch = EntitySearch.ReplaceFieldToFilterDataKey(listSearch, typeof(LojaCfSatItem), true);
			// Fills filter with an Entity SQL predicate over the alias "it" and adds its values to
			// parameter; with no criteria filter stays empty and becomes "true".
			ObjectContextExtensions.GetEntityQueryExpression(listSearch, ref filter, parameter, "", "it", 0);
			if (filter.IsNullOrEmpty())
				filter = "true";

            // The four-column ordering must come before Skip and Take so each page is stable. For
            // example, skip 20 and take 10 return the 21st to 30th rows in that order.
            return
				this.ObjectContext.LOJA_CF_SAT_ITEM.Where(filter, parameter.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_LOJA_CF_SAT).ThenBy(entity0 => entity0.ITEM_IMPRESSAO).ThenBy(entity0 => entity0.SUB_ITEM_TAMANHO).Select(entity0 => new LojaCfSatItem() {
					ClassifFiscal = entity0.CLASSIF_FISCAL, 
					CodigoFci = entity0.CODIGO_FCI, 
					CodigoFilial = entity0.CODIGO_FILIAL, 
					CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO, 
					CodigoItem = entity0.CODIGO_ITEM, 
					ContaContabil = entity0.CONTA_CONTABIL, 
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
					DescontoItem = entity0.DESCONTO_ITEM, 
					DescricaoItem = entity0.DESCRICAO_ITEM, 
					IdCestNcm = entity0.ID_CEST_NCM, 
					IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
					IdLojaCfSat = entity0.ID_LOJA_CF_SAT, 
					IndicadorCfop = entity0.INDICADOR_CFOP, 
					ItemCfe = entity0.ITEM_CFE, 
					ItemImpressao = entity0.ITEM_IMPRESSAO, 
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
					NaoSomaValor = entity0.NAO_SOMA_VALOR, 
					ObsItem = entity0.OBS_ITEM, 
					OrigemItem = entity0.ORIGEM_ITEM, 
					PorcentagemItemRateio = entity0.PORCENTAGEM_ITEM_RATEIO, 
					PrecoUnitario = entity0.PRECO_UNITARIO, 
					QtdeItem = entity0.QTDE_ITEM, 
					Referencia = entity0.REFERENCIA, 
					ReferenciaItem = entity0.REFERENCIA_ITEM, 
					ReferenciaPedido = entity0.REFERENCIA_PEDIDO, 
					SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
					TributIcms = entity0.TRIBUT_ICMS, 
					TributOrigem = entity0.TRIBUT_ORIGEM, 
					Unidade = entity0.UNIDADE, 
					ValorAproxImpostos = entity0.VALOR_APROX_IMPOSTOS, 
					ValorDescontos = entity0.VALOR_DESCONTOS, 
					ValorEncargos = entity0.VALOR_ENCARGOS, 
					ValorItem = entity0.VALOR_ITEM
				}).Skip(skip).Take(take);

		}
		#endregion

		#region Associações LojaCfSatItem

		#endregion
		/******************************************************** *
		*****LojaCfSatImposto ************************************
		********************************************************* */

		#region SELECTs LojaCfSatImposto
		[LojaCfSatImpostoQueryCustomAuthorizationAuto()]
		[LojaCfSatImpostoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaCfSatImposto> GetJsonPagedLojaCfSatImposto(String serializedEntitySearch, int skip, int take) {
			// Forwards the same three arguments unchanged, following the same pattern as the item
			// query.
			return this.GetPagedLojaCfSatImposto(
				serializedEntitySearch, 
				skip, 
				take);
		}

		#endregion

		#region Associações LojaCfSatImposto
		#endregion
}
} // end namespace Beltaro.ETL9002.BO.LjEtlSat
