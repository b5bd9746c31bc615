namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The fiscal control queries the service's other slices call and no slice holds, in the shape of its paged
    /// query (GetPagedLojaControleFiscal): the rows the serialized search selects, with their rate lines
    /// (LojaControleFiscalTarifas, joined on the keys their SubQueryInfo names) where associations are asked;
    /// the full queries are the search with no filter.
    /// </summary>
    public partial class LjEtlLojaControleFiscalDomainService
    {
        [Query(HasSideEffects = true)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetLojaControleFiscal()
        {
            return this.GetLojaControleFiscalByEntitySearch(null);
        }

        [Query(HasSideEffects = true)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetLojaControleFiscalNoAssociations()
        {
            return this.GetLojaControleFiscalByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetLojaControleFiscalByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch;
            IQueryable<LojaControleFiscal> query = this.LojaControleFiscalWhere(serializedEntitySearch, out entitySearch)
                .Select(entity => new LojaControleFiscal
                {
                CfFinal = entity.CF_FINAL,
                CfInicial = entity.CF_INICIAL,
                CodigoFilial = entity.CODIGO_FILIAL,
                ContadorReinicioOperacao = entity.CONTADOR_REINICIO_OPERACAO,
                DataFiscal = entity.DATA_FISCAL,
                DataHoraReducaoZ = entity.DATA_HORA_REDUCAO_Z,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataSistema = entity.DATA_SISTEMA,
                Ecf = entity.ECF,
                Filial = entity.FILIAL,
                GtFinal = entity.GT_FINAL,
                GtInicial = entity.GT_INICIAL,
                IdEquipamento = entity.ID_EQUIPAMENTO,
                Modelo = entity.MODELO,
                OrigemMovimento = entity.ORIGEM_MOVIMENTO,
                QtdeReducoesZ = entity.QTDE_REDUCOES_Z,
                SerieNf = entity.SERIE_NF,
                Terminal = entity.TERMINAL,
                TotalAcrescimo = entity.TOTAL_ACRESCIMO,
                TotalBruto = entity.TOTAL_BRUTO,
                TotalCancelado = entity.TOTAL_CANCELADO,
                TotalDesconto = entity.TOTAL_DESCONTO,
                TotalIsento = entity.TOTAL_ISENTO,
                TotalNaoTributavel = entity.TOTAL_NAO_TRIBUTAVEL,
                TotalOpnf = entity.TOTAL_OPNF,
                TotalSubstituicao = entity.TOTAL_SUBSTITUICAO,
                FiltroRep = "CF_INICIAL=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.CF_INICIAL).Trim()
                    + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL
                    + "{#}DATA_FISCAL=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity.DATA_FISCAL)).Trim()
                    + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity.DATA_FISCAL)).Trim()
                    + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity.DATA_FISCAL)).Trim()
                    + "{#}ECF=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.ECF).Trim()
                    + "{#}ID_EQUIPAMENTO=" + entity.ID_EQUIPAMENTO
                    + "{#}SERIE_NF=" + entity.SERIE_NF
                    + "{#}TERMINAL=" + entity.TERMINAL,
                TabelaRep = "LOJA_CONTROLE_FISCAL",
                    LojaControleFiscalTarifasList = this.ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Where(entity1 => entity1.CF_INICIAL == entity.CF_INICIAL && entity1.SERIE_NF == entity.SERIE_NF && entity1.ID_EQUIPAMENTO == entity.ID_EQUIPAMENTO && entity1.ECF == entity.ECF && entity1.DATA_FISCAL == entity.DATA_FISCAL && entity1.TERMINAL == entity.TERMINAL && entity1.CODIGO_FILIAL == entity.CODIGO_FILIAL).Select(entity1 => new LojaControleFiscalTarifas
                    {
                        CfInicial = entity1.CF_INICIAL,
                        CodigoFilial = entity1.CODIGO_FILIAL,
                        DataFiscal = entity1.DATA_FISCAL,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        Ecf = entity1.ECF,
                        IdEquipamento = entity1.ID_EQUIPAMENTO,
                        IdImposto = entity1.ID_IMPOSTO,
                        LegendaTarifa = entity1.LEGENDA_TARIFA,
                        PerTarifa = entity1.PER_TARIFA,
                        SerieNf = entity1.SERIE_NF,
                        Terminal = entity1.TERMINAL,
                        TotalTarifa = ((Nullable<decimal>)(entity1.TOTAL_TARIFA)),
                        TotalTarifaEcf = ((Nullable<decimal>)(entity1.TOTAL_TARIFA_ECF)),
                        ValorImposto = entity1.VALOR_IMPOSTO,
                        ValorIsento = ((Nullable<decimal>)(entity1.VALOR_ISENTO)),
                        ValorOutros = ((Nullable<decimal>)(entity1.VALOR_OUTROS))
                    })
                });
            SetLojaControleFiscalBusinessFilter(ref query, entitySearch);
            LojaControleFiscal.OnSearching(ref query, false, entitySearch);
            return query;
        }

        [Query(HasSideEffects = true)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetLojaControleFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch;
            IQueryable<LojaControleFiscal> query = this.LojaControleFiscalWhere(serializedEntitySearch, out entitySearch)
                .Select(entity => new LojaControleFiscal
                {
                CfFinal = entity.CF_FINAL,
                CfInicial = entity.CF_INICIAL,
                CodigoFilial = entity.CODIGO_FILIAL,
                ContadorReinicioOperacao = entity.CONTADOR_REINICIO_OPERACAO,
                DataFiscal = entity.DATA_FISCAL,
                DataHoraReducaoZ = entity.DATA_HORA_REDUCAO_Z,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataSistema = entity.DATA_SISTEMA,
                Ecf = entity.ECF,
                Filial = entity.FILIAL,
                GtFinal = entity.GT_FINAL,
                GtInicial = entity.GT_INICIAL,
                IdEquipamento = entity.ID_EQUIPAMENTO,
                Modelo = entity.MODELO,
                OrigemMovimento = entity.ORIGEM_MOVIMENTO,
                QtdeReducoesZ = entity.QTDE_REDUCOES_Z,
                SerieNf = entity.SERIE_NF,
                Terminal = entity.TERMINAL,
                TotalAcrescimo = entity.TOTAL_ACRESCIMO,
                TotalBruto = entity.TOTAL_BRUTO,
                TotalCancelado = entity.TOTAL_CANCELADO,
                TotalDesconto = entity.TOTAL_DESCONTO,
                TotalIsento = entity.TOTAL_ISENTO,
                TotalNaoTributavel = entity.TOTAL_NAO_TRIBUTAVEL,
                TotalOpnf = entity.TOTAL_OPNF,
                TotalSubstituicao = entity.TOTAL_SUBSTITUICAO,
                FiltroRep = "CF_INICIAL=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.CF_INICIAL).Trim()
                    + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL
                    + "{#}DATA_FISCAL=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity.DATA_FISCAL)).Trim()
                    + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity.DATA_FISCAL)).Trim()
                    + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity.DATA_FISCAL)).Trim()
                    + "{#}ECF=" + SqlFunctions.StringConvert((decimal?)(decimal)entity.ECF).Trim()
                    + "{#}ID_EQUIPAMENTO=" + entity.ID_EQUIPAMENTO
                    + "{#}SERIE_NF=" + entity.SERIE_NF
                    + "{#}TERMINAL=" + entity.TERMINAL,
                TabelaRep = "LOJA_CONTROLE_FISCAL"
                });
            SetLojaControleFiscalBusinessFilter(ref query, entitySearch);
            LojaControleFiscal.OnSearching(ref query, true, entitySearch);
            return query;
        }

        /// <summary>
        /// LOJA_CONTROLE_FISCAL filtered by the serialized search (its field names mapped to the model's); the
        /// search list as sent, for the business filter and the search hook.
        /// </summary>
        [Ignore]
        private IQueryable<global::Beltaro.POS9522.EDM.LOJA_CONTROLE_FISCAL> LojaControleFiscalWhere(string serializedEntitySearch, out List<EntitySearch> entitySearch)
        {
            entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscal), true), ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            return this.ObjectContext.LOJA_CONTROLE_FISCAL.Where(whereExpression, parameters.ToArray());
        }
    }
}
