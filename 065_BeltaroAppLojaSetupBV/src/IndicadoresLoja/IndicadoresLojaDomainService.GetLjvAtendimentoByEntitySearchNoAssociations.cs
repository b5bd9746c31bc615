/*
 * Builds a query over the LJV_ATENDIMENTO set from a serialized list of search criteria plus an
 * optional second filter expression, and returns it as LjvAtendimento objects. The criteria are
 * deserialized, adjusted against GetExcludedFilters(), remapped for the LjvAtendimento type, and
 * turned into a text filter with a shared parameter list. The second expression is converted
 * through GetEDM() and appended with " And ". The combined text drives a dynamic Where, then two
 * projections copy the columns and add readable names for the status and type codes.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewIndicadoresLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// The result is an IQueryable, so nothing is run here. The filter and projections run only
		/// when the caller enumerates the query, and the caller can still add more operators first.
		/// </summary>
		[Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            
            // An empty input gives an empty criteria list, so the later steps still run and simply
            // produce no filter text from this source.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled through the ref argument below. If it is still empty at
            // the end, it falls back to "true".
            string entityFilter = string.Empty;
            // A single parameter list is shared by both filter builders, so every parameter they
            // add reaches the Where call together as one array.
            List<ObjectParameter> listObjParams = new List<ObjectParameter>();
            // Runs before the field remapping, so exclusions are applied to the criteria as the
            // caller sent them.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            // The returned list replaces the original one, and only this returned list is used to
            // build the filter.
            entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAtendimento), true);
            
            // Writes the filter text into entityFilter by reference and adds any values it needs
            // to listObjParams.
            DbContextExtensions.GetEntityQueryExpression(entitySearches, ref entityFilter, listObjParams, "");
			
			// The second expression is optional. With the default "" this whole block is skipped.
			if (!jEntitySearch.IsNullOrEmpty()){
				// Receives the same parameter list, so parameters added here come after those from
				// the criteria filter.
				string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listObjParams);
				// " And " is added only when text already exists. For example, "a" plus "b" gives
				// "a And b", while an empty first part plus "b" gives just "b".
				if (!jFilter.IsNullOrEmpty())
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}
            // With no criteria at all, the constant "true" keeps Where valid and matches every
            // row.
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            
            // The first projection computes the two name columns inside the query. Status or type
            // values that match no listed enum case get "". For example, a type equal to
            // FISCAL_VENDA becomes "Venda". The second projection copies each column, including
            // both names, into the matching LjvAtendimento property.
            var entities = this.DbContext.LJV_ATENDIMENTO.Where(entityFilter, listObjParams.ToArray()).
                Select(entity => new
				{
					entity.ATENDIMENTO_CANCELADO,
					entity.ATENDIMENTO_CANCELADO_ECF,
					entity.CPF_CNPJ,
					entity.DATA_ATENDIMENTO,
					entity.DATA_HORA_ALTERACAO,
					entity.DATA_HORA_CANCELAMENTO,
					entity.HORA_FIM,
					entity.HORA_INICIO,
					entity.ID_ATENDIMENTO,
					entity.ID_CAIXA_CTRL,
					entity.ID_CRM_PFJ,
					entity.ID_ECF_OPERACAO,
					entity.ID_FILIAL_PFJ,
					entity.ID_GPECON,
					entity.ID_LOJA,
					entity.ID_MOTIVO_CANCELAMENTO,
					entity.ID_MOTIVO_DEVOLUCAO,
					entity.ID_OPERACAO_VENDA,
					entity.ID_TAB_PRECO,
					entity.LX_HASH,
					entity.LX_STATUS_ATENDIMENTO,
					LxStatusAtendimentoName = entity.LX_STATUS_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.ATENDIMENTO_CONCLUIDO ? "Atendimento Concluido" : (entity.LX_STATUS_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.ATENDIMENTO_EM_ANDAMENTO ? "Atendimento em Andamento" : (entity.LX_STATUS_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.ATENDIMENTO_SUSPENSO ? "Atendimento Suspenso" : (entity.LX_STATUS_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.INDEFINIDO ? "Indefinido" : ""))),
					entity.LX_STATUS_REGISTRO,
					entity.LX_TIPO_ATENDIMENTO,
					LxTipoAtendimentoName = entity.LX_TIPO_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.FISCAL_DEVOLUCAO ? "Devolucao" : (entity.LX_TIPO_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.INDEFINIDO ? "Indefinido" : (entity.LX_TIPO_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.FISCAL_VENDA ? "Venda" : (entity.LX_TIPO_ATENDIMENTO == (Byte)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.FISCAL_VENDA_NOTA_AVULSA ? "Venda Nota Manual" : ""))),
					entity.LX_TIPO_FISCAL,
					entity.NOME_CLIENTE_VAREJO,
					entity.NUMERO_ATENDIMENTO,
					entity.QTDE_MERCADORIA_SERVICO,
					entity.TEMPO_TOTAL,
					entity.VALOR_ACRESCIMO_SUBTOTAL,
					entity.VALOR_CUPOM_FISCAL,
					entity.VALOR_DESCONTO_ITENS,
					entity.VALOR_DESCONTO_SUBTOTAL,
					entity.VALOR_IMPOSTO_AGREGADO,
					entity.VALOR_ITENS_PEDIDO,
					entity.VALOR_ITENS_RECEBIMENTO,
					entity.VALOR_ITENS_VALE_PRESENTE,
					entity.VALOR_MERCADORIA_SERVICO,
					entity.VALOR_TOTAL,
				}).
                Select(entity => new LjvAtendimento
				{
					AtendimentoCancelado = entity.ATENDIMENTO_CANCELADO,
					AtendimentoCanceladoEcf = entity.ATENDIMENTO_CANCELADO_ECF,
					CpfCnpj = entity.CPF_CNPJ,
					DataAtendimento = entity.DATA_ATENDIMENTO,
					DataHoraAlteracao = entity.DATA_HORA_ALTERACAO,
					DataHoraCancelamento = entity.DATA_HORA_CANCELAMENTO,
					HoraFim = entity.HORA_FIM,
					HoraInicio = entity.HORA_INICIO,
					IdAtendimento = entity.ID_ATENDIMENTO,
					IdCaixaCtrl = entity.ID_CAIXA_CTRL,
					IdCrmPfj = entity.ID_CRM_PFJ,
					IdEcfOperacao = entity.ID_ECF_OPERACAO,
					IdFilialPfj = entity.ID_FILIAL_PFJ,
					IdGpecon = entity.ID_GPECON,
					IdLoja = entity.ID_LOJA,
					IdMotivoCancelamento = entity.ID_MOTIVO_CANCELAMENTO,
					IdMotivoDevolucao = entity.ID_MOTIVO_DEVOLUCAO,
					IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
					IdTabPreco = entity.ID_TAB_PRECO,
					LxHash = entity.LX_HASH,
					LxStatusAtendimento = entity.LX_STATUS_ATENDIMENTO,
					LxStatusAtendimentoName = entity.LxStatusAtendimentoName,
					LxStatusRegistro = entity.LX_STATUS_REGISTRO,
					LxTipoAtendimento = entity.LX_TIPO_ATENDIMENTO,
					LxTipoAtendimentoName = entity.LxTipoAtendimentoName,
					LxTipoFiscal = entity.LX_TIPO_FISCAL,
					NomeClienteVarejo = entity.NOME_CLIENTE_VAREJO,
					NumeroAtendimento = entity.NUMERO_ATENDIMENTO,
					QtdeMercadoriaServico = entity.QTDE_MERCADORIA_SERVICO,
					TempoTotal = entity.TEMPO_TOTAL,
					ValorAcrescimoSubtotal = entity.VALOR_ACRESCIMO_SUBTOTAL,
					ValorCupomFiscal = entity.VALOR_CUPOM_FISCAL,
					ValorDescontoItens = entity.VALOR_DESCONTO_ITENS,
					ValorDescontoSubtotal = entity.VALOR_DESCONTO_SUBTOTAL,
					ValorImpostoAgregado = entity.VALOR_IMPOSTO_AGREGADO,
					ValorItensPedido = entity.VALOR_ITENS_PEDIDO,
					ValorItensRecebimento = entity.VALOR_ITENS_RECEBIMENTO,
					ValorItensValePresente = entity.VALOR_ITENS_VALE_PRESENTE,
					ValorMercadoriaServico = entity.VALOR_MERCADORIA_SERVICO,
					ValorTotal = entity.VALOR_TOTAL,
				});
				
            // Returns the composed query without running it.
            return entities;
        }
    }
}
