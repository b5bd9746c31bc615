/*
 * Serves the monitoring rows of LJ_ETL_DADOS_MONITORIA as an authorized, queryable set of
 * LjEtlDadosMonitoria objects, as one part of the partial domain service. GetLjEtlDadosMonitoria
 * first checks authorization unless IsSecure is already set. It then projects every table row
 * column by column, adding a FiltroRep key string and a fixed TabelaRep name. It passes the query
 * to LjEtlDadosMonitoria.OnSearching before returning it. IsSecure is state shared across the
 * service instance: once a manual check passes, later calls on the same instance skip the check.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    public partial class LjEtlLjEtlDadosMonitoriaDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred query with no filtering of its own, so every row is exposed unless
        /// OnSearching or the caller narrows it. Nothing touches the database until the result is
        /// enumerated, and the authorization check below runs at call time rather than at
        /// enumeration.
        /// </summary>
        [LjEtlDadosMonitoriaQueryCustomAuthorization]
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoria()
        {
            // When the operation name is one of the two listed, IsSecure is left unchanged, so
            // each call under those operations evaluates this condition again.
            if (!IsSecure)
            {
                // The check also runs when AuthorizationContext is null (the service isn't
                // running as part of a request).

                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null &&
                    ("," + "GetLjEtlDadosMonitoria" + "," + "GetJsonLjEtlDadosMonitoria" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The Auto attribute is run here by hand, except for the two operation names
                    // listed, whose attributes have run. Each name is wrapped in commas so only
                    // whole names match: an operation whose name merely contains
                    // "GetLjEtlDadosMonitoria" is checked here.
                    var authResult = new LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query, and the attribute's
                    // ErrorMessage becomes the exception text sent back to the client.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The throw happens before IsSecure is set, so a denied call leaves the
                        // flag false and the next call on this instance repeats the check.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }

                    // So that we don't reenter if we're inside a Query method
                    this.IsSecure = true;
                }
            }
            // The projection is translated to SQL by Entity Framework. The SqlFunctions calls
            // below can only run inside a LINQ to Entities query, so this expression must stay on
            // the database side and not be evaluated in memory.
            var result = from entity0 in this.ObjectContext.LJ_ETL_DADOS_MONITORIA select new LjEtlDadosMonitoria
                         {
                             // Apart from the last two properties, each one copies the table
                             // column of the same name unchanged. FiltroRep joins CODIGO_FILIAL,
                             // DATA_MOVIMENTO and ORIGEM with "{#}" separators into a key string.
                             // StringConvert right-aligns the number in a space-padded field, so
                             // Trim is needed to keep the spaces out of the key. For example, day
                             // 5 of month 3 comes out as "5/3/" followed by the year, with no
                             // leading zeros. Filial "10", Origem "A" and that movement date give
                             // "CODIGO_FILIAL=10{#}DATA_MOVIMENTO=5/3/…{#}ORIGEM=A", where "…" is
                             // the year.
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
                             FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + string.Concat("{#}DATA_MOVIMENTO=", System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(int)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", entity0.DATA_MOVIMENTO)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(int)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", entity0.DATA_MOVIMENTO)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(int)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", entity0.DATA_MOVIMENTO)).Trim() + "{#}ORIGEM=" + entity0.ORIGEM),
                             TabelaRep = "LJ_ETL_DADOS_MONITORIA"
                         };
            // OnSearching receives the query by ref and can replace it, for example by adding
            // filters or ordering. Whatever query it leaves in result is what the caller gets
            // back.
            LjEtlDadosMonitoria.OnSearching(ref result, false, null);
            return result;

        }
    }
}
