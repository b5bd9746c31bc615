/*
 * Serves one page of fiscal control rows from the LOJA_CONTROLE_FISCAL table to domain service
 * clients. A serialized search list is turned into an Entity SQL predicate with parameters. The
 * rows are then sorted on seven key columns and projected into LojaControleFiscal objects, each
 * carrying a FiltroRep key string and a TabelaRep table name. The business filter runs before
 * paging and OnSearching runs after it, and the resulting query is returned without being
 * executed.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.ETL9002.BO;
    using Beltaro.ETL9002.BO.LjEtlLojaControleFiscal;

    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region Consultas

        /// <summary>
        /// Obtém os lojacontrolefiscal paginados a partir de um serialized entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">String de pesquisa.</param>
        /// <param name="skip">Número de itens que serão skipados.</param>
        /// <param name="take">Número de itens que serão tomados.</param>
        /// <returns>Lista com os LojaControleFiscal encontrados.</returns>
        [Query(HasSideEffects = true)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetPagedLojaControleFiscal(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search string yields an empty list, so no filter terms are built and
            // every row qualifies.
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The copy with replaced data-key fields is used only to build the predicate. The
            // untouched entitySearch list is the one passed on to the hooks below.
            List<EntitySearch> replacedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaControleFiscal), true);
            // whereExpression and parameters are filled by reference. "it" is the alias that
            // ObjectQuery builder methods give the current row.
            ObjectContextExtensions.GetEntityQueryExpression(replacedSearch, ref whereExpression, parameters, "", "it", 0);

            if (ObjectExtension.IsNullOrEmpty(whereExpression))
            {
                // "true" is a valid Entity SQL predicate that keeps every row, so Where always
                // receives a non-empty condition.
                whereExpression = "true";
            }

            // LINQ to Entities supports Skip only on sorted input, and ordering on all seven key
            // columns makes the pages deterministic. FiltroRep joins the same seven keys as
            // NAME=value pairs separated by {#}. StringConvert pads its numbers with leading
            // spaces, hence each Trim. For example, CF_INICIAL 120, CODIGO_FILIAL 01 and a date on
            // day 5 of month 3 give "CF_INICIAL=120{#}CODIGO_FILIAL=01{#}DATA_FISCAL=5/3/"
            // followed by the year, then the ECF, ID_EQUIPAMENTO, SERIE_NF and TERMINAL pairs. Day
            // and month are not zero-padded.
            IQueryable<LojaControleFiscal> query = base.ObjectContext.LOJA_CONTROLE_FISCAL
                .Where(whereExpression, parameters.ToArray())
                .OrderBy(entity => entity.CF_INICIAL)
                .ThenBy(entity => entity.CODIGO_FILIAL)
                .ThenBy(entity => entity.DATA_FISCAL)
                .ThenBy(entity => entity.ECF)
                .ThenBy(entity => entity.ID_EQUIPAMENTO)
                .ThenBy(entity => entity.SERIE_NF)
                .ThenBy(entity => entity.TERMINAL)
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

            // The business filter receives the query before Skip and Take, so anything it appends
            // narrows the rows before paging; OnSearching receives the paged query. Both get the
            // original search list, not the one with replaced data-key fields.
            SetLojaControleFiscalBusinessFilter(ref query, entitySearch);
            // skip and take are passed through unchecked. For example, skip 40 and take 20 return
            // rows 41 to 60 of the sorted, filtered set.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the paged query by reference, so whatever it assigns is what
            // gets returned.
            LojaControleFiscal.OnSearching(ref query, true, entitySearch);
            return query;
        }

        #endregion

    }
}
