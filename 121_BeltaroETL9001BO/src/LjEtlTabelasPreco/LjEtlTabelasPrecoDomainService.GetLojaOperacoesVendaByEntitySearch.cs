/*
 * Exposes a query over the LOJA_OPERACOES_VENDA table that takes a serialized list of search
 * filters and returns matching sale operations, each with its payment and loyalty-program rows.
 * The method first runs an authorization check unless the service is already marked secure, then
 * deserializes the filters and turns them into an Entity SQL where clause with parameters. That
 * clause filters the ObjectContext set, and a LINQ projection maps each row and its related rows
 * into client-facing types. The shared IsSecure flag records a successful check, so later calls on
 * the same service instance skip it.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;


    // Implementa a interface IDataServiceContext.
    // Herda de LinqToEntitiesDomainService<> para trabalhar com o Entity Framework.
    // Utiliza o ObjectContext como tipo de contexto do Entity Framework.
    [EnableClientAccess()]
    // Identifica o provedor de domínio para processamento de código customizado.
    // E informa a classe reponsável por processar a codificação customizada na codificação gerada.
    [LjEtlTabelasPrecoDomainServiceCustomAuthorization]

    public partial class LjEtlTabelasPrecoDomainService {

        /// <summary>
        /// HasSideEffects = true makes the domain service framework send this query as a POST
        /// instead of a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto]
        [LojaOperacoesVendaQueryCustomAuthorization]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearch(string serializedEntitySearch) {
            // Once IsSecure is true, the rest of the authorization block is skipped for every
            // later call on this instance.
            if ((IsSecure == false)) {
                // Wrapping the operation name in commas gives an exact match against the list,
                // e.g. "Get" becomes ",Get," and is not found. The automatic check runs only when
                // a context is missing or the current operation is neither of the two listed
                // names.
                if (((AuthorizationContext == null) 
                            || ((ServiceContext == null) 
                            || ((ServiceContext.Operation == null) 
                            || (",GetLojaOperacoesVendaByEntitySearch,GetJsonLojaOperacoesVendaByEntitySearch,".Contains((("," 
                                        + (ServiceContext.Operation.Name + ",")))) == false))))) {
                    // -- Verifica autorização q permita ao usuário chamar a operação, com a secured HTTP
                    System.ComponentModel.DataAnnotations.AuthorizationResult autoResult = new LojaOperacoesVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the filters are read.
                    if ((autoResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // The error message from the authorization result is passed to the client
                        // through a DomainException.
                        throw new DomainException(autoResult.ErrorMessage);
                    }
                    // Setting the flag here means a passed check is remembered for the service
                    // instance.
                    IsSecure = true;
                }
            }
            // Converter o texto serializado da 'entitySearch' para tipo 'List`1[[Beltaro.Tools.EntitySearch, Beltaro.Tools, Version=1.8.4.3, Culture=neutral, PublicKeyToken=null]]'
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> _entitySearch;
            // An empty or missing text yields an empty filter list, which ends up selecting every
            // row.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                _entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
                     else {
                // A malformed string fails here, during deserialization, before any database work.
                _entitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }

            // Starts empty and is filled by reference in the expression builder below.
            string _whereClause = string.Empty;
            // Collects the named parameters that the generated where clause refers to.
            System.Collections.Generic.List<ObjectParameter> _objectParameters = new System.Collections.Generic.List<ObjectParameter>();
            // Maps the field names in each filter to the LojaOperacoesVenda type before the clause
            // is built.
            System.Collections.Generic.List<EntitySearch> _filterDataEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LojaOperacoesVenda), true);
            // Writes the predicate text into _whereClause and appends its parameter values to
            // _objectParameters, so both must stay paired when passed to Where.
            ObjectContextExtensions.GetEntityQueryExpression(_filterDataEntitySearch, ref _whereClause, _objectParameters);
            // With no filters, the builder leaves the clause empty, and Where needs a predicate.
            if (_whereClause.IsNullOrEmpty()) {
                // The literal Entity SQL predicate true matches every row.
                _whereClause = "true";
            }


            // This is the Entity SQL Where overload; it only builds the query, and nothing runs
            // against the database yet.
            System.Data.Objects.ObjectQuery<Beltaro.POS9531.EDM.LOJA_OPERACOES_VENDA> query1 = this.ObjectContext.LOJA_OPERACOES_VENDA.Where(_whereClause, _objectParameters.ToArray());

            // The projection stays an IQueryable, so the framework can still add paging or sorting
            // before execution.
            IQueryable<LojaOperacoesVenda> result = from entity0 in query1
                                                    select new LojaOperacoesVenda() {
                                                        // Each column of LOJA_OPERACOES_VENDA is copied to
                                                        // the matching property. The two nested lists are
                                                        // correlated subqueries joined on OPERACAO_VENDA.
                                                        AlteraDesconto = entity0.ALTERA_DESCONTO,
                                                        AlteraDescontoPgto = entity0.ALTERA_DESCONTO_PGTO,
                                                        AlteraPreco = entity0.ALTERA_PRECO,
                                                        AlteraPrecoBruto = entity0.ALTERA_PRECO_BRUTO,
                                                        AlteraTabela = entity0.ALTERA_TABELA,
                                                        CadastraCliente = entity0.CADASTRA_CLIENTE,
                                                        CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                                                        DataAtivacao = entity0.DATA_ATIVACAO,
                                                        DataDesativacao = entity0.DATA_DESATIVACAO,
                                                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                        DescontoItemTroca = entity0.DESCONTO_ITEM_TROCA,
                                                        DescontoItemVenda = entity0.DESCONTO_ITEM_VENDA,
                                                        DescontoOperacao = entity0.DESCONTO_OPERACAO,
                                                        DescontoPorItem = entity0.DESCONTO_POR_ITEM,
                                                        DescOperacaoVenda = entity0.DESC_OPERACAO_VENDA,
                                                        IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                                                        LimiteDesconto = entity0.LIMITE_DESCONTO,
                                                        LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
                                                        LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
                                                        LimiteDescontoItemGerente = entity0.LIMITE_DESCONTO_ITEM_GERENTE,
                                                        OperacaoInativa = entity0.OPERACAO_INATIVA,
                                                        OperacaoVenda = entity0.OPERACAO_VENDA,
                                                        PgtosEmAberto = entity0.PGTOS_EM_ABERTO,
                                                        PorcentagemAbaterComissao = entity0.PORCENTAGEM_ABATER_COMISSAO,
                                                        UsaTabelaPadrao = entity0.USA_TABELA_PADRAO,
                                                        LojaOperacoesPgtosList = this.ObjectContext.LOJA_OPERACOES_PGTOS.Where(entity1 => (entity1.OPERACAO_VENDA == entity0.OPERACAO_VENDA)).Select(entity1 => new LojaOperacoesPgtos() {
                                                            CodFormaPgto = entity1.COD_FORMA_PGTO,
                                                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                            DescontoPgto = entity1.DESCONTO_PGTO,
                                                            OperacaoVenda = entity1.OPERACAO_VENDA
                                                        }),
                                                        LjFidelidadeOperacaoVendaList = this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(entity1 => (entity1.OPERACAO_VENDA == entity0.OPERACAO_VENDA)).Select(entity1 => new LjFidelidadeOperacaoVenda() {
                                                            CodFidelidadePrograma = entity1.COD_FIDELIDADE_PROGRAMA,
                                                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                            EventoGerado = entity1.EVENTO_GERADO,
                                                            OperacaoVenda = entity1.OPERACAO_VENDA
                                                        })
                                                    };
            // The query is returned unexecuted, so database errors show up only when the caller
            // enumerates it.
            return result;
        }
    }
}
