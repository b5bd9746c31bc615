/*
 * Exposes LOJA_CF_SAT rows as LojaCfSat objects, copying scalar columns only and not loading
 * associated entities. Before building the query, the method may run the auto authorization
 * attribute itself, and it records success in the shared IsSecure flag so that later calls on the
 * same service instance skip that check. The query is built as a deferred IQueryable, passed by
 * reference to LojaCfSat.OnSearching, and returned without being executed here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Data;                        // IDataServiceContext
using Beltaro.POS9502.EDM;                 // POS9502
using Beltaro.POS9508.EDM;                 // POS9508
using Beltaro.POS9522.EDM;                 // POS9522

namespace Beltaro.ETL9002.BO.LjEtlSat
{
    /// <summary>
    /// Serviço de Domínio que representa a janela LJ_ETL_SAT
    /// </summary>
    public partial class LjEtlSatDomainService
    {
        [LojaCfSatQueryCustomAuthorizationAuto]
        [LojaCfSatQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCfSat> GetLojaCfSatNoAssociations()
        {
            // Once IsSecure is true, whether set here or elsewhere on this instance, the whole
            // authorization block is skipped.
            if (!IsSecure)
            {
                // Commas wrap both the list and the operation name, so only whole names match. For
                // example, an operation named GetLojaCfSat becomes ",GetLojaCfSat,", which is not
                // in the list because "NoAssociations" follows that text there. When the current
                // operation is one of the two listed names, no authorization call is made in this
                // block.
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null
                    || !",GetLojaCfSatNoAssociations,GetJsonLojaCfSatNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is instantiated and run directly, because the method is
                    // reached here through an operation other than the listed ones.
                    AuthorizationResult authResult = new LojaCfSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query and surfaces the result's
                    // message as a DomainException.
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // Setting the flag only after a successful check means that a failed check
                    // leaves it false, so the next call checks again.
                    IsSecure = true;
                }
            }

            // Nothing runs against the database yet, since the query is only composed at this
            // point.
            IQueryable<LojaCfSat> iqResult = from entity in base.ObjectContext.LOJA_CF_SAT
                                                select new LojaCfSat
                {
                    // Each property is copied directly from its matching column, with no
                    // conversion.
                    CfNumero = entity.CF_NUMERO,
                    CfNumeroCancelamento = entity.CF_NUMERO_CANCELAMENTO,
                    ChaveCfe = entity.CHAVE_CFE,
                    ChaveCfeCancelamento = entity.CHAVE_CFE_CANCELAMENTO,
                    CodigoCliente = entity.CODIGO_CLIENTE,
                    CodigoFilial = entity.CODIGO_FILIAL,
                    DataAutorizacaoCfe = entity.DATA_AUTORIZACAO_CFE,
                    DataCancelamento = entity.DATA_CANCELAMENTO,
                    DataContingencia = entity.DATA_CONTINGENCIA,
                    DataHoraEmissao = entity.DATA_HORA_EMISSAO,
                    DataHoraSaida = entity.DATA_HORA_SAIDA,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DataSaida = entity.DATA_SAIDA,
                    Desconto = entity.DESCONTO,
                    Emissao = entity.EMISSAO,
                    Encargo = entity.ENCARGO,
                    FinEmissaoCfe = entity.FIN_EMISSAO_CFE,
                    GuidVendaSat = entity.GUID_VENDA_SAT,
                    IdEquipamento = entity.ID_EQUIPAMENTO,
                    IdLojaCfSat = entity.ID_LOJA_CF_SAT,
                    IndicaConsumidorFinal = entity.INDICA_CONSUMIDOR_FINAL,
                    IndicaPresencaComprador = entity.INDICA_PRESENCA_COMPRADOR,
                    InformacaoComplementar = entity.INFORMACAO_COMPLEMENTAR,
                    JustificativaContingencia = entity.JUSTIFICATIVA_CONTINGENCIA,
                    LancamentoCaixa = entity.LANCAMENTO_CAIXA,
                    LogStatusCfe = entity.LOG_STATUS_CFE,
                    LxStatusRegistro = entity.LX_STATUS_REGISTRO,
                    MotivoCancelamentoCfe = entity.MOTIVO_CANCELAMENTO_CFE,
                    NaturezaOperacaoCodigo = entity.NATUREZA_OPERACAO_CODIGO,
                    NotaCancelada = entity.NOTA_CANCELADA,
                    NotaImpressa = entity.NOTA_IMPRESSA,
                    Obs = entity.OBS,
                    ObsInteresseFisco = entity.OBS_INTERESSE_FISCO,
                    ProtocoloAutorizacaoCfe = entity.PROTOCOLO_AUTORIZACAO_CFE,
                    ProtocoloCancelamentoCfe = entity.PROTOCOLO_CANCELAMENTO_CFE,
                    QtdeTotal = entity.QTDE_TOTAL,
                    SerieNf = entity.SERIE_NF,
                    StatusCfe = entity.STATUS_CFE,
                    Terminal = entity.TERMINAL,
                    TipoEmissaoCfe = entity.TIPO_EMISSAO_CFE,
                    TipoOrigem = entity.TIPO_ORIGEM,
                    UtcDataAutorizacaoCfe = entity.UTC_DATA_AUTORIZACAO_CFE,
                    UtcDataSaida = entity.UTC_DATA_SAIDA,
                    UtcEmissao = entity.UTC_EMISSAO,
                    ValorAproxImpostos = entity.VALOR_APROX_IMPOSTOS,
                    ValorImpostoAgregar = entity.VALOR_IMPOSTO_AGREGAR,
                    ValorTotal = entity.VALOR_TOTAL,
                    ValorTotalItens = entity.VALOR_TOTAL_ITENS,
                    FiltroRep = ("ID_LOJA_CF_SAT=" + SqlFunctions.StringConvert((decimal?) entity.ID_LOJA_CF_SAT).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL),
                    TabelaRep = "LOJA_CF_SAT"
                };

            // OnSearching receives the query by reference and may replace it, so the query
            // returned below can differ from the one built above.
            LojaCfSat.OnSearching(ref iqResult, true, null);
            // Execution is left to the caller, which enumerates the returned query.
            return iqResult;
        }
    }
}
