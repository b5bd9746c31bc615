/*
 * Serves read-only, filterable projections of several store tables, with a pair of methods per
 * table. Each "GetJson…" method passes its serialized filter unchanged to the matching main query.
 * The main query first authorizes the caller unless the instance-wide IsSecure flag is already
 * set. It then deserializes the filter list, turns it into an Entity SQL predicate with
 * parameters, applies that predicate to the entity set, and projects the rows into a DTO. The
 * TabelasPreco query also keeps only retail-enabled rows, adds replication fields, and passes the
 * result through a business filter and a searching hook.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Transactions;
    using SolsaDex.EDM;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects;
    using System.Collections.Generic;
    
    /// <summary>
    /// ETL TABELAS PRECO
    /// </summary>
    public partial class LjEtlTabelasPrecoDomainService
    {

        /// <summary>
        /// Forwards the string unchanged, so all authorization and filtering happen in
        /// GetLojaOperacoesPgtosByEntitySearch; only the Query side-effect flag differs between the
        /// two.
        /// </summary>
        [LojaOperacoesPgtosQueryCustomAuthorizationAuto]
        [LojaOperacoesPgtosQueryCustomAuthorization(),
         Query(HasSideEffects = false)]
         public IQueryable<LojaOperacoesPgtos> GetJsonLojaOperacoesPgtosByEntitySearch(String serializedEntitySearch)
        {
            
            return GetLojaOperacoesPgtosByEntitySearch(serializedEntitySearch);
        }

[LojaOperacoesPgtosQueryCustomAuthorizationAuto]
[LojaOperacoesPgtosQueryCustomAuthorization(), Query(HasSideEffects = true)]
public IQueryable<LojaOperacoesPgtos> GetLojaOperacoesPgtosByEntitySearch(String serializedEntitySearch)
{
    // IsSecure is instance state set after a successful explicit check, so later queries on the
    // same service instance skip this block entirely.
    if (!this.IsSecure) 
    {
        // The explicit check runs when either context is missing, when no operation is known, or
        // when the current operation is not one of the two listed names. Wrapping both the list
        // and the name in commas forces whole-name matches, so an operation named "EntitySearch"
        // does not match.
        if ((((this.AuthorizationContext == null) || (this.ServiceContext == null)) 
                    || ((this.ServiceContext.Operation == null) 
                    || !",GetLojaOperacoesPgtosByEntitySearch,GetJsonLojaOperacoesPgtosByEntitySearch,".Contains(("," + this.ServiceContext.Operation.Name) + ","))))
        {
            // The attribute is built and invoked directly here because this path is reached
            // outside the two operations whose attributes would otherwise apply.
            AuthorizationResult AuthorizationContextResult = (AuthorizationResult)(new LojaOperacoesPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this));
            if ((AuthorizationContextResult != AuthorizationResult.Allowed))
            {
                // Any result other than Allowed aborts the query, and the result's message reaches
                // the client as a DomainException.
                throw new DomainException(AuthorizationContextResult.ErrorMessage);
            }
            this.IsSecure = true;
        }
    }
    // Considering that there are EntitySearchs to be applied in this method
    List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    // Filled through ref by GetEntityQueryExpression; it stays empty when no valid search remains.
    String lambda = string.Empty;
    List<ObjectParameter> objectParameters = new List<ObjectParameter>();
    // Field names in the client's searches are mapped against the LojaOperacoesPgtos type before
    // the predicate is built, so only the returned list feeds the predicate.
    List<EntitySearch> entitySearchsValidos = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaOperacoesPgtos), true);
    // "it" is the default Entity SQL alias that ObjectQuery.Where uses for the current row, so the
    // generated predicate must reference fields through it, with values kept in objectParameters.
    ObjectContextExtensions.GetEntityQueryExpression(entitySearchsValidos, ref lambda, objectParameters, "", "it");
    if (lambda.IsNullOrEmpty())
    {
        // An empty filter list gives no predicate, and "true" makes Where return every row instead
        // of failing on an empty expression.
        lambda = "true";
    }
    // Only builds the query; nothing runs against the database until the caller enumerates the
    // result.
    ObjectQuery<Beltaro.POS9531.EDM.LOJA_OPERACOES_PGTOS> entityQuery = this.ObjectContext.LOJA_OPERACOES_PGTOS.Where(lambda, objectParameters.ToArray());
    // The projection reads just these four columns, so the SQL selects only them.
    IQueryable<LojaOperacoesPgtos> linqToEntityQuery = entityQuery.Select((entity0 => new LojaOperacoesPgtos() {
        CodFormaPgto = entity0.COD_FORMA_PGTO, 
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
        DescontoPgto = entity0.DESCONTO_PGTO, 
        OperacaoVenda = entity0.OPERACAO_VENDA
    })); // IQueryable<LojaOperacoesPgtos>
    // Returned as a composable IQueryable, so the framework can still add paging or sorting that
    // runs in the same database query.
    return linqToEntityQuery;
}

        
        
    /// <summary>
    /// Passes the filter straight to GetLjFidelidadeOperacaoVendaByEntitySearch.
    /// </summary>
    [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto]
    [LjFidelidadeOperacaoVendaQueryCustomAuthorization(),
     Query(HasSideEffects = false)]
     public IQueryable<LjFidelidadeOperacaoVenda> GetJsonLjFidelidadeOperacaoVendaByEntitySearch(String serializedEntitySearch)
    {
        
        return GetLjFidelidadeOperacaoVendaByEntitySearch(serializedEntitySearch);
    }

[LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto]
[LjFidelidadeOperacaoVendaQueryCustomAuthorization(), Query(HasSideEffects = true)]
public IQueryable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaByEntitySearch(String serializedEntitySearch)
{
    // Same guard as the payments query; once any query on this instance has authorized, this one
    // skips the check.
    if (!this.IsSecure) 
    {
        if ((((this.AuthorizationContext == null) || (this.ServiceContext == null)) 
                    || ((this.ServiceContext.Operation == null) 
                    || !",GetLjFidelidadeOperacaoVendaByEntitySearch,GetJsonLjFidelidadeOperacaoVendaByEntitySearch,".Contains(("," + this.ServiceContext.Operation.Name) + ","))))
        {
            // Runs only when the current operation is neither of the two fidelity names.
            AuthorizationResult AuthorizationContextResult = (AuthorizationResult)(new LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            if ((AuthorizationContextResult != AuthorizationResult.Allowed))
            {
                throw new DomainException(AuthorizationContextResult.ErrorMessage);
            }
            this.IsSecure = true;
        }
    }
    // Considering that there are EntitySearchs to be applied in this method
    List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    String lambda = string.Empty;
    List<ObjectParameter> objectParameters = new List<ObjectParameter>();
    // The mapping uses LjFidelidadeOperacaoVenda, so filters name that DTO's fields.
    List<EntitySearch> entitySearchsValidos = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjFidelidadeOperacaoVenda), true);
    ObjectContextExtensions.GetEntityQueryExpression(entitySearchsValidos, ref lambda, objectParameters, "", "it");
    if (lambda.IsNullOrEmpty())
    {
        // With no filter this yields all fidelity rows.
        lambda = "true";
    }
    // The string predicate and its parameters are combined into one deferred ObjectQuery.
    ObjectQuery<Beltaro.POS9531.EDM.LJ_FIDELIDADE_OPERACAO_VENDA> entityQuery = this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA.Where(lambda, objectParameters.ToArray());
    // Maps the four columns into the DTO inside the database query.
    IQueryable<LjFidelidadeOperacaoVenda> linqToEntityQuery = entityQuery.Select((entity0 => new LjFidelidadeOperacaoVenda() {
        CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA, 
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
        EventoGerado = entity0.EVENTO_GERADO, 
        OperacaoVenda = entity0.OPERACAO_VENDA
    })); // IQueryable<LjFidelidadeOperacaoVenda>
    return linqToEntityQuery;
}

        
        
        /// <summary>
        /// Passes the filter straight to GetTabelasPrecoByEntitySearchNoAssociations.
        /// </summary>
        [TabelasPrecoQueryCustomAuthorizationAuto]
        [TabelasPrecoQueryCustomAuthorization(),
         Query(HasSideEffects = false)]
         public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            
            return GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }

[TabelasPrecoQueryCustomAuthorizationAuto]
[TabelasPrecoQueryCustomAuthorization(), Query(HasSideEffects = true)]
public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchNoAssociations(String serializedEntitySearch)
{
    // Same IsSecure guard as the queries above.
    if (!this.IsSecure) 
    {
        if ((((this.AuthorizationContext == null) || (this.ServiceContext == null)) 
                    || ((this.ServiceContext.Operation == null) 
                    || !",GetTabelasPrecoByEntitySearchNoAssociations,GetJsonTabelasPrecoByEntitySearchNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name) + ","))))
        {
            // Runs only outside the two TabelasPreco operations named in the list.
            AuthorizationResult AuthorizationContextResult = (AuthorizationResult)(new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            if ((AuthorizationContextResult != AuthorizationResult.Allowed))
            {
                throw new DomainException(AuthorizationContextResult.ErrorMessage);
            }
            this.IsSecure = true;
        }
    }
    // Considering that there are EntitySearchs to be applied in this method
    List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    String lambda = string.Empty;
    List<ObjectParameter> objectParameters = new List<ObjectParameter>();
    List<EntitySearch> entitySearchsValidos = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(TabelasPreco), true);
    // The predicate comes from the mapped searches, but the business filter and OnSearching later
    // receive the raw deserialized list.
    ObjectContextExtensions.GetEntityQueryExpression(entitySearchsValidos, ref lambda, objectParameters, "", "it");
    if (lambda.IsNullOrEmpty())
    {
        lambda = "true";
    }
    // The ENVIA_LOJA_VAREJO condition is added after the client predicate, so no search can return
    // tables not flagged for retail stores, even with lambda set to "true".
    IQueryable<Beltaro.POS9531.EDM.TABELAS_PRECO> automaticQuery = this.ObjectContext.TABELAS_PRECO.Where(lambda, objectParameters.ToArray())
            .Where((entity0 => entity0.ENVIA_LOJA_VAREJO));
    // FiltroRep is built from the key, so a CODIGO_TAB_PRECO of 5 gives "CODIGO_TAB_PRECO=5".
    // TabelaRep is the fixed table name paired with it.
    IQueryable<TabelasPreco> linqToEntityQuery = automaticQuery.Select((entity0 => new TabelasPreco() {
        AtacadoVarejo = entity0.ATACADO_VAREJO, 
        BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE, 
        CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
        CondicaoPgto = entity0.CONDICAO_PGTO, 
        DataDesativacao = entity0.DATA_DESATIVACAO, 
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
        Empresa = entity0.EMPRESA, 
        EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET, 
        EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO, 
        EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO, 
        EnviaRepresentante = entity0.ENVIA_REPRESENTANTE, 
        EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET, 
        Inativo = entity0.INATIVO, 
        LancamentoTabela = entity0.LANCAMENTO_TABELA, 
        Moeda = entity0.MOEDA, 
        Obs = entity0.OBS, 
        PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE, 
        Status = entity0.STATUS, 
        Tabela = entity0.TABELA, 
        FiltroRep = ("CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO), 
        TabelaRep = "TABELAS_PRECO"
    })); // IQueryable<TabelasPreco>
    // Passed by ref, so the business filter may replace the query with a narrowed one before the
    // hook sees it.
    this.SetTabelasPrecoBusinessFilter(ref linqToEntityQuery, entitySearchs);
    // Also takes the query by ref and can reshape it, so the value returned is whatever this call
    // leaves in linqToEntityQuery.
    TabelasPreco.OnSearching(ref linqToEntityQuery, true, entitySearchs);
    return linqToEntityQuery;
}

 
        
        
        /// <summary>
        /// Passes the filter straight to GetLojaOperacoesVendaByEntitySearchNoAssociations, where
        /// authorization and filtering take place.
        /// </summary>
        [LojaOperacoesVendaQueryCustomAuthorizationAuto]
        [LojaOperacoesVendaQueryCustomAuthorization(),
         Query(HasSideEffects = false)]
         public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVendaByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            
            return GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
#pragma warning restore 1591
