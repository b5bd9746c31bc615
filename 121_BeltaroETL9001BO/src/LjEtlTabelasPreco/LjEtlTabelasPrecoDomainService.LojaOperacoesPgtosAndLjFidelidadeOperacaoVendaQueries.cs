/*
 * Exposes read-only queries over three store tables (store payment operations, loyalty sale
 * operations and price tables) as LINQ projections into service-side entity types. Each table has
 * a pair of query methods. The Json-named method only delegates to its plain counterpart, which
 * runs an authorization guard and then builds a deferred projection. The guard uses the instance's
 * IsSecure flag, so a check that succeeds once is not repeated on the same service instance. The
 * price-table query also filters rows and hands its query to TabelasPreco.OnSearching before
 * returning it.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO.LjEtlTabelasPreco;
    using System.Data.Objects.SqlClient;
    using System.Data.Objects;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    /// <summary>
    /// Implements application logic using the <see cref="POS9531"/> context.
    /// </summary>
    public partial class LjEtlTabelasPrecoDomainService
    {
        #region GetJsonLojaOperacoesPgtos
            /// <summary>
            /// The GetJsonLojaOperacoesPgtos API.
            /// </summary>
            [LojaOperacoesPgtosQueryCustomAuthorization()]
            [LojaOperacoesPgtosQueryCustomAuthorizationAuto]
            [Query(HasSideEffects=false)]
            public IQueryable<LojaOperacoesPgtos> GetJsonLojaOperacoesPgtos()
            {
                // Delegates unchanged; when invoked this way the current operation name is
                // GetJsonLojaOperacoesPgtos, which the guard's name list also contains.
                return this.GetLojaOperacoesPgtos();
            }
        #endregion

        #region GetLojaOperacoesPgtos
            /// <summary>
            /// The GetLojaOperacoesPgtos API.
            /// </summary>
            [Query(HasSideEffects=true)]
            [LojaOperacoesPgtosQueryCustomAuthorization()]
            [LojaOperacoesPgtosQueryCustomAuthorizationAuto]
            public IQueryable<LojaOperacoesPgtos> GetLojaOperacoesPgtos()
            {
                 #region Auto
                    
                    // IsSecure is shared by every query in this class, so after any one manual
                    // check has passed, later calls on the same instance skip the whole block.
                    if(!this.IsSecure)
                    {
                        // The name is wrapped in commas before the search so only whole names
                        // match: "GetLojaOperacoesPgtos" becomes ",GetLojaOperacoesPgtos," and is
                        // found, while a shorter name such as "GetLojaOperacoes" becomes
                        // ",GetLojaOperacoes," and is not. A matching operation skips the manual
                        // check.
                        if(this.AuthorizationContext != null && this.ServiceContext != null 
                            && this.ServiceContext.Operation != null && (",GetLojaOperacoesPgtos,GetJsonLojaOperacoesPgtos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                        {
                        }
                        else
                        {
                            // Reached when there is no authorization or service context, no
                            // current operation, or the current operation is some other method
                            // calling this one internally; the attribute is then evaluated by hand
                            // against this instance.
                            var authRes = new LojaOperacoesPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                            if (authRes == AuthorizationResult.Allowed) { }
                            else
                            {
                                // Any result other than Allowed stops the query before it is
                                // built, carrying the attribute's message to the caller.
                                throw new DomainException(authRes.ErrorMessage);
                            }
                        
                            // Set only after a manual check passes; the name-match branch leaves
                            // the flag unchanged, so the next internal call still gets checked.
                            this.IsSecure = true;
                        }
                    }
                    
                #endregion

                // Builds a deferred projection copying four columns one-to-one into
                // LojaOperacoesPgtos; the database is not queried until the result is enumerated.
                var _of = from entity0 in this.ObjectContext.LOJA_OPERACOES_PGTOS
                    select new LojaOperacoesPgtos()
                    {
                        CodFormaPgto = entity0.COD_FORMA_PGTO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DescontoPgto = entity0.DESCONTO_PGTO,
                        OperacaoVenda = entity0.OPERACAO_VENDA
                    }; 

                // Returned unexecuted, so any filtering, sorting or paging the caller adds becomes
                // part of the same database query.
                return _of;
            }
        #endregion

        #region GetJsonLjFidelidadeOperacaoVenda
            /// <summary>
            /// The GetJsonLjFidelidadeOperacaoVenda API.
            /// </summary>
            [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
            [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto]
            [Query(HasSideEffects=false)]
            public IQueryable<LjFidelidadeOperacaoVenda> GetJsonLjFidelidadeOperacaoVenda()
            {
                // Delegates directly, so the guard in GetLjFidelidadeOperacaoVenda sees
                // GetJsonLjFidelidadeOperacaoVenda as the operation name, which its list accepts.
                return this.GetLjFidelidadeOperacaoVenda();
            }
        #endregion

        #region GetLjFidelidadeOperacaoVenda
            /// <summary>
            /// The GetLjFidelidadeOperacaoVenda API.
            /// </summary>
            [Query(HasSideEffects=true)]
            [LjFidelidadeOperacaoVendaQueryCustomAuthorization()]
            [LjFidelidadeOperacaoVendaQueryCustomAuthorizationAuto]
            public IQueryable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVenda()
            {
                 #region Auto
                    
                    // Same guard as the payment query, keyed to this entity's two method names and
                    // authorization attribute.
                    if(!this.IsSecure)
                    {
                        if(this.AuthorizationContext != null && this.ServiceContext != null 
                            && this.ServiceContext.Operation != null && (",GetLjFidelidadeOperacaoVenda,GetJsonLjFidelidadeOperacaoVenda,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                        {
                        }
                        else
                        {
                            // Evaluated only for callers outside the two listed operation names,
                            // such as another query in this service calling this method.
                            var authRes = new LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                            if (authRes == AuthorizationResult.Allowed) { }
                            else
                            {
                                throw new DomainException(authRes.ErrorMessage);
                            }
                        
                            // Marks the whole instance as checked, which also exempts any later
                            // query on it from its own manual check.
                            this.IsSecure = true;
                        }
                    }
                    
                #endregion

                // Deferred projection of four columns with no row filter; every row of
                // LJ_FIDELIDADE_OPERACAO_VENDA is eligible.
                var _of = from entity0 in this.ObjectContext.LJ_FIDELIDADE_OPERACAO_VENDA
                    select new LjFidelidadeOperacaoVenda()
                    {
                        CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        EventoGerado = entity0.EVENTO_GERADO,
                        OperacaoVenda = entity0.OPERACAO_VENDA
                    }; 

                // Returned unexecuted; the caller's composition is translated together with this
                // projection.
                return _of;
            }
        #endregion

        #region GetJsonTabelasPrecoNoAssociations
            /// <summary>
            /// The GetJsonTabelasPrecoNoAssociations API.
            /// </summary>
            [TabelasPrecoQueryCustomAuthorization()]
            [TabelasPrecoQueryCustomAuthorizationAuto]
            [Query(HasSideEffects=false)]
            public IQueryable<TabelasPreco> GetJsonTabelasPrecoNoAssociations()
            {
                // Delegates directly, so calls arriving as GetJsonTabelasPrecoNoAssociations also
                // pass the name check in the guard below.
                return this.GetTabelasPrecoNoAssociations();
            }
        #endregion

        #region GetTabelasPrecoNoAssociations
            /// <summary>
            /// The GetTabelasPrecoNoAssociations API.
            /// </summary>
            [Query(HasSideEffects=true)]
            [TabelasPrecoQueryCustomAuthorization()]
            [TabelasPrecoQueryCustomAuthorizationAuto]
            public IQueryable<TabelasPreco> GetTabelasPrecoNoAssociations()
            {
                 #region Auto
                    
                    if(!this.IsSecure)
                    {
                        // Accepts the two price-table names in their comma-wrapped form; any other
                        // operation name triggers the manual attribute check.
                        if(this.AuthorizationContext != null && this.ServiceContext != null 
                            && this.ServiceContext.Operation != null && (",GetTabelasPrecoNoAssociations,GetJsonTabelasPrecoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                        {
                        }
                        else
                        {
                            var authRes = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                            if (authRes == AuthorizationResult.Allowed) { }
                            else
                            {
                                throw new DomainException(authRes.ErrorMessage);
                            }
                        
                            this.IsSecure = true;
                        }
                    }
                    
                #endregion

                // Only rows whose ENVIA_LOJA_VAREJO is true are kept. The filter is applied before
                // projecting, so it runs in the database.
                var qr = this.ObjectContext.TABELAS_PRECO.Where(entity0 => entity0.ENVIA_LOJA_VAREJO == true);
                var _of = from entity0 in qr
                    select new TabelasPreco()
                    {
                        // Columns are copied by name into TabelasPreco. FiltroRep is computed per
                        // row; for example, a row with CODIGO_TAB_PRECO 5 gets
                        // "CODIGO_TAB_PRECO=5". TabelaRep is the constant table name.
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
                    };
                // Passed by reference, so OnSearching can replace the query and not just inspect
                // it. The returned value is whatever _of holds afterwards.
                TabelasPreco.OnSearching(ref _of, true, null);
                // Still deferred here, so the filter, the projection and whatever OnSearching
                // composed execute as one query when enumerated.
                return _of;
            }
        #endregion

        #region GetJsonLojaOperacoesVendaNoAssociations
            /// <summary>
            /// The GetJsonLojaOperacoesVendaNoAssociations API.
            /// </summary>
            [LojaOperacoesVendaQueryCustomAuthorization()]
            [LojaOperacoesVendaQueryCustomAuthorizationAuto]
            [Query(HasSideEffects=false)]
            public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVendaNoAssociations()
            {
                // Delegates directly to GetLojaOperacoesVendaNoAssociations, like the other
                // Json-named queries.
                return this.GetLojaOperacoesVendaNoAssociations();
            }
        #endregion
    }
}
