/*
 * Serves price-table queries that are filtered by a serialized list of search criteria. A query
 * first runs its authorization check unless IsSecure is already set or the current operation is
 * one of the names it lists. It then turns the criteria into a parameterized string predicate and
 * applies it to TABELAS_PRECO, together with a fixed ENVIA_LOJA_VAREJO filter. Each row is
 * projected into a TabelasPreco. The Json-named methods only delegate to their non-Json
 * counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.ETL9001.BO;
using Beltaro.Tools;

using Beltaro.POS9531.EDM;




namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        [TabelasPrecoQueryCustomAuthorization]
        [TabelasPrecoQueryCustomAuthorizationAuto]        
        [Query(HasSideEffects=true)]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true, later queries on the same instance skip this block. Each name
            // is wrapped in commas so the Contains test matches a whole name only:
            // "GetTabelasPreco" becomes ",GetTabelasPreco,", which is not found in the list. If
            // the context or operation is null, or the name is not listed, the Auto attribute is
            // invoked directly here.
            if(!IsSecure) {
                if(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null
                   && (",GetTabelasPrecoByEntitySearch,GetJsonTabelasPrecoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))) {} else {
                    AuthorizationResult authorizationResult = (new TabelasPrecoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        // A denied result aborts the query with the attribute's message before any
                        // data is touched.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list, so no user filter is built.
            List<EntitySearch> listEs = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strExp = string.Empty;
            List<ObjectParameter> parms = new List<ObjectParameter>();
            // Rewrites the criteria against the TabelasPreco type before they are turned into an
            // expression.
            listEs = EntitySearch.ReplaceFieldToFilterDataKey(listEs, typeof(TabelasPreco));
            // Fills strExp through ref and appends the matching ObjectParameter values to parms,
            // so the expression and parameters stay paired.
            ObjectContextExtensions.GetEntityQueryExpression(listEs, ref strExp, parms);
            // An empty expression becomes the literal "true", so an empty input returns every row
            // that passes the ENVIA_LOJA_VAREJO filter.
            if (strExp.IsNullOrEmpty()) { strExp = "true"; };
            // The retail-store flag filter is applied on top of any criteria and cannot be turned
            // off by the caller.
            var tmp1 = base.ObjectContext.TABELAS_PRECO.Where( strExp, parms.ToArray()).Where(entity0 => entity0.ENVIA_LOJA_VAREJO );
            // Only the listed columns are copied into TabelasPreco. The query is deferred, so
            // nothing runs against the store until the result is enumerated.
            IQueryable<TabelasPreco> tmp2 = tmp1.Select(entity0 => new TabelasPreco {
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
                Tabela = entity0.TABELA
            });
            return tmp2;
        }
        [TabelasPrecoQueryCustomAuthorization]

        [Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the NoAssociations query, whose name list includes this Json name, so a
            // call through this operation does not trigger the explicit authorization check there.
            return GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        [TabelasPrecoQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same gate as the method above, but it lists only the two NoAssociations operation
            // names. Calls made under any other operation name run the Auto attribute explicitly.
            if(!IsSecure) {
                if(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null
                   && (",GetTabelasPrecoByEntitySearchNoAssociations,GetJsonTabelasPrecoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {} else {
                    AuthorizationResult authorizationResult = (new TabelasPrecoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // Criteria handling matches GetTabelasPrecoByEntitySearch, so a change to one query's
            // filter or projection has to be made in both.
            List<EntitySearch> listEs = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strExp = string.Empty;
            List<ObjectParameter> parms = new List<ObjectParameter>();
            listEs = EntitySearch.ReplaceFieldToFilterDataKey(listEs, typeof(TabelasPreco));
            ObjectContextExtensions.GetEntityQueryExpression(listEs, ref strExp, parms);
            if (strExp.IsNullOrEmpty()) { strExp = "true"; };
            // Same fixed ENVIA_LOJA_VAREJO restriction as the other query, applied after the
            // dynamic predicate.
            var tmp1 = base.ObjectContext.TABELAS_PRECO.Where( strExp, parms.ToArray()).Where(entity0 => entity0.ENVIA_LOJA_VAREJO );
            IQueryable<TabelasPreco> tmp2 = tmp1.Select(entity0 => new TabelasPreco {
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
                Tabela = entity0.TABELA
            });
            return tmp2;
        }


        /// <summary>
        /// Filial variant, guarded by the TabelasPrecoFilial authorization attributes rather than
        /// the TabelasPreco ones.
        /// </summary>
        [Query(HasSideEffects=false)]
        [TabelasPrecoFilialQueryCustomAuthorization]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]        
        public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialByEntitySearch(string serializedEntitySearch)
        {
            // Returns whatever GetTabelasPrecoFilialByEntitySearch builds for the same serialized
            // criteria, adding no filtering of its own.
            return GetTabelasPrecoFilialByEntitySearch(serializedEntitySearch);
        }

    }
}
