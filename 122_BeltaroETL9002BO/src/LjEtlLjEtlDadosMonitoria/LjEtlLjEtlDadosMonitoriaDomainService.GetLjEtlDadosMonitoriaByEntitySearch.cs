/*
 * Answers a search over the monitoring table with an IQueryable of LjEtlDadosMonitoria that the
 * caller can still compose before it runs. The caller sends its criteria as one serialized list of
 * EntitySearch; an empty or null string means no criteria. The method first checks access when the
 * instance is not yet marked secure, then turns the criteria into an Entity SQL predicate with
 * parameters, filters LJ_ETL_DADOS_MONITORIA, and maps each row to the DTO along with a composite
 * key string. The business filter and the OnSearching hook run last and may replace the query
 * before it is returned.
 */
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.ETL9002.BO;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.EntityFramework;

    #endregion Usings

    public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region GetLjEtlDadosMonitoriaByEntitySearch

        /// <summary>
        /// The two authorization attributes guard the call when it is invoked as a service
        /// operation; the body repeats the check itself for other paths into this method.
        /// </summary>
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        [LjEtlDadosMonitoriaQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaByEntitySearch(string serializedEntitySearch)
        {
            // LC0018 - Segurança e Funcionalidades - INÍCIO
            if (!IsSecure)
            {
                // The commas around both the list and the operation name make this a whole-name
                // match: an operation named GetLjEtlDadosMonitoria gives
                // ",GetLjEtlDadosMonitoria,", which is not found because "ByEntitySearch" follows
                // that name in the list. Missing contexts or any other operation name lead to the
                // explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetLjEtlDadosMonitoriaByEntitySearch,GetJsonLjEtlDadosMonitoriaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Runs the same authorization the attribute performs, passing this service as
                    // the object being authorized.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);                 
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // The error message from the failed authorization result is passed on to
                        // the client unchanged.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Only a passed check sets the flag, so later calls on this instance skip the
                    // whole block.
                    IsSecure = true;
                }
            }
            // LC0018 - Segurança e Funcionalidades - FIM
            
            #region Entidade REP
									
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Starts empty; GetEntityQueryExpression appends to it through the ref argument.
			string whereExpr = string.Empty;
			// Collects the ObjectParameter values referenced by the expression; they are passed to
			// Where as an array.
			List<ObjectParameter> list = new List<ObjectParameter>();

			// Only the converted list builds the where expression. The original list is kept for
			// the business filter and OnSearching further down.
			List<EntitySearch> serializedEntitySearchList1 = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LjEtlDadosMonitoria), true);
			ObjectContextExtensions.GetEntityQueryExpression(serializedEntitySearchList1, ref whereExpr, list);

			// With no usable criteria, for example when the input string is empty, the Entity SQL
			// literal true is used so that Where matches every row instead of getting an empty
			// predicate.
			if (whereExpr.IsNullOrEmpty())
				whereExpr = "true";

			// The Where overload taking a string and ObjectParameter values builds an Entity SQL
			// query. Nothing is sent to the database until the result is enumerated.
			ObjectQuery<LJ_ETL_DADOS_MONITORIA> repQuery = ObjectContext.LJ_ETL_DADOS_MONITORIA.Where(whereExpr, list.ToArray());

			// FiltroRep is translated to SQL and takes the form
			// CODIGO_FILIAL=x{#}DATA_MOVIMENTO=d/m/y{#}ORIGEM=z. StringConvert pads each date part
			// to the left, so day 5 comes back as "         5" and Trim cuts it to "5"; day and
			// month are therefore not zero-padded.
			IQueryable<LjEtlDadosMonitoria> repQueryResult = repQuery.Select(p => new LjEtlDadosMonitoria
			{
				AguardandoCanc = (System.Int32?)p.AGUARDANDO_CANC,
				AguardandoEnvio = (System.Int32?)p.AGUARDANDO_ENVIO,
				AguardandoInuti = (System.Int32?)p.AGUARDANDO_INUTI,
				AguardandoRetorno = (System.Int32?)p.AGUARDANDO_RETORNO,
				CodigoFilial = (System.String)p.CODIGO_FILIAL,
				DataMonitoria = (System.DateTime?)p.DATA_MONITORIA,
				DataMovimento = (System.DateTime)p.DATA_MOVIMENTO,
				ErroNaInuti = (System.Int32?)p.ERRO_NA_INUTI,
				ErroNoCanc = (System.Int32?)p.ERRO_NO_CANC,
				Filial = (System.String)p.FILIAL,
				NotaAprovada = (System.Int32?)p.NOTA_APROVADA,
				NotaCancelada = (System.Int32?)p.NOTA_CANCELADA,
				NotaDenegada = (System.Int32?)p.NOTA_DENEGADA,
				NotaInutilizada = (System.Int32?)p.NOTA_INUTILIZADA,
				NotaNaoEnviada = (System.Int32?)p.NOTA_NAO_ENVIADA,
				NotaRejBeltaro = (System.Int32?)p.NOTA_REJ_BELTARO,
				NotaRejSefaz = (System.Int32?)p.NOTA_REJ_SEFAZ,
				OmsFrete = (System.Decimal?)p.OMS_FRETE,
				OmsQtdeItemLoja = (System.Int32?)p.OMS_QTDE_ITEM_LOJA,
				Origem = (System.String)p.ORIGEM,
				QtdeAberturaCaixa = (System.Int32?)p.QTDE_ABERTURA_CAIXA,
				QtdeEcfItem = (System.Int32?)p.QTDE_ECF_ITEM,
				QtdeEcfItemCanc = (System.Int32?)p.QTDE_ECF_ITEM_CANC,
				QtdeEntradas = (System.Int32?)p.QTDE_ENTRADAS,
				QtdeEntradasProduto = (System.Int32?)p.QTDE_ENTRADAS_PRODUTO,
				QtdeFechamentoCaixa = (System.Int32?)p.QTDE_FECHAMENTO_CAIXA,
				QtdeImpostoNf = (System.Int32?)p.QTDE_IMPOSTO_NF,
				QtdeImpostoSat = (System.Int32?)p.QTDE_IMPOSTO_SAT,
				QtdeItens = (System.Int32?)p.QTDE_ITENS,
				QtdeItensCanc = (System.Int32?)p.QTDE_ITENS_CANC,
				QtdeItensEntradas = (System.Int32?)p.QTDE_ITENS_ENTRADAS,
				QtdeItensEntradasProduto = (System.Int32?)p.QTDE_ITENS_ENTRADAS_PRODUTO,
				QtdeItensNf = (System.Int32?)p.QTDE_ITENS_NF,
				QtdeItensNfItem = (System.Int32?)p.QTDE_ITENS_NF_ITEM,
				QtdeItensSaidas = (System.Int32?)p.QTDE_ITENS_SAIDAS,
				QtdeItensSaidasProduto = (System.Int32?)p.QTDE_ITENS_SAIDAS_PRODUTO,
				QtdeItensSat = (System.Int32?)p.QTDE_ITENS_SAT,
				QtdeItensSatItem = (System.Int32?)p.QTDE_ITENS_SAT_ITEM,
				QtdeLancamentoCaixa = (System.Int32?)p.QTDE_LANCAMENTO_CAIXA,
				QtdeLjEcfItem = (System.Int32?)p.QTDE_LJ_ECF_ITEM,
				QtdeLojaCfSat = (System.Int32?)p.QTDE_LOJA_CF_SAT,
				QtdeLojaNotaFiscal = (System.Int32?)p.QTDE_LOJA_NOTA_FISCAL,
				QtdePickup = (System.Int32?)p.QTDE_PICKUP,
				QtdeReserve = (System.Int32?)p.QTDE_RESERVE,
				QtdeRz = (System.Int32?)p.QTDE_RZ,
				QtdeSaidas = (System.Int32?)p.QTDE_SAIDAS,
				QtdeSaidasProduto = (System.Int32?)p.QTDE_SAIDAS_PRODUTO,
				QtdeShipFrom = (System.Int32?)p.QTDE_SHIP_FROM,
				QtdeShipTo = (System.Int32?)p.QTDE_SHIP_TO,
				QtdeShowrooming = (System.Int32?)p.QTDE_SHOWROOMING,
				QtdeVendaProd = (System.Int32?)p.QTDE_VENDA_PROD,
				QtdeVendaProdCanc = (System.Int32?)p.QTDE_VENDA_PROD_CANC,
				QtdeVendasCanc = (System.Int32?)p.QTDE_VENDAS_CANC,
				QtdeVendasFin = (System.Int32?)p.QTDE_VENDAS_FIN,
				QtdeVendasNaoFin = (System.Int32?)p.QTDE_VENDAS_NAO_FIN,
				TotalCanceladoCaixa = (System.Decimal?)p.TOTAL_CANCELADO_CAIXA,
				TotalEcfItem = (System.Decimal?)p.TOTAL_ECF_ITEM,
				TotalEcfItemCanc = (System.Decimal?)p.TOTAL_ECF_ITEM_CANC,
				TotalEntradaCaixa = (System.Decimal?)p.TOTAL_ENTRADA_CAIXA,
				TotalEntradas = (System.Decimal?)p.TOTAL_ENTRADAS,
				TotalEntradasProd = (System.Decimal?)p.TOTAL_ENTRADAS_PROD,
				TotalNf = (System.Decimal?)p.TOTAL_NF,
				TotalNfItem = (System.Decimal?)p.TOTAL_NF_ITEM,
				TotalParcelas = (System.Decimal?)p.TOTAL_PARCELAS,
				TotalPgto = (System.Decimal?)p.TOTAL_PGTO,
				TotalSaidaCaixa = (System.Decimal?)p.TOTAL_SAIDA_CAIXA,
				TotalSaidas = (System.Decimal?)p.TOTAL_SAIDAS,
				TotalSaidasProd = (System.Decimal?)p.TOTAL_SAIDAS_PROD,
				TotalSat = (System.Decimal?)p.TOTAL_SAT,
				TotalSatItem = (System.Decimal?)p.TOTAL_SAT_ITEM,
				TotalTroca = (System.Decimal?)p.TOTAL_TROCA,
				TotalVenda = (System.Decimal?)p.TOTAL_VENDA,
				FiltroRep = "CODIGO_FILIAL=" + p.CODIGO_FILIAL + "{#}DATA_MOVIMENTO=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", p.DATA_MOVIMENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", p.DATA_MOVIMENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", p.DATA_MOVIMENTO)).Trim() + "{#}ORIGEM=" + p.ORIGEM,
				TabelaRep = "LJ_ETL_DADOS_MONITORIA"
			});
			
			// The query is passed by ref, so the business filter can replace it with a narrower
			// one. It receives the original criteria, not the converted list.
			SetLjEtlDadosMonitoriaBusinessFilter(ref repQueryResult, serializedEntitySearchList);			
			// The entity hook runs after the business filter and can likewise reassign the query.
			// The false argument is passed as shown.
			LjEtlDadosMonitoria.OnSearching(ref repQueryResult, false, serializedEntitySearchList);
			
			// The returned query is still deferred. The hosting framework can add paging or
			// sorting before it executes.
			return repQueryResult;
            #endregion
        }

        #endregion GetLjEtlDadosMonitoriaByEntitySearch
    }

}
