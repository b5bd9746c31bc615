/*
 * Builds the list of filter keys to be left out by asking this.GetEDM() for the filtering-disabled
 * columns of fourteen tables, one table at a time, and turning each recognised column into two
 * strings that share an entity prefix: "Entity|Property" and "Entity|TABLE.COLUMN". Each table is
 * handled the same way: its array is fetched once, skipped when empty, and then tested against a
 * fixed set of qualified column names using exact, case-sensitive matching. Four Imposto entries
 * are added unconditionally, just before the Imposto table is looked up. No state is kept between
 * calls, and every call rebuilds the list from fresh lookups.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    
    
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a new list on every call. Entries are appended in pairs, in the order the checks
        /// are written, so a column's property-form key always comes right before its column-form
        /// key. If every lookup comes back empty, the result holds only the four fixed Imposto
        /// strings. If every known column is listed, it reaches 470 entries: 233 column checks
        /// times two, plus four. Any name in a lookup that no check tests for, such as a column not
        /// mentioned here, adds nothing.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The list only grows and is never deduplicated or reordered, so a string added twice
            // stays in the result twice.
            List<string> resultado = new List<string>();
	    // The table name passed to GetFilteringDisabledList must agree with the "TABLE." prefix of
	    // every string tested below, because the tests compare whole qualified names. A lookup
	    // entry without the table prefix, such as "ID_LOJA", or one in another case, such as
	    // "ljv_atendimento.id_loja", never matches. The same array variable is reassigned for each
	    // later table.
	    string[] listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            // The Length check needs a non-null array; a null return would throw here instead of
            // being treated as empty. An empty array skips this block's 47 checks. Those checks
            // would all fail anyway, so skipping them changes nothing in the result and only saves
            // the scans.
            if (listResult.Length > 0)
            {
				// Each check scans the whole array through Enumerable.Contains with default string
				// equality, so the work grows with array length times the number of checks. A
				// column that appears twice in the array still adds its pair only once, because
				// each column has exactly one test.
				if (listResult.Contains("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO"))
				{
					// Keys for the head table use the bare prefix "LjvAtendimento". The payment,
					// seller, item, loyalty, promotion, discount, fiscal-document and attribute
					// tables use prefixes with an "EtlNN_" part. The Imposto, item-seller and
					// three Entrega tables use bare names.
					resultado.Add("LjvAtendimento|AtendimentoCancelado");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF"))
				{
					resultado.Add("LjvAtendimento|AtendimentoCanceladoEcf");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR"))
				{
					resultado.Add("LjvAtendimento|CnpjIntermediador");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR");
				}	
				// The property half of a pair does not always follow the column name: ID_LOJA maps
				// to CodigoLoja, not IdLoja. A new or edited check must copy the exact property
				// name rather than derive it from the column.
				if (listResult.Contains("LJV_ATENDIMENTO.ID_LOJA"))
				{
					// Example: if the lookup returns ["LJV_ATENDIMENTO.ID_LOJA"], this block adds
					// "LjvAtendimento|CodigoLoja" and then
					// "LjvAtendimento|LJV_ATENDIMENTO.ID_LOJA", and nothing else.
					resultado.Add("LjvAtendimento|CodigoLoja");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_LOJA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.CPF_CNPJ"))
				{
					resultado.Add("LjvAtendimento|CpfCnpj");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.CPF_CNPJ");
				}	
				// Where no exception applies, the property name is the column split at
				// underscores, with each part capitalised and the rest lowered. For example,
				// DATA_ATENDIMENTO gives DataAtendimento and DATA_HORA_ALTERACAO gives
				// DataHoraAlteracao.
				if (listResult.Contains("LJV_ATENDIMENTO.DATA_ATENDIMENTO"))
				{
					resultado.Add("LjvAtendimento|DataAtendimento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.DATA_HORA_ALTERACAO"))
				{
					resultado.Add("LjvAtendimento|DataHoraAlteracao");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.DATA_HORA_ALTERACAO");
				}	
				// DATA_HORA_CANCELAMENTO is also tested under LJV_ATENDIMENTO_DOC_FISCAL. The two
				// are separate, because each test carries its own table prefix. Listing it for one
				// table adds no key for the other.
				if (listResult.Contains("LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO"))
				{
					resultado.Add("LjvAtendimento|DataHoraCancelamento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.HORA_FIM"))
				{
					resultado.Add("LjvAtendimento|HoraFim");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.HORA_FIM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.HORA_INICIO"))
				{
					resultado.Add("LjvAtendimento|HoraInicio");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.HORA_INICIO");
				}	
				// Because matching is whole-string, ID_ATENDIMENTO and ID_ATENDIMENTO_DEVOLUCAO
				// are independent. A lookup holding only
				// "LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO" adds the IdAtendimentoDevolucao pair
				// but not the IdAtendimento pair.
				if (listResult.Contains("LJV_ATENDIMENTO.ID_ATENDIMENTO"))
				{
					resultado.Add("LjvAtendimento|IdAtendimento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_ATENDIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO"))
				{
					resultado.Add("LjvAtendimento|IdAtendimentoDevolucao");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_CAIXA_CTRL"))
				{
					resultado.Add("LjvAtendimento|IdCaixaCtrl");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_CAIXA_CTRL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA"))
				{
					resultado.Add("LjvAtendimento|IdCanalVendaLoja");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA");
				}	
				// ID_CRM_PFJ is tested again under LJV_ATENDIMENTO_ENTREGA. There it produces
				// "LjvAtendimentoEntrega|IdCrmPfj", so the two property keys differ only in their
				// entity prefix.
				if (listResult.Contains("LJV_ATENDIMENTO.ID_CRM_PFJ"))
				{
					resultado.Add("LjvAtendimento|IdCrmPfj");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_CRM_PFJ");
				}	
				// ID_ECF_OPERACAO also appears in the payment block, where it is keyed
				// "Etl04_LjvAtendimentoPgto|IdEcfOperacao". Each is triggered only by its own
				// table's qualified name.
				if (listResult.Contains("LJV_ATENDIMENTO.ID_ECF_OPERACAO"))
				{
					resultado.Add("LjvAtendimento|IdEcfOperacao");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_ECF_OPERACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE"))
				{
					resultado.Add("LjvAtendimento|IdentificadorMobile");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_FILIAL_PFJ"))
				{
					resultado.Add("LjvAtendimento|IdFilialPfj");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_FILIAL_PFJ");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_GPECON"))
				{
					resultado.Add("LjvAtendimento|IdGpecon");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_GPECON");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP"))
				{
					resultado.Add("LjvAtendimento|IdIntegracaoReshop");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP");
				}	
				// ID_MOTIVO_CANCELAMENTO has a counterpart in the item block with the
				// "Etl01_LjvAtendimentoItem" prefix. Both produce the property name
				// IdMotivoCancelamento, told apart only by the entity prefix.
				if (listResult.Contains("LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO"))
				{
					resultado.Add("LjvAtendimento|IdMotivoCancelamento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO"))
				{
					resultado.Add("LjvAtendimento|IdMotivoDevolucao");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_OPERACAO_VENDA"))
				{
					resultado.Add("LjvAtendimento|IdOperacaoVenda");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_OPERACAO_VENDA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.ID_TAB_PRECO"))
				{
					resultado.Add("LjvAtendimento|IdTabPreco");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.ID_TAB_PRECO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP"))
				{
					resultado.Add("LjvAtendimento|IndicaFalhaOperacaoReshop");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA"))
				{
					resultado.Add("LjvAtendimento|IndicaSomenteTroca");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA");
				}	
				// Column names containing short parts are converted part by part: INDICA_UP_SELL
				// becomes IndicaUpSell, with "UP" reduced to "Up" like any other part.
				if (listResult.Contains("LJV_ATENDIMENTO.INDICA_UP_SELL"))
				{
					resultado.Add("LjvAtendimento|IndicaUpSell");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.INDICA_UP_SELL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM"))
				{
					resultado.Add("LjvAtendimento|LxAtendimentoOrigem");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM"))
				{
					resultado.Add("LjvAtendimento|LxPedidoOrigem");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO"))
				{
					resultado.Add("LjvAtendimento|LxStatusAtendimento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_STATUS_REGISTRO"))
				{
					resultado.Add("LjvAtendimento|LxStatusRegistro");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_STATUS_REGISTRO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO"))
				{
					resultado.Add("LjvAtendimento|LxTipoAtendimento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_TIPO_FISCAL"))
				{
					resultado.Add("LjvAtendimento|LxTipoFiscal");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_TIPO_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.LX_TIPO_OMS"))
				{
					resultado.Add("LjvAtendimento|LxTipoOms");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.LX_TIPO_OMS");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.NUMERO_ATENDIMENTO"))
				{
					resultado.Add("LjvAtendimento|NumeroAtendimento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.NUMERO_ATENDIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO"))
				{
					resultado.Add("LjvAtendimento|QtdeMercadoriaServico");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.TEMPO_TOTAL"))
				{
					resultado.Add("LjvAtendimento|TempoTotal");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.TEMPO_TOTAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL"))
				{
					resultado.Add("LjvAtendimento|ValorAcrescimoSubtotal");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL"))
				{
					resultado.Add("LjvAtendimento|ValorCupomFiscal");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS"))
				{
					resultado.Add("LjvAtendimento|ValorDescontoItens");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL"))
				{
					resultado.Add("LjvAtendimento|ValorDescontoSubtotal");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO"))
				{
					resultado.Add("LjvAtendimento|ValorImpostoAgregado");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO"))
				{
					resultado.Add("LjvAtendimento|ValorItensPedido");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO"))
				{
					resultado.Add("LjvAtendimento|ValorItensRecebimento");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE"))
				{
					resultado.Add("LjvAtendimento|ValorItensValePresente");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO"))
				{
					resultado.Add("LjvAtendimento|ValorMercadoriaServico");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO");
				}	
				// This is the last of the head table's 47 checks, so the block can add at most 94
				// strings.
				if (listResult.Contains("LJV_ATENDIMENTO.VALOR_TOTAL"))
				{
					resultado.Add("LjvAtendimento|ValorTotal");
                    resultado.Add("LjvAtendimento|LJV_ATENDIMENTO.VALOR_TOTAL");
				}	
			}	
			// The payment lookup reuses listResult. From here on, the entity prefix
			// ("Etl04_LjvAtendimentoPgto") differs from the table name used in the tested strings
			// and in the second half of each pair, so the two halves of one pair name the table
			// differently.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            // This block holds 46 checks, giving at most 92 strings. As with every table, an empty
            // array adds nothing.
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.AGENCIA"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Agencia");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.AGENCIA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.BANCO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Banco");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.BANCO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.BIN_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|BinCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.BIN_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|ChequeCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|ChequeDigito");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.CNPJ_LOJA_ORIGEM"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|CnpjLojaOrigem");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CNPJ_LOJA_ORIGEM");
				}	
				// COD_LOJA_DESTINO is tested again in the item block under LJV_ATENDIMENTO_ITEM,
				// with its own prefix and qualified name.
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.COD_LOJA_DESTINO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|CodLojaDestino");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.COD_LOJA_DESTINO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.COD_TERMINAL_ORIGEM"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|CodTerminalOrigem");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.COD_TERMINAL_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|ContaCorrente");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.COTACAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Cotacao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.COTACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|DataHoraTef");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.DATA_PAGAMENTO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|DataPagamento");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.DATA_PAGAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdAdmCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdAtendimentoPgto");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdBandeiraTef");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdCondicaoPagamento");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_CONTRATO_CREDITO_DEPENDENTE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdContratoCreditoDependente");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_CONTRATO_CREDITO_DEPENDENTE");
				}	
				// This is the payment-table counterpart of the head table's ID_ECF_OPERACAO check.
				// Its key starts with "Etl04_LjvAtendimentoPgto", so it cannot collide with the
				// "LjvAtendimento|IdEcfOperacao" key.
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdEcfOperacao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_FILA_MFE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdFilaMfe");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_FILA_MFE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdMoedaIndicador");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_PAGAMENTO_MFE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdPagamentoMfe");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_PAGAMENTO_MFE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_PEDIDO_DIGITAL"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdPedidoDigital");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_PEDIDO_DIGITAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdRedeControladora");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_REFERENCIA_MFE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdReferenciaMfe");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_REFERENCIA_MFE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ID_TRANSACAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|IdTransacao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_TRANSACAO");
				}	
				// Long names follow the usual conversion: LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM
				// yields LxBandeiraOperadoraCartaoOrigem, five parts joined after capitalising
				// each.
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|LxBandeiraOperadoraCartaoOrigem");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|LxCodTefRede");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|LxFormaPagamentoOrigem");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|LxIdTipoPgto");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|LxIndicaCartaoConciliadoMfe");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.LX_PAY_HUB"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|LxPayHub");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.LX_PAY_HUB");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.NOME_CLIENTE_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|NomeClienteCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NOME_CLIENTE_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.NSU_TEF"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|NsuTef");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NSU_TEF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|NumeroTitulo");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.NUMERO_TITULO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.PARCELA"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Parcela");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.PARCELA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|ParcelasCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.TROCO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Troco");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.TROCO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.UF_LOJA_ORIGEM"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|UfLojaOrigem");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.UF_LOJA_ORIGEM");
				}	
				// ULTIMOS_QUATRO_DIGITOS_CARTAO shows that the conversion keeps number words as
				// text parts. It gives UltimosQuatroDigitosCartao.
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|UltimosQuatroDigitosCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.VALIDADE_CARTAO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|ValidadeCartao");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VALIDADE_CARTAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.VALOR"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Valor");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VALOR");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.VALOR_MOEDA"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|ValorMoeda");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VALOR_MOEDA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.VENCIMENTO"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|Vencimento");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VENCIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.WALLET_CNPJ"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|WalletCnpj");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.WALLET_CNPJ");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|WalletPaymentMethod");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD");
				}	
				// This is the final payment check. The three WALLET_ columns are independent
				// tests, so any subset of them can be present.
				if (listResult.Contains("LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME"))
				{
					resultado.Add("Etl04_LjvAtendimentoPgto|WalletTradingName");
                    resultado.Add("Etl04_LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME");
				}	
			}	
			// The seller table uses the prefix "Etl03_". The numbers in the Etl prefixes do not
			// set the order of the result. Entries follow the written order of the blocks, which
			// gives prefixes 04, 03, 01, 05, 06, 02, 07, 08 among the numbered ones.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_VENDEDOR");
            if (listResult.Length > 0)
            {
				// ID_ATENDIMENTO_VENDEDOR is tested again under LJV_ATENDIMENTO_ITEM_VENDEDOR.
				// That test produces a key with the "LjvAtendimentoItemVendedor" prefix, not this
				// one.
				if (listResult.Contains("LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR"))
				{
					resultado.Add("Etl03_LjvAtendimentoVendedor|IdAtendimentoVendedor");
                    resultado.Add("Etl03_LjvAtendimentoVendedor|LJV_ATENDIMENTO_VENDEDOR.ID_ATENDIMENTO_VENDEDOR");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR"))
				{
					resultado.Add("Etl03_LjvAtendimentoVendedor|IdVendedor");
                    resultado.Add("Etl03_LjvAtendimentoVendedor|LJV_ATENDIMENTO_VENDEDOR.ID_VENDEDOR");
				}	
			}	
			// The item table is the largest block, with 52 checks and at most 104 strings. Its
			// entity prefix is "Etl01_LjvAtendimentoItem".
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ITEM");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.CHANNEL_ID"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ChannelId");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.CHANNEL_ID");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodBeneficioFiscal");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.COD_CEST"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodCest");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_CEST");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.COD_CFOP"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodCfop");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_CFOP");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodClassifFiscal");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodFiscalOrigem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.CODIGO_BARRA"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodigoBarra");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.CODIGO_BARRA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.CODIGO_EPC"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodigoEpc");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.CODIGO_EPC");
				}	
				// This is the item-table counterpart of the payment block's COD_LOJA_DESTINO
				// check. It yields "Etl01_LjvAtendimentoItem|CodLojaDestino" and the matching
				// qualified string.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|CodLojaDestino");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|DataEnvioEpc");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|DescontoItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|DescSkuExterno");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|DocumentoOrigem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|EcommerceOrderGroup");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_ID"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|EcommerceOrderId");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_ID");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ENVIO_EPC"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|EnvioEpc");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ENVIO_EPC");
				}	
				// ID_ATENDIMENTO_ITEM also appears under LJV_ATENDIMENTO_ITEM_VENDEDOR, keyed
				// there with the "LjvAtendimentoItemVendedor" prefix.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdAtendimentoItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM");
				}	
				// The property name here carries a suffix the column lacks: ID_CAIXA_RECEBIMENTO
				// maps to IdCaixaRecebimentoStr, while the second string keeps the plain qualified
				// column.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdCaixaRecebimentoStr");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdMotivoCancelamento");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_PEDIDO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdPedido");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_PEDIDO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_PEDIDO_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdPedidoItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_PEDIDO_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO"))
				{
					// ID_SKU_PRECO maps to the property IdRemarcacao, a name unrelated to the
					// column. The pair is "Etl01_LjvAtendimentoItem|IdRemarcacao" plus
					// "Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO".
					resultado.Add("Etl01_LjvAtendimentoItem|IdRemarcacao");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO");
				}	
				// Matching is whole-string, not by prefix. If the array is
				// ["LJV_ATENDIMENTO_ITEM.ID_SKU_OMS"], only the IdSkuOms pair is added; this
				// ID_SKU test and the ID_SKU_EXTERNO and ID_SKU_SOLICITADO tests all fail.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_SKU"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdSku");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_SKU_EXTERNO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdSkuExterno");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_EXTERNO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_SKU_OMS"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdSkuOms");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_OMS");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdSkuSolicitado");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IdStkDeposito");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.INDICA_BRINDE"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IndicaBrinde");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_BRINDE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IndicaItemFiscal");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IndicaItemPedido");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IndicaItemVenda");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|IndicaPresente");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE");
				}	
				// ITEM_CANCELADO and ITEM_CANCELADO_ECF are separate tests. Either can add its
				// pair without the other.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ItemCancelado");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ItemCanceladoEcf");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|LxTipoItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.NUMERO_SERIE"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|NumeroSerie");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.NUMERO_SERIE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.OBSERVACAO_EPC"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ObservacaoEpc");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.OBSERVACAO_EPC");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.OBS_FISCAL_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ObsFiscalItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.OBS_FISCAL_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|PorcentagemItemRateio");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|PrecoBrutoItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.QTDE_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|QtdeItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.QTDE_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.SEQ_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|SeqItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.SEQ_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|SeqItemEcf");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|TaxaManuseio");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|TransactionNumber");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.UNIDADE"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|Unidade");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.UNIDADE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ValorAcrescimoSubtotalRateio");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ValorDescontoSubtotalRateio");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO");
				}	
				// VALOR_FRETE is tested again in the carrier block under
				// LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA, where it produces a
				// "LjvAtendimentoEntregaTransportadora" key instead.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.VALOR_FRETE"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ValorFrete");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_FRETE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.VALOR_ITEM"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ValorItem");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|ValorLiquidoPago");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO");
				}	
				// This is the last of the 52 item checks.
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM.VOLUME"))
				{
					resultado.Add("Etl01_LjvAtendimentoItem|Volume");
                    resultado.Add("Etl01_LjvAtendimentoItem|LJV_ATENDIMENTO_ITEM.VOLUME");
				}	
			}	
			// The loyalty table uses the prefix "Etl05_" and holds 8 checks, giving at most 16
			// strings.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_FIDELIDADE");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.CREDITO_DATA_HORA"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|CreditoDataHora");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.CREDITO_DATA_HORA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.CREDITO_NSU"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|CreditoNsu");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.CREDITO_NSU");
				}	
				// The CREDITO_ and DEBITO_ columns are tested one by one. A lookup listing only
				// credit columns adds only their pairs.
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.CREDITO_IXRANO"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|CreditoIxrano");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.CREDITO_IXRANO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.DEBITO_DATA_HORA"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|DebitoDataHora");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.DEBITO_DATA_HORA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.DEBITO_NSU"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|DebitoNsu");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.DEBITO_NSU");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.DEBITO_IXRANO"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|DebitoIxrano");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.DEBITO_IXRANO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.ID_FIDELIDADE_PROGRAMA"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|IdFidelidadePrograma");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.ID_FIDELIDADE_PROGRAMA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_FIDELIDADE.INDICA_PROCESSADO"))
				{
					resultado.Add("Etl05_LjvAtendimentoFidelidade|IndicaProcessado");
                    resultado.Add("Etl05_LjvAtendimentoFidelidade|LJV_ATENDIMENTO_FIDELIDADE.INDICA_PROCESSADO");
				}	
			}	
			// The promotion-action table uses the prefix "Etl06_" and holds 6 checks, giving at
			// most 12 strings.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ACAO_PROMOCAO");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ACAO_PROMOCAO.CODIGO_CUPOM"))
				{
					resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|CodigoCupom");
                    resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|LJV_ATENDIMENTO_ACAO_PROMOCAO.CODIGO_CUPOM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ACAO_CAMPANHA"))
				{
					resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|IdAcaoCampanha");
                    resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ACAO_CAMPANHA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO_ACAO_PROMOCAO"))
				{
					resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|IdAtendimentoAcaoPromocao");
                    resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_ATENDIMENTO_ACAO_PROMOCAO");
				}	
				// ID_PROMOCAO is tested again in the discount block below. Each occurrence
				// produces the property IdPromocao under its own entity prefix.
				if (listResult.Contains("LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_PROMOCAO"))
				{
					resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|IdPromocao");
                    resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|LJV_ATENDIMENTO_ACAO_PROMOCAO.ID_PROMOCAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ACAO_PROMOCAO.INDICA_ATENDIMENTO_OFFLINE"))
				{
					resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|IndicaAtendimentoOffline");
                    resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|LJV_ATENDIMENTO_ACAO_PROMOCAO.INDICA_ATENDIMENTO_OFFLINE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ACAO_PROMOCAO.QTDE_PINCODES"))
				{
					resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|QtdePincodes");
                    resultado.Add("Etl06_LjvAtendimentoAcaoPromocao|LJV_ATENDIMENTO_ACAO_PROMOCAO.QTDE_PINCODES");
				}	
			}	
			// The discount table uses the prefix "Etl02_" and holds 10 checks, giving at most 20
			// strings.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_DESCONTO");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|CupomDesconto");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.HISTORICO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|Historico");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.HISTORICO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|IdAtendimentoDesconto");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|IdMotivoDesconto");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|IdPromocao");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO");
				}	
				// ID_PROMO maps to the property IdPromoExterna. Since matching is exact, an array
				// holding only "LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO" triggers the IdPromocao pair
				// above but not this one, and the reverse also holds.
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.ID_PROMO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|IdPromoExterna");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.ID_PROMO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|IdVendedorAprovacao");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|LxOrigemDesconto");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|ValorAcrescimo");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO"))
				{
					resultado.Add("Etl02_LjvAtendimentoDesconto|ValorDesconto");
                    resultado.Add("Etl02_LjvAtendimentoDesconto|LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO");
				}	
			}	
			// These four strings are added on every call, whatever any lookup returned, so the
			// result always has at least four entries. The string "LjvAtendimentoImposto|-1" is
			// added twice, so code that counts or deduplicates the result will see that. They
			// follow the same two-string layout as the conditional pairs, with "-1" in the place
			// of a qualified column.
			resultado.Add("LjvAtendimentoImposto|IdImpostoCst");
            resultado.Add("LjvAtendimentoImposto|-1");
            resultado.Add("LjvAtendimentoImposto|IdImpostoModalidadeBase");
            resultado.Add("LjvAtendimentoImposto|-1");
			// The Imposto lookup runs after the fixed entries, so the four entries are present
			// even when this table's array is empty. This block's entries use the same
			// "LjvAtendimentoImposto" prefix and add up to 28 strings from 14 checks.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_IMPOSTO");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.BASE_IMPOSTO"))
				{
					resultado.Add("LjvAtendimentoImposto|BaseImposto");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.BASE_IMPOSTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.COD_MODALIDADE_BASE"))
				{
					resultado.Add("LjvAtendimentoImposto|CodModalidadeBase");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.COD_MODALIDADE_BASE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.COD_SITUACAO_TRIBUTARIA"))
				{
					resultado.Add("LjvAtendimentoImposto|CodSituacaoTributaria");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.COD_SITUACAO_TRIBUTARIA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL"))
				{
					resultado.Add("LjvAtendimentoImposto|FatorUnidadeTributavel");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO"))
				{
					resultado.Add("LjvAtendimentoImposto|IdAtendimentoImposto");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO"))
				{
					// ID_IMPOSTO and ID_IMPOSTO_REGRA are matched independently. The fixed
					// IdImpostoCst and IdImpostoModalidadeBase keys above are not tied to any
					// column test here.
					resultado.Add("LjvAtendimentoImposto|IdImposto");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO_REGRA"))
				{
					resultado.Add("LjvAtendimentoImposto|IdImpostoRegra");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO_REGRA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.ID_UNIDADE_TRIBUTAVEL"))
				{
					resultado.Add("LjvAtendimentoImposto|IdUnidadeTributavel");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.ID_UNIDADE_TRIBUTAVEL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.LEGENDA_FISCAL"))
				{
					resultado.Add("LjvAtendimentoImposto|LegendaFiscal");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.LEGENDA_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA"))
				{
					resultado.Add("LjvAtendimentoImposto|PorcMargemAgregada");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE"))
				{
					resultado.Add("LjvAtendimentoImposto|PorcReducaoBase");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.TAXA_IMPOSTO"))
				{
					resultado.Add("LjvAtendimentoImposto|TaxaImposto");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.TAXA_IMPOSTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.TEXTO_LEGAL"))
				{
					// TEXTO_LEGAL maps to the property TextoLegalComplementarNf, which has more
					// parts than the column. This is another case where the property cannot be
					// derived from the column name.
					resultado.Add("LjvAtendimentoImposto|TextoLegalComplementarNf");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.TEXTO_LEGAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_IMPOSTO.VALOR_IMPOSTO"))
				{
					resultado.Add("LjvAtendimentoImposto|ValorImposto");
                    resultado.Add("LjvAtendimentoImposto|LJV_ATENDIMENTO_IMPOSTO.VALOR_IMPOSTO");
				}	
			}	
			// The item-seller table uses the bare prefix "LjvAtendimentoItemVendedor". Its two
			// columns share names with the item and seller tables but are qualified with this
			// table's name, so only entries for this table trigger them.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ITEM_VENDEDOR");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM"))
				{
					resultado.Add("LjvAtendimentoItemVendedor|IdAtendimentoItem");
                    resultado.Add("LjvAtendimentoItemVendedor|LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR"))
				{
					resultado.Add("LjvAtendimentoItemVendedor|IdAtendimentoVendedor");
                    resultado.Add("LjvAtendimentoItemVendedor|LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR");
				}	
			}	
			// The fiscal-document table uses the prefix "Etl07_" and holds 24 checks, giving at
			// most 48 strings.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_DOC_FISCAL");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ChaveAcesso");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|DataHoraAutorizacao");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO");
				}	
				// This is the fiscal-document counterpart of the head table's
				// DATA_HORA_CANCELAMENTO test. It is keyed
				// "Etl07_LjvAtendimentoDocFiscal|DataHoraCancelamento".
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|DataHoraCancelamento");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|DataHoraDenegacao");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|DataHoraInutilizacao");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|IdAtendimentoDocFiscal");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|IdNota");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|IdOperacaoFinalidadeNotaFiscal");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|IndicaCanceladoPdv");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.INDICA_VENDA_ORDEM"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|IndicaVendaOrdem");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.INDICA_VENDA_ORDEM");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.LX_MODALIDADE_FRETE"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|LxModalidadeFrete");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.LX_MODALIDADE_FRETE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|LxStatusNf");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ModeloDocumento");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|Motivo");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|NumeroDocumento");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.OBSERVACOES"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|Observacoes");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.OBSERVACOES");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ObsFiscalAtendimento");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO");
				}	
				// The four PROTOCOLO_ columns and the four DATA_HORA_ columns above are unrelated
				// tests. Disabling a timestamp does not add the matching protocol key.
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ProtocoloAutorizacao");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ProtocoloCancelamento");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ProtocoloDenegacao");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|ProtocoloInutilizacao");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|SerieDocumento");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.STATUS"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|Status");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.STATUS");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE"))
				{
					resultado.Add("Etl07_LjvAtendimentoDocFiscal|UrlDanfe");
                    resultado.Add("Etl07_LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE");
				}	
			}	
			// The attribute table uses the prefix "Etl08_" and holds 3 checks.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ATRIBUTO");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO_ATRIBUTO"))
				{
					resultado.Add("Etl08_LjvAtendimentoAtributo|IdAtendimentoAtributo");
                    resultado.Add("Etl08_LjvAtendimentoAtributo|LJV_ATENDIMENTO_ATRIBUTO.ID_ATENDIMENTO_ATRIBUTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ATRIBUTO.LX_TIPO_VALOR"))
				{
					resultado.Add("Etl08_LjvAtendimentoAtributo|LxTipoValor");
                    resultado.Add("Etl08_LjvAtendimentoAtributo|LJV_ATENDIMENTO_ATRIBUTO.LX_TIPO_VALOR");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ATRIBUTO.VALOR_ATRIBUTO"))
				{
					resultado.Add("Etl08_LjvAtendimentoAtributo|ValorAtributo");
                    resultado.Add("Etl08_LjvAtendimentoAtributo|LJV_ATENDIMENTO_ATRIBUTO.VALOR_ATRIBUTO");
				}	
			}	
			// The delivery table uses the bare prefix "LjvAtendimentoEntrega" and holds 4 checks.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ENTREGA");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA"))
				{
					resultado.Add("LjvAtendimentoEntrega|IdAtendimentoEntrega");
                    resultado.Add("LjvAtendimentoEntrega|LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA");
				}	
				// This is the delivery counterpart of the head table's ID_CRM_PFJ test, separated
				// by both the qualified name and the entity prefix.
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ"))
				{
					resultado.Add("LjvAtendimentoEntrega|IdCrmPfj");
                    resultado.Add("LjvAtendimentoEntrega|LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA"))
				{
					resultado.Add("LjvAtendimentoEntrega|IndicadorPresenca");
                    resultado.Add("LjvAtendimentoEntrega|LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO"))
				{
					resultado.Add("LjvAtendimentoEntrega|NomeClienteVarejo");
                    resultado.Add("LjvAtendimentoEntrega|LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO");
				}	
			}	
			// The carrier table holds 5 checks. Its key column repeats the table name, so the
			// tested string is
			// "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA" and
			// must be matched in full.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA"))
				{
					resultado.Add("LjvAtendimentoEntregaTransportadora|IdAtendimentoEntregaTransportadora");
                    resultado.Add("LjvAtendimentoEntregaTransportadora|LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA"))
				{
					resultado.Add("LjvAtendimentoEntregaTransportadora|IdTransportadora");
                    resultado.Add("LjvAtendimentoEntregaTransportadora|LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO"))
				{
					resultado.Add("LjvAtendimentoEntregaTransportadora|Pagamento");
                    resultado.Add("LjvAtendimentoEntregaTransportadora|LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA"))
				{
					resultado.Add("LjvAtendimentoEntregaTransportadora|Transportadora");
                    resultado.Add("LjvAtendimentoEntregaTransportadora|LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA");
				}	
				// This is the carrier counterpart of the item table's VALOR_FRETE test.
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE"))
				{
					resultado.Add("LjvAtendimentoEntregaTransportadora|ValorFrete");
                    resultado.Add("LjvAtendimentoEntregaTransportadora|LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE");
				}	
			}	
			// The delivery-address table is the last lookup and holds 10 checks, giving at most 20
			// strings.
			listResult = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_ENTREGA_ENDERECO");
            if (listResult.Length > 0)
            {
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Bairro");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.BAIRRO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Cep");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.CEP");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Cidade");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.CIDADE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|CodigoIbge");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.CODIGO_IBGE");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Complemento");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.COMPLEMENTO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|IdAtendimentoEntregaEndereco");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.ID_ATENDIMENTO_ENTREGA_ENDERECO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Logradouro");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.LOGRADOURO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Numero");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.NUMERO");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Pais");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.PAIS");
				}	
				if (listResult.Contains("LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF"))
				{
					resultado.Add("LjvAtendimentoEntregaEndereco|Uf");
                    resultado.Add("LjvAtendimentoEntregaEndereco|LJV_ATENDIMENTO_ENTREGA_ENDERECO.UF");
				}	
			}	

            // The caller receives the list instance built above. Its size is always even and lies
            // between 4 and 470.
            return resultado;
        }

    }
}
