/*
 * Exposes the monitoring table as a queryable set of flat LjEtlDadosMonitoria objects, with no
 * related entities loaded. The query method first runs a custom authorization check and records
 * success in IsSecure, so the check is skipped while that flag stays true. It then builds a
 * deferred LINQ to Entities projection that copies each column and adds a composite filter string
 * and the table name. Before the query is returned, it passes through the OnSearching hook, which
 * may replace it.
 */
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Security.Principal;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Transactions;

	[LjEtlLjEtlDadosMonitoriaDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLjEtlDadosMonitoriaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Query methods
        /// <summary>
        /// Marked HasSideEffects because it can change IsSecure and throw on a denied
        /// authorization, not only read data.
        /// </summary>
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LjEtlDadosMonitoriaQueryCustomAuthorization()]

		public IQueryable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaNoAssociations()
        {
			if (!IsSecure)
			{
				
				// The explicit check runs when any context is missing or the operation is not one
				// of the two listed names. Wrapping both the list and the name in commas stops
				// partial matches: "GetLjEtlDadosMonitoriaNoAssociations" matches, but a name that
				// is only a substring of a listed one does not.
				if((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetLjEtlDadosMonitoriaNoAssociations,GetJsonLjEtlDadosMonitoriaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// The attribute is built by hand because this path does not rely on the
					// framework applying it for the current operation.
					LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute autocustomAuthorization = new LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = autocustomAuthorization.Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						// A denied result ends the call here, so no query is built.
						throw new DomainException(result.ErrorMessage);
					}
					// Set only after Allowed, so a failed check is tried again on the next call.
					IsSecure = true;
				}
				
			}
	#pragma warning disable 72017 
            // Nothing runs yet: the projection becomes SQL when the query is enumerated, and any
            // client filtering or paging is added before that. FiltroRep joins the key columns
            // with "{#}" and writes DATA_MOVIMENTO as day/month/year. StringConvert needs a
            // decimal and returns a space-padded, right-aligned string, so each part is cast to
            // Decimal and then trimmed. Day 5 therefore becomes "5", not "05" or "         5".
            var obj = from entity0 in ObjectContext.LJ_ETL_DADOS_MONITORIA
                      select new LjEtlDadosMonitoria {AguardandoCanc = entity0.AGUARDANDO_CANC,AguardandoEnvio = entity0.AGUARDANDO_ENVIO,AguardandoInuti = entity0.AGUARDANDO_INUTI,AguardandoRetorno = entity0.AGUARDANDO_RETORNO,CodigoFilial = entity0.CODIGO_FILIAL,DataMonitoria = entity0.DATA_MONITORIA,DataMovimento = entity0.DATA_MOVIMENTO,ErroNaInuti = entity0.ERRO_NA_INUTI,ErroNoCanc = entity0.ERRO_NO_CANC,Filial = entity0.FILIAL,NotaAprovada = entity0.NOTA_APROVADA,NotaCancelada = entity0.NOTA_CANCELADA,NotaDenegada = entity0.NOTA_DENEGADA,NotaInutilizada = entity0.NOTA_INUTILIZADA,NotaNaoEnviada = entity0.NOTA_NAO_ENVIADA,NotaRejBeltaro = entity0.NOTA_REJ_BELTARO,NotaRejSefaz = entity0.NOTA_REJ_SEFAZ,OmsFrete = entity0.OMS_FRETE,OmsQtdeItemLoja = entity0.OMS_QTDE_ITEM_LOJA,Origem = entity0.ORIGEM,QtdeAberturaCaixa = entity0.QTDE_ABERTURA_CAIXA,QtdeEcfItem = entity0.QTDE_ECF_ITEM,QtdeEcfItemCanc = entity0.QTDE_ECF_ITEM_CANC,QtdeEntradas = entity0.QTDE_ENTRADAS,QtdeEntradasProduto = entity0.QTDE_ENTRADAS_PRODUTO,QtdeFechamentoCaixa = entity0.QTDE_FECHAMENTO_CAIXA,QtdeImpostoNf = entity0.QTDE_IMPOSTO_NF,QtdeImpostoSat = entity0.QTDE_IMPOSTO_SAT,QtdeItens = entity0.QTDE_ITENS,QtdeItensCanc = entity0.QTDE_ITENS_CANC,QtdeItensEntradas = entity0.QTDE_ITENS_ENTRADAS,QtdeItensEntradasProduto = entity0.QTDE_ITENS_ENTRADAS_PRODUTO,QtdeItensNf = entity0.QTDE_ITENS_NF,QtdeItensNfItem = entity0.QTDE_ITENS_NF_ITEM,QtdeItensSaidas = entity0.QTDE_ITENS_SAIDAS,QtdeItensSaidasProduto = entity0.QTDE_ITENS_SAIDAS_PRODUTO,QtdeItensSat = entity0.QTDE_ITENS_SAT,QtdeItensSatItem = entity0.QTDE_ITENS_SAT_ITEM,QtdeLancamentoCaixa = entity0.QTDE_LANCAMENTO_CAIXA,QtdeLjEcfItem = entity0.QTDE_LJ_ECF_ITEM,QtdeLojaCfSat = entity0.QTDE_LOJA_CF_SAT,QtdeLojaNotaFiscal = entity0.QTDE_LOJA_NOTA_FISCAL,QtdePickup = entity0.QTDE_PICKUP,QtdeReserve = entity0.QTDE_RESERVE,QtdeRz = entity0.QTDE_RZ,QtdeSaidas = entity0.QTDE_SAIDAS,QtdeSaidasProduto = entity0.QTDE_SAIDAS_PRODUTO,QtdeShipFrom = entity0.QTDE_SHIP_FROM,QtdeShipTo = entity0.QTDE_SHIP_TO,QtdeShowrooming = entity0.QTDE_SHOWROOMING,QtdeVendaProd = entity0.QTDE_VENDA_PROD,QtdeVendaProdCanc = entity0.QTDE_VENDA_PROD_CANC,QtdeVendasCanc = entity0.QTDE_VENDAS_CANC,QtdeVendasFin = entity0.QTDE_VENDAS_FIN,QtdeVendasNaoFin = entity0.QTDE_VENDAS_NAO_FIN,TotalCanceladoCaixa = entity0.TOTAL_CANCELADO_CAIXA,TotalEcfItem = entity0.TOTAL_ECF_ITEM,TotalEcfItemCanc = entity0.TOTAL_ECF_ITEM_CANC,TotalEntradaCaixa = entity0.TOTAL_ENTRADA_CAIXA,TotalEntradas = entity0.TOTAL_ENTRADAS,TotalEntradasProd = entity0.TOTAL_ENTRADAS_PROD,TotalNf = entity0.TOTAL_NF,TotalNfItem = entity0.TOTAL_NF_ITEM,TotalParcelas = entity0.TOTAL_PARCELAS,TotalPgto = entity0.TOTAL_PGTO,TotalSaidaCaixa = entity0.TOTAL_SAIDA_CAIXA,TotalSaidas = entity0.TOTAL_SAIDAS,TotalSaidasProd = entity0.TOTAL_SAIDAS_PROD,TotalSat = entity0.TOTAL_SAT,TotalSatItem = entity0.TOTAL_SAT_ITEM,TotalTroca = entity0.TOTAL_TROCA,TotalVenda = entity0.TOTAL_VENDA,FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}DATA_MOVIMENTO=" + SqlFunctions.StringConvert((Decimal)((Int32)(SqlFunctions.DatePart("day", entity0.DATA_MOVIMENTO)))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)((Int32)(SqlFunctions.DatePart("month", entity0.DATA_MOVIMENTO)))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)((Int32)(SqlFunctions.DatePart("year", entity0.DATA_MOVIMENTO)))).Trim() + "{#}ORIGEM=" + entity0.ORIGEM,TabelaRep = "LJ_ETL_DADOS_MONITORIA"};
#pragma warning restore 72017
            // Passed by ref so the hook can swap in a filtered or reshaped query. Whatever it
            // leaves in obj is what callers receive.
            LjEtlDadosMonitoria.OnSearching(ref obj, true, null);
            // Returned as IQueryable so the framework composes client query options onto it before
            // it runs against the database.
            return obj;
        }
        #endregion
    }
}
