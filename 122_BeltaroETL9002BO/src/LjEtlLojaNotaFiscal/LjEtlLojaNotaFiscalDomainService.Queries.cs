namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The fiscal notes' queries the service's other slices call and no slice holds (full, without associations,
    /// by search with and without associations, paged), in the shape of its items' queries: the search's Entity SQL
    /// filter on the data keys, the columns the note's metadata maps, its replication key (FiltroRep as its
    /// publication field builds it), the branch filter of the service and the note's export search hook; the
    /// queries with associations fill each note's lists through its own FillDetails.
    /// </summary>
    public partial class LjEtlLojaNotaFiscalDomainService
    {
        [Query(HasSideEffects = true)]
        [LojaNotaFiscalQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscal> GetLojaNotaFiscal()
        {
            return this.GetLojaNotaFiscalByEntitySearch(null);
        }

        [Query(HasSideEffects = true)]
        [LojaNotaFiscalQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscal> GetLojaNotaFiscalNoAssociations()
        {
            return this.GetLojaNotaFiscalByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [LojaNotaFiscalQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscal> GetLojaNotaFiscalByEntitySearch(string serializedEntitySearch)
        {
            var result = this.GetLojaNotaFiscalByEntitySearchNoAssociations(serializedEntitySearch).ToList();
            foreach (var item in result)
                item.FillDetails(this, serializedEntitySearch);
            return result.AsQueryable();
        }

        [Query(HasSideEffects = true)]
        [LojaNotaFiscalQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscal> GetLojaNotaFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<LojaNotaFiscal> result = this.QueryLojaNotaFiscal(entitySearchList);
            this.SetLojaNotaFiscalBusinessFilter(ref result, entitySearchList);
            LojaNotaFiscal.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        [Query(HasSideEffects = true)]
        [LojaNotaFiscalQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscal> GetPagedLojaNotaFiscal(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IQueryable<LojaNotaFiscal> result = this.QueryLojaNotaFiscal(entitySearchList);
            this.SetLojaNotaFiscalBusinessFilter(ref result, entitySearchList);
            return result.OrderBy(e => e.CodigoFilial).ThenBy(e => e.NfNumero).ThenBy(e => e.SerieNf).Skip(skip).Take(take);
        }

        /// <summary>
        /// The notes the search's conditions on their data keys select ("true" when it has none), projected.
        /// </summary>
        private IQueryable<LojaNotaFiscal> QueryLojaNotaFiscal(List<EntitySearch> entitySearchList)
        {
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaNotaFiscal), true).GetEntityQueryExpression(ref where, whereParameters, "");
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            return this.ObjectContext.LOJA_NOTA_FISCAL.Where(where, whereParameters.ToArray())
                .Select(entity0 => new LojaNotaFiscal()
                {
                    Obs = entity0.OBS,
                    Pin = entity0.PIN,
                    Frete = entity0.FRETE,
                    Seguro = entity0.SEGURO,
                    Emissao = entity0.EMISSAO,
                    Empresa = entity0.EMPRESA,
                    Encargo = entity0.ENCARGO,
                    Volumes = entity0.VOLUMES,
                    Desconto = entity0.DESCONTO,
                    SerieNf = entity0.SERIE_NF,
                    ChaveNfe = entity0.CHAVE_NFE,
                    NfNumero = entity0.NF_NUMERO,
                    TranspUf = entity0.TRANSP_UF,
                    CodClifor = entity0.COD_CLIFOR,
                    DataSaida = entity0.DATA_SAIDA,
                    PesoBruto = entity0.PESO_BRUTO,
                    QtdeTotal = entity0.QTDE_TOTAL,
                    StatusNfe = entity0.STATUS_NFE,
                    TranspCgc = entity0.TRANSP_CGC,
                    Priorizacao = entity0.PRIORIZACAO,
                    Recebimento = entity0.RECEBIMENTO,
                    TipoOrigem = entity0.TIPO_ORIGEM,
                    TipoVolume = entity0.TIPO_VOLUME,
                    UtcEmissao = entity0.UTC_EMISSAO,
                    ValorTotal = entity0.VALOR_TOTAL,
                    MarcaVolume = entity0.MARCA_VOLUME,
                    PesoLiquido = entity0.PESO_LIQUIDO,
                    TranspPfPj = entity0.TRANSP_PF_PJ,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    FreteAPagar = entity0.FRETE_A_PAGAR,
                    NotaImpressa = entity0.NOTA_IMPRESSA,
                    RegistroDpec = entity0.REGISTRO_DPEC,
                    TranspCidade = entity0.TRANSP_CIDADE,
                    LogStatusNfe = entity0.LOG_STATUS_NFE,
                    NotaCancelada = entity0.NOTA_CANCELADA,
                    QtdeCancelada = entity0.QTDE_CANCELADA,
                    Transportadora = entity0.TRANSPORTADORA,
                    UtcDataSaida = entity0.UTC_DATA_SAIDA,
                    DataHoraSaida = entity0.DATA_HORA_SAIDA,
                    FinEmissaoNfe = entity0.FIN_EMISSAO_NFE,
                    TranspEndereco = entity0.TRANSP_ENDERECO,
                    ValorCancelado = entity0.VALOR_CANCELADO,
                    GerarAutomatico = entity0.GERAR_AUTOMATICO,
                    SequencialUnico = entity0.SEQUENCIAL_UNICO,
                    TipoEmissaoNfe = entity0.TIPO_EMISSAO_NFE,
                    TranspInscricao = entity0.TRANSP_INSCRICAO,
                    CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
                    DataCancelamento = entity0.DATA_CANCELAMENTO,
                    DataContingencia = entity0.DATA_CONTINGENCIA,
                    DataHoraEmissao = entity0.DATA_HORA_EMISSAO,
                    ValorTotalItens = entity0.VALOR_TOTAL_ITENS,
                    DataRegistroDpec = entity0.DATA_REGISTRO_DPEC,
                    ObsInteresseFisco = entity0.OBS_INTERESSE_FISCO,
                    TranspRazaoSocial = entity0.TRANSP_RAZAO_SOCIAL,
                    DataAutorizacaoNfe = entity0.DATA_AUTORIZACAO_NFE,
                    ValorAproxImpostos = entity0.VALOR_APROX_IMPOSTOS,
                    SerieNfReferenciada = entity0.SERIE_NF_REFERENCIADA,
                    ValorImpostoAgregar = entity0.VALOR_IMPOSTO_AGREGAR,
                    NfNumeroReferenciada = entity0.NF_NUMERO_REFERENCIADA,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    IndicaConsumidorFinal = entity0.INDICA_CONSUMIDOR_FINAL,
                    InformacaoComplementar = entity0.INFORMACAO_COMPLEMENTAR,
                    MotivoCancelamentoNfe = entity0.MOTIVO_CANCELAMENTO_NFE,
                    NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                    UtcDataAutorizacaoNfe = entity0.UTC_DATA_AUTORIZACAO_NFE,
                    IndicaPresencaComprador = entity0.INDICA_PRESENCA_COMPRADOR,
                    ProtocoloAutorizacaoNfe = entity0.PROTOCOLO_AUTORIZACAO_NFE,
                    JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                    ProtocoloCancelamentoNfe = entity0.PROTOCOLO_CANCELAMENTO_NFE,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}NF_NUMERO=" + entity0.NF_NUMERO + "{#}SERIE_NF=" + entity0.SERIE_NF + "{#}STATUS_NFE=" + SqlFunctions.StringConvert((decimal?)entity0.STATUS_NFE).Trim(),
                    TabelaRep = "LOJA_NOTA_FISCAL"
                });
        }
    }
}
