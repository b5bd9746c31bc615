/*
 * Builds a paged, filtered query over the LJ_ETL_DADOS_MONITORIA table for a domain service.
 * Unless the instance is already marked secure, the method first checks authorization. It then
 * deserializes the search conditions and turns them into an Entity SQL filter with parameters.
 * Rows are ordered by CODIGO_FILIAL, DATA_MOVIMENTO and ORIGEM and projected into
 * LjEtlDadosMonitoria objects, and Skip and Take cut the page. IsSecure is shared instance state:
 * once set, later calls on the same instance skip the check.
 */
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9502.EDM;

    /// <summary>
    ///     Provides data access for entities in the context.
    /// </summary>
    public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        ///     Query method for LjEtlDadosMonitoria.
        /// </summary>
        /// <param name="serializedEntitySearch">
        ///     Contains search conditions
        /// </param>
        /// <param name="skip">
        ///     Specifies the number of rows to skip.
        /// </param>
        /// <param name="take">
        ///     Specifies the number of rows to return.
        /// </param>
        /// <returns>
        ///     Returns the LjEtlDadosMonitoria query.
        /// </returns>
        [Query(HasSideEffects = true)]
        [LjEtlDadosMonitoriaQueryCustomAuthorization]
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlDadosMonitoria> GetPagedLjEtlDadosMonitoria(string serializedEntitySearch, int skip, int take)
        {
            #region Authorizations
            // When IsSecure is already true this whole block is skipped, so a passing check runs
            // at most once per service instance.
            if (!this.IsSecure)
            {
                // The explicit check runs when the operation cannot be identified or is not one of
                // the two listed names. Wrapping both the list and the name in commas makes
                // Contains match whole names only. For example, "GetPagedLjEtlDadosMonitoria"
                // becomes ",GetPagedLjEtlDadosMonitoria,", which is found, while "PagedLjEtl"
                // becomes ",PagedLjEtl,", which is not.
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    !",GetPagedLjEtlDadosMonitoria,GetJsonPagedLjEtlDadosMonitoria,"
                        .Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // A fresh instance of the same attribute class that decorates this method is
                    // built, and its Authorize is called directly with this service as context.
                    AuthorizationResult authorizationResultByAttribute = new LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResultByAttribute != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed ends the call with a DomainException
                        // carrying that result's message, before any query is built.
                        throw new DomainException(
                            authorizationResultByAttribute.ErrorMessage);
                    }

                    // Set only after a passing check; when the operation is one of the listed
                    // names, IsSecure keeps whatever value it had.
                    this.IsSecure = true;
                }
            }

            #endregion
            // A null or empty string yields an empty condition list, which leaves the filter empty
            // below and so selects every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> objectParameter = new List<ObjectParameter>();
            // The replaced list feeds only the Entity SQL filter. The business filter and
            // OnSearching still receive the original entitySearch list.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlDadosMonitoria), true);
            // Writes the predicate text into filter through ref and appends its parameters to
            // objectParameter. "it" is the default Entity SQL name for the current row used by the
            // string-based Where below, so the generated predicate must refer to columns through
            // it.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref filter, objectParameter, string.Empty, "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // The string-based Where needs a predicate, so an empty filter becomes the literal
                // true and no row is excluded.
                filter = "true";
            }

            // Ordering before paging gives Skip and Take a defined sequence, deterministic as far
            // as the three keys are distinct. FiltroRep is built inside the SQL projection with
            // SqlFunctions because LINQ to Entities cannot translate date formatting through
            // ToString. StringConvert pads the number with leading spaces, which Trim removes, so
            // day and month carry no zero padding: day 5 and month 3 give "5/3/" followed by the
            // year. The result reads "CODIGO_FILIAL=…{#}DATA_MOVIMENTO=5/3/…{#}ORIGEM=…", and
            // TabelaRep names the source table.
            IQueryable<LjEtlDadosMonitoria> query = this.ObjectContext.LJ_ETL_DADOS_MONITORIA.Where(filter, objectParameter.ToArray())
                        .OrderBy(entity0 => entity0.CODIGO_FILIAL)
                        .ThenBy(entity0 => entity0.DATA_MOVIMENTO)
                        .ThenBy(entity0 => entity0.ORIGEM)
                        .Select(entity0 => new LjEtlDadosMonitoria()
                        {
                            AguardandoCanc = entity0.AGUARDANDO_CANC,
                            AguardandoEnvio = entity0.AGUARDANDO_ENVIO,
                            AguardandoInuti = entity0.AGUARDANDO_INUTI,
                            AguardandoRetorno = entity0.AGUARDANDO_RETORNO,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataMonitoria = entity0.DATA_MONITORIA,
                            DataMovimento = entity0.DATA_MOVIMENTO,
                            ErroNaInuti = entity0.ERRO_NA_INUTI,
                            ErroNoCanc = entity0.ERRO_NO_CANC,
                            Filial = entity0.FILIAL,
                            NotaAprovada = entity0.NOTA_APROVADA,
                            NotaCancelada = entity0.NOTA_CANCELADA,
                            NotaDenegada = entity0.NOTA_DENEGADA,
                            NotaInutilizada = entity0.NOTA_INUTILIZADA,
                            NotaNaoEnviada = entity0.NOTA_NAO_ENVIADA,
                            NotaRejBeltaro = entity0.NOTA_REJ_BELTARO,
                            NotaRejSefaz = entity0.NOTA_REJ_SEFAZ,
                            OmsFrete = entity0.OMS_FRETE,
                            OmsQtdeItemLoja = entity0.OMS_QTDE_ITEM_LOJA,
                            Origem = entity0.ORIGEM,
                            QtdeAberturaCaixa = entity0.QTDE_ABERTURA_CAIXA,
                            QtdeEcfItem = entity0.QTDE_ECF_ITEM,
                            QtdeEcfItemCanc = entity0.QTDE_ECF_ITEM_CANC,
                            QtdeEntradas = entity0.QTDE_ENTRADAS,
                            QtdeEntradasProduto = entity0.QTDE_ENTRADAS_PRODUTO,
                            QtdeFechamentoCaixa = entity0.QTDE_FECHAMENTO_CAIXA,
                            QtdeImpostoNf = entity0.QTDE_IMPOSTO_NF,
                            QtdeImpostoSat = entity0.QTDE_IMPOSTO_SAT,
                            QtdeItens = entity0.QTDE_ITENS,
                            QtdeItensCanc = entity0.QTDE_ITENS_CANC,
                            QtdeItensEntradas = entity0.QTDE_ITENS_ENTRADAS,
                            QtdeItensEntradasProduto = entity0.QTDE_ITENS_ENTRADAS_PRODUTO,
                            QtdeItensNf = entity0.QTDE_ITENS_NF,
                            QtdeItensNfItem = entity0.QTDE_ITENS_NF_ITEM,
                            QtdeItensSaidas = entity0.QTDE_ITENS_SAIDAS,
                            QtdeItensSaidasProduto = entity0.QTDE_ITENS_SAIDAS_PRODUTO,
                            QtdeItensSat = entity0.QTDE_ITENS_SAT,
                            QtdeItensSatItem = entity0.QTDE_ITENS_SAT_ITEM,
                            QtdeLancamentoCaixa = entity0.QTDE_LANCAMENTO_CAIXA,
                            QtdeLjEcfItem = entity0.QTDE_LJ_ECF_ITEM,
                            QtdeLojaCfSat = entity0.QTDE_LOJA_CF_SAT,
                            QtdeLojaNotaFiscal = entity0.QTDE_LOJA_NOTA_FISCAL,
                            QtdePickup = entity0.QTDE_PICKUP,
                            QtdeReserve = entity0.QTDE_RESERVE,
                            QtdeRz = entity0.QTDE_RZ,
                            QtdeSaidas = entity0.QTDE_SAIDAS,
                            QtdeSaidasProduto = entity0.QTDE_SAIDAS_PRODUTO,
                            QtdeShipFrom = entity0.QTDE_SHIP_FROM,
                            QtdeShipTo = entity0.QTDE_SHIP_TO,
                            QtdeShowrooming = entity0.QTDE_SHOWROOMING,
                            QtdeVendaProd = entity0.QTDE_VENDA_PROD,
                            QtdeVendaProdCanc = entity0.QTDE_VENDA_PROD_CANC,
                            QtdeVendasCanc = entity0.QTDE_VENDAS_CANC,
                            QtdeVendasFin = entity0.QTDE_VENDAS_FIN,
                            QtdeVendasNaoFin = entity0.QTDE_VENDAS_NAO_FIN,
                            TotalCanceladoCaixa = entity0.TOTAL_CANCELADO_CAIXA,
                            TotalEcfItem = entity0.TOTAL_ECF_ITEM,
                            TotalEcfItemCanc = entity0.TOTAL_ECF_ITEM_CANC,
                            TotalEntradaCaixa = entity0.TOTAL_ENTRADA_CAIXA,
                            TotalEntradas = entity0.TOTAL_ENTRADAS,
                            TotalEntradasProd = entity0.TOTAL_ENTRADAS_PROD,
                            TotalNf = entity0.TOTAL_NF,
                            TotalNfItem = entity0.TOTAL_NF_ITEM,
                            TotalParcelas = entity0.TOTAL_PARCELAS,
                            TotalPgto = entity0.TOTAL_PGTO,
                            TotalSaidaCaixa = entity0.TOTAL_SAIDA_CAIXA,
                            TotalSaidas = entity0.TOTAL_SAIDAS,
                            TotalSaidasProd = entity0.TOTAL_SAIDAS_PROD,
                            TotalSat = entity0.TOTAL_SAT,
                            TotalSatItem = entity0.TOTAL_SAT_ITEM,
                            TotalTroca = entity0.TOTAL_TROCA,
                            TotalVenda = entity0.TOTAL_VENDA,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}DATA_MOVIMENTO=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_MOVIMENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_MOVIMENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_MOVIMENTO)).Trim() + "{#}ORIGEM=" + entity0.ORIGEM,
                            TabelaRep = "LJ_ETL_DADOS_MONITORIA"
                        });
            // The business filter receives the query before Skip and Take, so any restriction it
            // adds narrows the whole result before the page is taken; OnSearching receives the
            // paged query.
            this.SetLjEtlDadosMonitoriaBusinessFilter(ref query, entitySearch);
            // skip and take count rows of the business-filtered, ordered result; a take of 0
            // yields an empty page, and a skip past the end also yields an empty page.
            query = query.Skip(skip).Take(take);
            // OnSearching gets the paged query by ref, with true as its second argument, so it can
            // replace the query; whatever it leaves in query is what the method returns.
            LjEtlDadosMonitoria.OnSearching(ref query, true, entitySearch);
            return query;
        }
    }
}
