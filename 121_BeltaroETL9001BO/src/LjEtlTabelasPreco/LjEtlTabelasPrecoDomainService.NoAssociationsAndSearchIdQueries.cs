/*
 * Exposes three store tables (sale operations, payment operations and loyalty-program links per
 * sale operation) as flat, deferred queries, and runs searches whose definitions are kept in a web
 * cache. Each NoAssociations query copies only scalar columns into a new object, so no related
 * entities come back. Each query first checks authorization unless the service is already marked
 * secure or the framework is running that query (or its Json wrapper) as the current operation.
 * The search-id calls work in order: AddEntitySearchId stores a definition under a Guid, a
 * ByEntitySearchId query reads it back and runs the matching ByEntitySearch query, and
 * RemoveEntitySearchId drops the entry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Transactions;

using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.ETL9001.BO.LjEtlTabelasPreco;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    public partial class LjEtlTabelasPrecoDomainService
    {
        /// <summary>
        /// Returns every sale-operation row as a scalar-only projection; nothing runs against the
        /// database until the caller enumerates or further composes the query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorization()]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto()]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaNoAssociations() {
            #region IsSecure
            // The check is skipped when the framework is running this method or its Json wrapper,
            // because it has already evaluated the attributes. The name is wrapped in commas so
            // only whole names match: operation "GetLojaOperacoesVendaNoAssociations" gives
            // ",GetLojaOperacoesVendaNoAssociations,", which is found. A call from another
            // operation such as "GetTabelasPreco" gives ",GetTabelasPreco,", which is not found,
            // so Authorize runs.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaOperacoesVendaNoAssociations,GetJsonLojaOperacoesVendaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                // A fresh attribute instance checks this service directly, since no framework
                // check covered the current operation.
                AuthorizationResult authorizationResult = new LojaOperacoesVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    // Any result other than Allowed stops the query and sends the attribute's
                    // error message back to the client.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else {
                    // Marks the instance as checked, so later queries on this same service object
                    // skip authorization entirely.
                    this.IsSecure = true;
                }
            }
            #endregion
            #region Query
            IQueryable<LojaOperacoesVenda> gERADOR_BELTARO_query;
            // Builds the projection in the query itself, so Entity Framework selects only these
            // columns. Adding a navigation property here would break the no-associations contract.
            gERADOR_BELTARO_query = from entity in this.ObjectContext.LOJA_OPERACOES_VENDA
                                 select new LojaOperacoesVenda()
                                 {
                                     AlteraDesconto = entity.ALTERA_DESCONTO,
                                     AlteraDescontoPgto = entity.ALTERA_DESCONTO_PGTO,
                                     AlteraPreco = entity.ALTERA_PRECO,
                                     AlteraPrecoBruto = entity.ALTERA_PRECO_BRUTO,
                                     AlteraTabela = entity.ALTERA_TABELA,
                                     CadastraCliente = entity.CADASTRA_CLIENTE,
                                     CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                                     DataAtivacao = entity.DATA_ATIVACAO,
                                     DataDesativacao = entity.DATA_DESATIVACAO,
                                     DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                     DescontoItemTroca = entity.DESCONTO_ITEM_TROCA,
                                     DescontoItemVenda = entity.DESCONTO_ITEM_VENDA,
                                     DescontoOperacao = entity.DESCONTO_OPERACAO,
                                     DescontoPorItem = entity.DESCONTO_POR_ITEM,
                                     DescOperacaoVenda = entity.DESC_OPERACAO_VENDA,
                                     IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
                                     LimiteDesconto = entity.LIMITE_DESCONTO,
                                     LimiteDescontoGerente = entity.LIMITE_DESCONTO_GERENTE,
                                     LimiteDescontoItem = entity.LIMITE_DESCONTO_ITEM,
                                     LimiteDescontoItemGerente = entity.LIMITE_DESCONTO_ITEM_GERENTE,
                                     OperacaoInativa = entity.OPERACAO_INATIVA,
                                     OperacaoVenda = entity.OPERACAO_VENDA,
                                     PgtosEmAberto = entity.PGTOS_EM_ABERTO,
                                     PorcentagemAbaterComissao = entity.PORCENTAGEM_ABATER_COMISSAO,
                                     UsaTabelaPadrao = entity.USA_TABELA_PADRAO
                                 };
            return gERADOR_BELTARO_query;
            #endregion
        }

        /// <summary>
        /// This wrapper uses HasSideEffects = false so RIA Services lets it be requested by HTTP
        /// GET, while the inner query is sent by POST. It carries the same authorization
        /// attributes.
        /// </summary>
        [LojaOperacoesPgtosQueryCustomAuthorization()]
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaOperacoesPgtos> GetJsonLojaOperacoesPgtosNoAssociations() {
            // The current operation name is this wrapper's, which appears in the inner method's
            // list, so the inner check is skipped and this method's attributes govern access.
            return this.GetLojaOperacoesPgtosNoAssociations();
        }

        [LojaOperacoesPgtosQueryCustomAuthorization()]
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaOperacoesPgtos> GetLojaOperacoesPgtosNoAssociations() {
            #region IsSecure
            // Same whole-name comma match as the sale-operation query, limited to the
            // payment-operation query and its Json wrapper.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaOperacoesPgtosNoAssociations,GetJsonLojaOperacoesPgtosNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult authorizationResult = new LojaOperacoesPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else {
                    // Once set, authorization is skipped for every later query on this instance,
                    // including queries on other tables.
                    this.IsSecure = true;
                }
            }
            #endregion
            #region Query
            IQueryable<LojaOperacoesPgtos> gERADOR_BELTARO_query;
            // Projects each payment-operation row to its four scalar columns, which link a payment
            // method to a sale operation.
            gERADOR_BELTARO_query = from entity in this.ObjectContext.LOJA_OPERACOES_PGTOS
                                 select new LojaOperacoesPgtos()
                                 {
                                     CodFormaPgto = entity.COD_FORMA_PGTO,
                                     DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                     DescontoPgto = entity.DESCONTO_PGTO,
                                     OperacaoVenda = entity.OPERACAO_VENDA
                                 };
            return gERADOR_BELTARO_query;
            #endregion
        }

        [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjFidelidadeOperacaoVenda> GetJsonLjFidelidadeOperacaoVendaNoAssociations() {
            // Authorization inside the inner method is skipped here for the same reason as in the
            // payment-operation wrapper.
            return this.GetLjFidelidadeOperacaoVendaNoAssociations();
        }

        [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
        [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaNoAssociations() {
            #region IsSecure
            // Same comma-bounded name test, here for the loyalty-program query and its Json
            // wrapper.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLjFidelidadeOperacaoVendaNoAssociations,GetJsonLjFidelidadeOperacaoVendaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                AuthorizationResult authorizationResult = new LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else {
                    this.IsSecure = true;
                }
            }
            #endregion
            #region Query
            IQueryable<LjFidelidadeOperacaoVenda> gERADOR_BELTARO_query;
            // Projects each loyalty link row to its program code, sale operation, transfer date
            // and generated-event field.
            gERADOR_BELTARO_query = from entity in this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA
                                 select new LjFidelidadeOperacaoVenda()
                                 {
                                     CodFidelidadePrograma = entity.COD_FIDELIDADE_PROGRAMA,
                                     DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                     EventoGerado = entity.EVENTO_GERADO,
                                     OperacaoVenda = entity.OPERACAO_VENDA
                                 };
            return gERADOR_BELTARO_query;
            #endregion
        }

        /// <summary>
        /// A client must call this before any ByEntitySearchId query that uses the same Guid;
        /// otherwise that query has no definition to read.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The Guid's string form is the cache key, so each search id holds at most one
            // definition in the cache.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Call this once the search is finished so its definition does not stay in the cache under
        /// that Guid.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlTabelasPreco.TabelasPreco> GetTabelasPrecoByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null rather than throwing when the cached value is not a
            // string. That null is passed on unchanged.
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // The actual filtering and authorization belong to GetTabelasPrecoByEntitySearch; this
            // method only turns the Guid back into the definition text.
            return GetTabelasPrecoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlTabelasPreco.LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup by the Guid's string form; a Guid stored for a price-table search can be
            // reused here, because keys are not separated by entity.
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaOperacoesVendaByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlTabelasPreco.LojaOperacoesPgtos> GetLojaOperacoesPgtosByEntitySearchId(Guid entitySearchId)
        {
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Payment-operation results therefore depend on whatever definition is stored under
            // this Guid.
            return GetLojaOperacoesPgtosByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlTabelasPreco.LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Last of the four lookups; each differs only in which ByEntitySearch query receives
            // the cached definition.
            return GetLjFidelidadeOperacaoVendaByEntitySearch(searchDefinition);
        }
    }
}
