/*
 * Answers a client query for LOJA_CF_SAT records, each with its nested items and the taxes of each
 * item, filtered by a serialized list of search criteria. The method first runs the automatic
 * query authorization unless the instance is already marked secure or the current operation is one
 * of the two listed names. It then turns the filters into an Entity SQL predicate with ObjectQuery
 * parameters and applies it to the header table. It projects the headers into LojaCfSat objects
 * with correlated subqueries for LojaCfSatItem and LojaCfSatImposto, then lets the business-filter
 * and OnSearching hooks adjust the query before returning it unexecuted.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using SolsaDex.EDM;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Tools;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    
    // Implements application logic using the POS9502 context.

	/// <summary>
    /// Metodos do Domain Service LjEtlSat
    /// </summary>
    [EnableClientAccess()]
    [LjEtlSatDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
		/// <summary>
        /// Retorna entidade LOJA_CF_SAT recebendo campos e filtros por parametro serializados.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de entitySearch serializada</param>
		/// <returns>Entidade LOJA_CF_SAT resultado da consulta</returns>
 		[Query(HasSideEffects = true)]
        [LojaCfSatQueryCustomAuthorization]
        [LojaCfSatQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSat> GetLojaCfSatByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure works as a per-instance flag, so once one call passes authorization, later
            // calls on the same service instance skip the check.
            if (!IsSecure)
            {
                // The check runs when either context is missing or the operation is not in the
                // list. Commas wrap both the list and the name so only whole names match: for
                // operation GetLojaCfSatByEntitySearch the probe ",GetLojaCfSatByEntitySearch," is
                // found and the check is skipped, while a name that is only a substring of a
                // listed one, such as LojaCfSatByEntitySearch, gives a probe that is not found and
                // the check runs.
                if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCfSatByEntitySearch,GetJsonLojaCfSatByEntitySearch,".Contains(String.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // The attribute is created directly and given this service, so the same rule
                    // that decorates the method is enforced explicitly in this path.
                    AuthorizationResult validationResult = new LojaCfSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with its error message before
                    // any filter is parsed or SQL is built.
                    if (validationResult != AuthorizationResult.Allowed)
                        throw new DomainException(validationResult.ErrorMessage);
                    // The flag is set only after a successful check, so a failure leaves later
                    // calls still checked.
                    IsSecure = true;
                }
            }

			
			// A null or empty string gives an empty filter list, which leads to an unfiltered
			// query below, not an error; a non-empty string must deserialize into a List of
			// EntitySearch.
			var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Filled by reference in GetEntityQueryExpression; it stays empty when no filter
            // produces a condition.
            string whereClauseFiltros = string.Empty; /* Armazena os filtros formatados para a clausula where */
            // Collects the ObjectParameter values that the generated predicate refers to, so
            // filter values are passed as parameters rather than written into the SQL text.
            var parametrosConsulta = new List<ObjectParameter>(); /* Parametros da consulta */
            
            // Only this transformed list, built against the LojaCfSat type, feeds the predicate
            // builder; the original list is what the business-filter and OnSearching hooks receive
            // below.
            var filtersGeneratorFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaCfSat), true);
            // The alias "it" matches the default name that ObjectQuery builder methods give the
            // current row in Entity SQL, so the generated predicate must refer to columns as
            // it.COLUMN.
            ObjectContextExtensions.GetEntityQueryExpression(filtersGeneratorFilterDataKey, ref whereClauseFiltros, parametrosConsulta, string.Empty, "it", 0);
            // Falling back to "true" means the Where call always gets a predicate, and with no
            // usable filters every row of the table is selected.
            if (whereClauseFiltros.IsNullOrEmpty())
                whereClauseFiltros = "true";
            
            // Nothing runs yet; ObjectQuery is deferred, so the predicate and parameters are only
            // sent when the final query is enumerated.
            ObjectQuery<LOJA_CF_SAT> query = ObjectContext.LOJA_CF_SAT.Where(whereClauseFiltros, parametrosConsulta.ToArray());

			
			// The whole projection is an expression tree translated to one database query. Items
			// match their header on ID_LOJA_CF_SAT and CODIGO_FILIAL; taxes match their item on
			// those two keys plus ITEM_IMPRESSAO and SUB_ITEM_TAMANHO, with both sides cast to
			// int. FiltroRep joins key pairs with "{#}": header 15 of branch 000001 gives
			// "ID_LOJA_CF_SAT=15{#}CODIGO_FILIAL=000001". StringConvert maps to SQL STR, which
			// pads the number on the left, hence the Trim, and the decimal casts pick a
			// StringConvert overload it accepts.
			var entities = 				
                ((System.Linq.IQueryable<Beltaro.POS9502.EDM.LOJA_CF_SAT>)query).Select(entity0 => new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat()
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
                    FiltroRep = (("ID_LOJA_CF_SAT=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.ID_LOJA_CF_SAT).Trim()) + "{#}CODIGO_FILIAL=") + entity0.CODIGO_FILIAL, 
                    TabelaRep = "LOJA_CF_SAT", 
                    LojaCfSatItemList = ((System.Linq.IQueryable<Beltaro.POS9502.EDM.LOJA_CF_SAT_ITEM>)((System.Linq.IQueryable<Beltaro.POS9502.EDM.LOJA_CF_SAT_ITEM>)ObjectContext.LOJA_CF_SAT_ITEM).Where(entity1 => ((entity1.ID_LOJA_CF_SAT == entity0.ID_LOJA_CF_SAT) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)))).Select(entity1 => new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatItem()
                    {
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
                        LojaCfSatImpostoList = ((System.Linq.IQueryable<Beltaro.POS9502.EDM.LOJA_CF_SAT_IMPOSTO>)((System.Linq.IQueryable<Beltaro.POS9502.EDM.LOJA_CF_SAT_IMPOSTO>)ObjectContext.LOJA_CF_SAT_IMPOSTO).Where(entity2 => ((((entity2.ID_LOJA_CF_SAT == entity1.ID_LOJA_CF_SAT) && (entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL)) && (((int)entity2.ITEM_IMPRESSAO) == ((int)entity1.ITEM_IMPRESSAO))) && (((int)entity2.SUB_ITEM_TAMANHO) == ((int)entity1.SUB_ITEM_TAMANHO))))).Select(entity2 => new Beltaro.ETL9002.BO.LjEtlSat.LojaCfSatImposto()
                        {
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

			
			// Receives the query by reference together with the deserialized filters, so it may
			// replace the projection with a further restricted one before it is returned.
			SetLojaCfSatBusinessFilter(ref entities, filters);

			// Runs after the business filter, so any change it makes by reference applies on top
			// of that filter.
			LojaCfSat.OnSearching(ref entities, false, filters);

            // The query is still deferred; it runs when the domain service enumerates the result,
            // so database errors show up then rather than inside this method.
            return entities;
        }
    }
}
