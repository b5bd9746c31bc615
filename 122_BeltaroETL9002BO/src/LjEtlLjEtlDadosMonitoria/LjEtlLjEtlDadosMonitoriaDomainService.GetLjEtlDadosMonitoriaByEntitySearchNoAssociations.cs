/*
 * Turns a serialized list of search criteria into an Entity SQL filter over the monitoring table,
 * then projects each matching row into a flat object with no related entities loaded. An inline
 * authorization check runs first, unless the instance is already marked secure or the current
 * operation is one of the two names listed in the check. The IsSecure flag is instance state: once
 * a check passes, later calls on the same service instance skip it. Nothing runs against the
 * database here; the filter, the projection and the two hooks at the end only build up the
 * IQueryable that is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
      public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
      {
            /// <summary>
            /// HasSideEffects = true makes RIA Services send this query as a POST rather than a
            /// GET.
            /// </summary>
            [Query(HasSideEffects = true)]
            [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
            [LjEtlDadosMonitoriaQueryCustomAuthorization]
            public IQueryable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaByEntitySearchNoAssociations(string serializedEntitySearch)
            {
            // The check runs only when the instance is not yet secure and either some context is
            // missing or the operation name is not in the list. The name is wrapped in commas so
            // only whole names match: "GetJsonLjEtlDadosMonitoriaByEntitySearchNoAssociations"
            // finds ",GetJson…NoAssociations," and skips the check, while a shorter name such as
            // "GetLjEtlDadosMonitoria" does not match.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlDadosMonitoriaByEntitySearchNoAssociations,GetJsonLjEtlDadosMonitoriaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                      {
                              // The authorization attribute is created and called directly with
                              // this service, instead of being applied as an attribute.
                              AuthorizationResult PrivateResult = new LjEtlDadosMonitoriaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                              if (PrivateResult != AuthorizationResult.Allowed)
                              {
                                      // Any result other than Allowed stops the query and passes
                                      // the attribute's message to the caller.
                                      throw new DomainException(PrivateResult.ErrorMessage);
                              }
                              // Set only after a successful check.
                              IsSecure = true;
                      }

            // A null or empty argument becomes an empty list, which later produces the
            // match-everything filter.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlWhere = string.Empty;
                  List<ObjectParameter> parameters = new List<ObjectParameter>();
                  // The translated list is used only to build the SQL below. The untranslated
                  // listEntitySearch is what the business filter and the OnSearching hook receive.
                  List<EntitySearch> replacedFields = EntitySearch.ReplaceFieldToFilterDataKey( listEntitySearch, typeof(LjEtlDadosMonitoria), true);
                  // Fills sqlWhere by reference and appends ObjectParameters to the list. The
                  // alias "it" is the name ObjectQuery.Where uses for the current row in Entity
                  // SQL.
                  ObjectContextExtensions.GetEntityQueryExpression(replacedFields, ref sqlWhere, parameters, "", "it", 0);

                  // Where needs a valid predicate, so with no criteria the literal "true" returns
                  // every row.
                  if (sqlWhere.IsNullOrEmpty())
                  { sqlWhere = "true"; }

                  ObjectQuery<LJ_ETL_DADOS_MONITORIA> LJ_ETL_DADOS_MONITORIAObjectQuery = this.ObjectContext.LJ_ETL_DADOS_MONITORIA.Where(sqlWhere, parameters.ToArray()) ;
                              // FiltroRep builds a key string such as
                              // "CODIGO_FILIAL=…{#}DATA_MOVIMENTO=d/m/y{#}ORIGEM=…". StringConvert
                              // left-pads its output, so Trim is needed, and day 5 comes out as
                              // "5", with no leading zero.
                              IQueryable<LjEtlDadosMonitoria> PrivateLjEtlDadosMonitoriaQueryResult = LJ_ETL_DADOS_MONITORIAObjectQuery.Select(entity0 => new LjEtlDadosMonitoria()
			{AguardandoCanc = entity0.AGUARDANDO_CANC, AguardandoEnvio = entity0.AGUARDANDO_ENVIO, AguardandoInuti = entity0.AGUARDANDO_INUTI, AguardandoRetorno = entity0.AGUARDANDO_RETORNO, CodigoFilial = entity0.CODIGO_FILIAL, DataMonitoria = entity0.DATA_MONITORIA, DataMovimento = entity0.DATA_MOVIMENTO, ErroNaInuti = entity0.ERRO_NA_INUTI, ErroNoCanc = entity0.ERRO_NO_CANC, Filial = entity0.FILIAL, NotaAprovada = entity0.NOTA_APROVADA, NotaCancelada = entity0.NOTA_CANCELADA, NotaDenegada = entity0.NOTA_DENEGADA, NotaInutilizada = entity0.NOTA_INUTILIZADA, NotaNaoEnviada = entity0.NOTA_NAO_ENVIADA, NotaRejBeltaro = entity0.NOTA_REJ_BELTARO, NotaRejSefaz = entity0.NOTA_REJ_SEFAZ, OmsFrete = entity0.OMS_FRETE, OmsQtdeItemLoja = entity0.OMS_QTDE_ITEM_LOJA, Origem = entity0.ORIGEM, QtdeAberturaCaixa = entity0.QTDE_ABERTURA_CAIXA, QtdeEcfItem = entity0.QTDE_ECF_ITEM, QtdeEcfItemCanc = entity0.QTDE_ECF_ITEM_CANC, QtdeEntradas = entity0.QTDE_ENTRADAS, QtdeEntradasProduto = entity0.QTDE_ENTRADAS_PRODUTO, QtdeFechamentoCaixa = entity0.QTDE_FECHAMENTO_CAIXA, QtdeImpostoNf = entity0.QTDE_IMPOSTO_NF, QtdeImpostoSat = entity0.QTDE_IMPOSTO_SAT, QtdeItens = entity0.QTDE_ITENS, QtdeItensCanc = entity0.QTDE_ITENS_CANC, QtdeItensEntradas = entity0.QTDE_ITENS_ENTRADAS, QtdeItensEntradasProduto = entity0.QTDE_ITENS_ENTRADAS_PRODUTO, QtdeItensNf = entity0.QTDE_ITENS_NF, QtdeItensNfItem = entity0.QTDE_ITENS_NF_ITEM, QtdeItensSaidas = entity0.QTDE_ITENS_SAIDAS, QtdeItensSaidasProduto = entity0.QTDE_ITENS_SAIDAS_PRODUTO, QtdeItensSat = entity0.QTDE_ITENS_SAT, QtdeItensSatItem = entity0.QTDE_ITENS_SAT_ITEM, QtdeLancamentoCaixa = entity0.QTDE_LANCAMENTO_CAIXA, QtdeLjEcfItem = entity0.QTDE_LJ_ECF_ITEM, QtdeLojaCfSat = entity0.QTDE_LOJA_CF_SAT, QtdeLojaNotaFiscal = entity0.QTDE_LOJA_NOTA_FISCAL, QtdePickup = entity0.QTDE_PICKUP, QtdeReserve = entity0.QTDE_RESERVE, QtdeRz = entity0.QTDE_RZ, QtdeSaidas = entity0.QTDE_SAIDAS, QtdeSaidasProduto = entity0.QTDE_SAIDAS_PRODUTO, QtdeShipFrom = entity0.QTDE_SHIP_FROM, QtdeShipTo = entity0.QTDE_SHIP_TO, QtdeShowrooming = entity0.QTDE_SHOWROOMING, QtdeVendaProd = entity0.QTDE_VENDA_PROD, QtdeVendaProdCanc = entity0.QTDE_VENDA_PROD_CANC, QtdeVendasCanc = entity0.QTDE_VENDAS_CANC, QtdeVendasFin = entity0.QTDE_VENDAS_FIN, QtdeVendasNaoFin = entity0.QTDE_VENDAS_NAO_FIN, TotalCanceladoCaixa = entity0.TOTAL_CANCELADO_CAIXA, TotalEcfItem = entity0.TOTAL_ECF_ITEM, TotalEcfItemCanc = entity0.TOTAL_ECF_ITEM_CANC, TotalEntradaCaixa = entity0.TOTAL_ENTRADA_CAIXA, TotalEntradas = entity0.TOTAL_ENTRADAS, TotalEntradasProd = entity0.TOTAL_ENTRADAS_PROD, TotalNf = entity0.TOTAL_NF, TotalNfItem = entity0.TOTAL_NF_ITEM, TotalParcelas = entity0.TOTAL_PARCELAS, TotalPgto = entity0.TOTAL_PGTO, TotalSaidaCaixa = entity0.TOTAL_SAIDA_CAIXA, TotalSaidas = entity0.TOTAL_SAIDAS, TotalSaidasProd = entity0.TOTAL_SAIDAS_PROD, TotalSat = entity0.TOTAL_SAT, TotalSatItem = entity0.TOTAL_SAT_ITEM, TotalTroca = entity0.TOTAL_TROCA, TotalVenda = entity0.TOTAL_VENDA, FiltroRep = ("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}DATA_MOVIMENTO=" + SqlFunctions.StringConvert((decimal?) SqlFunctions.DatePart(("day"), entity0.DATA_MOVIMENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal?) SqlFunctions.DatePart(("month"), entity0.DATA_MOVIMENTO)).Trim() + "/" + SqlFunctions.StringConvert((decimal?) SqlFunctions.DatePart(("year"), entity0.DATA_MOVIMENTO)).Trim() + "{#}ORIGEM=" + entity0.ORIGEM), TabelaRep = ("LJ_ETL_DADOS_MONITORIA")});
                        // Passed by reference, so the business filter can replace the query with a
                        // narrower one.
                        SetLjEtlDadosMonitoriaBusinessFilter(ref PrivateLjEtlDadosMonitoriaQueryResult, listEntitySearch);
                        // Gets the original, untranslated criteria and may also replace the query.
                        LjEtlDadosMonitoria.OnSearching(ref PrivateLjEtlDadosMonitoriaQueryResult, true, listEntitySearch);

                  // Returned unexecuted, so RIA Services can still add paging and sorting before
                  // it runs.
                  return PrivateLjEtlDadosMonitoriaQueryResult;
            }
      }
}
