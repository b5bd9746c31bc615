/*
 * Builds the query that reads LOJA_CF_SAT rows as LojaCfSat objects, each with its matching
 * LOJA_CF_SAT_ITEM rows and, under each item, its matching LOJA_CF_SAT_IMPOSTO rows. First comes
 * an authorization gate whose result is cached on the service instance through IsSecure. Then the
 * three-level projection is built as one LINQ to Entities expression. The query is handed to
 * LojaCfSat.OnSearching before being returned, so that hook sees, and can replace, the query the
 * caller gets.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    
    
    /// <summary>
    /// Domain service class for LjEtlSat entity operations
    /// </summary>
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services invoke this query with POST rather than GET; the
        /// two authorization attributes are applied by the framework when the operation is called
        /// through the service pipeline.
        /// </summary>
        [LojaCfSatQueryCustomAuthorizationAutoAttribute()]
        [LojaCfSatQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCfSat> GetLojaCfSat() {
            // IsSecure is instance state, so once one call passes the explicit check below, later
            // calls on the same service instance skip it.
            if ((this.IsSecure == false)) {
                // The explicit check runs when there is no authorization or service context, or
                // when the current operation is neither GetLojaCfSat nor GetJsonLojaCfSat. Both
                // sides are wrapped in commas so only whole names match: operation
                // "GetJsonLojaCfSat" gives ",GetJsonLojaCfSat," which is found in
                // ",GetLojaCfSat,GetJsonLojaCfSat,", but "GetLojaCf" gives ",GetLojaCf," which is
                // not, so the check runs for it.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || ("," + "GetLojaCfSat" + "," + "GetJsonLojaCfSat" + ",").Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false)) {
                    // A fresh instance of the same auto attribute that decorates the method is
                    // created, and the service itself is passed to its Authorize.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaCfSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before a database query is
                    // built; the result's ErrorMessage becomes the DomainException message.
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Cached only after a successful check; a failure leaves IsSecure false, so
                    // the next call checks again.
                    this.IsSecure = true;
                }
            }
            // ObjectContext is the POS9502 context supplied by the LinqToEntitiesDomainService
            // base class.
            ObjectSet<Beltaro.POS9502.EDM.LOJA_CF_SAT> entityset = ObjectContext.LOJA_CF_SAT;
            // Nothing is read here: the whole expression, including the nested lists, stays
            // deferred and is translated to SQL only when the returned IQueryable is enumerated,
            // so every member used in it must be translatable by LINQ to Entities.
            IQueryable<LojaCfSat> query =
                (from entity0 in entityset
                 select new LojaCfSat
                 {
                     // Most header properties copy one column each. FiltroRep is the exception: it
                     // turns the ID into text with SqlFunctions.StringConvert, which SQL pads to a
                     // fixed width, so Trim removes the padding. For example, ID 15 and branch
                     // "01" give "ID_LOJA_CF_SAT=15{#}CODIGO_FILIAL=01". TabelaRep is the constant
                     // table name.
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
                     FiltroRep = ("ID_LOJA_CF_SAT=" + SqlFunctions.StringConvert(((decimal?)(decimal)entity0.ID_LOJA_CF_SAT)).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL),
                     TabelaRep = "LOJA_CF_SAT",
                     LojaCfSatItemList = (
                         from entity1 in ObjectContext.LOJA_CF_SAT_ITEM
                         where
                         (
                             (((entity1.ID_LOJA_CF_SAT == entity0.ID_LOJA_CF_SAT)) && ((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)))
                         )
                         select new LojaCfSatItem
                         {
                             // Items belong to the header only when both ID_LOJA_CF_SAT and
                             // CODIGO_FILIAL match. An item with the same ID but another branch is
                             // excluded. A header with no items gets an empty list.
                             ClassifFiscal = entity1.CLASSIF_FISCAL,
                             CodigoFci = entity1.CODIGO_FCI,
                             CodigoFilial = entity1.CODIGO_FILIAL,
                             CodigoFiscalOperacao = entity1.CODIGO_FISCAL_OPERACAO,
                             CodigoItem = entity1.CODIGO_ITEM,
                             ContaContabil = entity1.CONTA_CONTABIL,
                             DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                             DescontoItem = entity1.DESCONTO_ITEM,
                             DescricaoItem = entity1.DESCRICAO_ITEM,
                             IdCestNcm = entity1.ID_CEST_NCM,
                             IdExcecaoImposto = entity1.ID_EXCECAO_IMPOSTO,
                             IdLojaCfSat = entity1.ID_LOJA_CF_SAT,
                             IndicadorCfop = entity1.INDICADOR_CFOP,
                             ItemCfe = entity1.ITEM_CFE,
                             ItemImpressao = entity1.ITEM_IMPRESSAO,
                             LxStatusRegistro = entity1.LX_STATUS_REGISTRO,
                             NaoSomaValor = entity1.NAO_SOMA_VALOR,
                             ObsItem = entity1.OBS_ITEM,
                             OrigemItem = entity1.ORIGEM_ITEM,
                             PorcentagemItemRateio = entity1.PORCENTAGEM_ITEM_RATEIO,
                             PrecoUnitario = entity1.PRECO_UNITARIO,
                             QtdeItem = entity1.QTDE_ITEM,
                             Referencia = entity1.REFERENCIA,
                             ReferenciaItem = entity1.REFERENCIA_ITEM,
                             ReferenciaPedido = entity1.REFERENCIA_PEDIDO,
                             SubItemTamanho = entity1.SUB_ITEM_TAMANHO,
                             TributIcms = entity1.TRIBUT_ICMS,
                             TributOrigem = entity1.TRIBUT_ORIGEM,
                             Unidade = entity1.UNIDADE,
                             ValorAproxImpostos = entity1.VALOR_APROX_IMPOSTOS,
                             ValorDescontos = entity1.VALOR_DESCONTOS,
                             ValorEncargos = entity1.VALOR_ENCARGOS,
                             ValorItem = entity1.VALOR_ITEM,
                             LojaCfSatImpostoList = (
                                 from entity2 in ObjectContext.LOJA_CF_SAT_IMPOSTO
                                 where
                                 (
                                     (((((entity2.ID_LOJA_CF_SAT == entity1.ID_LOJA_CF_SAT)) && ((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL)))
                                     && (((int)entity2.ITEM_IMPRESSAO == (int)entity1.ITEM_IMPRESSAO)))
                                     && (((int)entity2.SUB_ITEM_TAMANHO == (int)entity1.SUB_ITEM_TAMANHO)))
                                 )
                                 select new LojaCfSatImposto
                                 {
                                     // Taxes are matched to the item, not just the header. ID and
                                     // branch must match, and ITEM_IMPRESSAO and SUB_ITEM_TAMANHO
                                     // must match after both sides are cast to int. Two items of
                                     // one sale with different ITEM_IMPRESSAO values therefore
                                     // never share tax rows.
                                     AgregaAposDesconto = entity2.AGREGA_APOS_DESCONTO,
                                     AgregaAposEncargo = entity2.AGREGA_APOS_ENCARGO,
                                     BaseImposto = entity2.BASE_IMPOSTO,
                                     BaseImpostoLf = entity2.BASE_IMPOSTO_LF,
                                     CodigoFilial = entity2.CODIGO_FILIAL,
                                     DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                                     IdImposto = entity2.ID_IMPOSTO,
                                     IdLojaCfSat = entity2.ID_LOJA_CF_SAT,
                                     Incidencia = entity2.INCIDENCIA,
                                     ItemImpressao = entity2.ITEM_IMPRESSAO,
                                     LxStatusRegistro = entity2.LX_STATUS_REGISTRO,
                                     SubItemTamanho = entity2.SUB_ITEM_TAMANHO,
                                     TaxaImposto = entity2.TAXA_IMPOSTO,
                                     TaxaImpostoLf = entity2.TAXA_IMPOSTO_LF,
                                     ValorContabil = entity2.VALOR_CONTABIL,
                                     ValorImposto = entity2.VALOR_IMPOSTO,
                                     ValorImpostoIsento = entity2.VALOR_IMPOSTO_ISENTO,
                                     ValorImpostoLf = entity2.VALOR_IMPOSTO_LF,
                                     ValorImpostoNaoTributavel = entity2.VALOR_IMPOSTO_NAO_TRIBUTAVEL,
                                     ValorImpostoOutros = entity2.VALOR_IMPOSTO_OUTROS
                                 })
                         })
                 });
            // The query is passed by ref, so whatever OnSearching leaves in the variable, whether
            // the original or a replacement, is what is returned.
            LojaCfSat.OnSearching(ref query, false, null);
            // The IQueryable is returned unexecuted, so query options applied afterwards by the
            // caller, such as filters or paging, become part of the same SQL statement.
            return query;
        }
    }
}
