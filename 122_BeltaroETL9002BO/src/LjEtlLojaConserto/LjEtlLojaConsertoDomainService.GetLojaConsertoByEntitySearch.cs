/*
 * Builds a query for LOJA_CONSERTO rows from a serialized list of search criteria and shapes each
 * row, with its items and each item's reasons, into LojaConserto objects. The criteria are
 * deserialized, their fields remapped, and turned into an Entity SQL predicate string plus a
 * parameter list for ObjectQuery.Where. The resulting IQueryable is then passed by ref to a
 * business filter and to LojaConserto.OnSearching, either of which may replace it, before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLojaConsertoDomainServiceCustomAuthorization()] 
	public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522.EDM.POS9522>, IDataServiceContext
	{

		/// <summary>
		/// In RIA Services, HasSideEffects makes the client send this query by POST, so a long
		/// serialized criteria string is not limited by URL length.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaConsertoQueryCustomAuthorization()]
		public IQueryable<LojaConserto> GetLojaConsertoByEntitySearch(string serializedEntitySearch) {
		
		// A null or empty string gives an empty list, which leaves the expression empty and falls
		// through to the "true" predicate below.
		List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		
		string expression = string.Empty;
		List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();
		List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaConserto), true);
		// Writes the predicate into expression by ref and appends one ObjectParameter for each
		// value it references; the names in the text must match this list.
		newEntitySearchList.GetEntityQueryExpression(ref expression, objectParameterList, string.Empty);
		// Entity SQL Where needs a predicate, so with no criteria "true" selects every row.
		if (expression.IsNullOrEmpty()) expression = "true";
		System.Data.Objects.ObjectQuery<POS9522.EDM.LOJA_CONSERTO> LOJA_CONSERTOObjectQuery = this.ObjectContext.LOJA_CONSERTO.Where(expression, objectParameterList.ToArray());
		// FiltroRep example: PROTOCOLO 42 and CODIGO_FILIAL 001 give
		// "PROTOCOLO=42{#}CODIGO_FILIAL=001". StringConvert right-pads the number with leading
		// spaces, hence Trim. Items are matched on PROTOCOLO and CODIGO_FILIAL; reasons are also
		// matched on ITEM_CONSERTO.
		IQueryable<LojaConserto> queryIQueryable = LOJA_CONSERTOObjectQuery.Select(entity => new LojaConserto {
			
			ChecksumOrigem = entity.CHECKSUM_ORIGEM, 
			CodigoCliente = entity.CODIGO_CLIENTE, 
			CodigoFilial = entity.CODIGO_FILIAL, 
			DataCancelamento = entity.DATA_CANCELAMENTO, 
			DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, 
			DataProtocolo = entity.DATA_PROTOCOLO, 
			MotivoCancelamento = entity.MOTIVO_CANCELAMENTO, 
			NfNumeroEntrada = entity.NF_NUMERO_ENTRADA, 
			Protocolo = entity.PROTOCOLO, 
			SerieNfEntrada = entity.SERIE_NF_ENTRADA, 
			VendedorFk = entity.VENDEDOR_FK, 
			FiltroRep =  "PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)((decimal)entity.PROTOCOLO)).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL, 
			TabelaRep = "LOJA_CONSERTO", 
			LojaConsertoItemList = this.ObjectContext.LOJA_CONSERTO_ITEM.Where(((entity1) => ((entity1.PROTOCOLO == entity.PROTOCOLO) && (entity1.CODIGO_FILIAL == entity.CODIGO_FILIAL))))
			.Select(((entity1) => new LojaConsertoItem {
					
					ChecksumOrigem = entity1.CHECKSUM_ORIGEM, 
					CodigoFilial = entity1.CODIGO_FILIAL, 
					CorProduto = entity1.COR_PRODUTO, 
					DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
					DataRetornoReal = entity1.DATA_RETORNO_REAL, 
					DescItemConserto = entity1.DESC_ITEM_CONSERTO, 
					ItemConserto = entity1.ITEM_CONSERTO, 
					NfNumeroDevolucao = entity1.NF_NUMERO_DEVOLUCAO, 
					NfNumeroRemessa = entity1.NF_NUMERO_REMESSA, 
					Obs = entity1.OBS, 
					PrecoLiquido = entity1.PRECO_LIQUIDO, 
					PrevisaoRetorno = entity1.PREVISAO_RETORNO, 
					Produto = entity1.PRODUTO, 
					Protocolo = entity1.PROTOCOLO, 
					Qtde = entity1.QTDE, 
					SerieNfDevolucao = entity1.SERIE_NF_DEVOLUCAO, 
					SerieNfRemessa = entity1.SERIE_NF_REMESSA, 
					StatusConserto = entity1.STATUS_CONSERTO, 
					Tamanho = entity1.TAMANHO, 
					LojaConsertoItemMotivoList = this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(((entity2) => ((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL) && (entity2.PROTOCOLO == entity1.PROTOCOLO) && (entity2.ITEM_CONSERTO == entity1.ITEM_CONSERTO))))
					.Select(((entity2) => new LojaConsertoItemMotivo {
							
							ChecksumOrigem = entity2.CHECKSUM_ORIGEM, 
							CodigoFilial = entity2.CODIGO_FILIAL, 
							CodMotivoConserto = entity2.COD_MOTIVO_CONSERTO, 
							DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA, 
							ItemConserto = entity2.ITEM_CONSERTO, 
							Protocolo = entity2.PROTOCOLO
						}))
				}))
		});
				// The business filter runs first, so OnSearching receives the already narrowed
				// query.
				this.SetLojaConsertoBusinessFilter(ref queryIQueryable, newEntitySearchList);
				LojaConserto.OnSearching(ref queryIQueryable, false, newEntitySearchList);
				return queryIQueryable;
				
			}
	}	
}
