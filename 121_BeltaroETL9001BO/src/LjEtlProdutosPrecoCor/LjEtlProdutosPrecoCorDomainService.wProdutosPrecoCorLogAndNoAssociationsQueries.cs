/*
 * Partial domain-service class exposing read queries over price tables and colour-price log rows.
 * The IQueryable methods first run an authorization check guarded by the shared IsSecure flag,
 * then build deferred LINQ queries. The GetJson variants return the same results typed as
 * IEnumerable by delegating to their IQueryable counterparts. The log query builds its rows from a
 * second instance of this service that receives the same IsSecure value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.POS9531.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [TabelasPrecoFilialQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialNoAssociations()
        {
            // The check runs only while IsSecure is false; after one call passes it, later calls
            // on this instance skip it.
            if (!IsSecure)
            {
                // Names are wrapped in commas so only exact matches count:
                // ",GetTabelasPrecoFilial," is not found in the list. When the current operation
                // is one of the two listed names, this block is skipped and IsSecure is left
                // unchanged.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetTabelasPrecoFilialNoAssociations,GetJsonTabelasPrecoFilialNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorization = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the authorizer's own
                        // error message.
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // Grouping yields one row per distinct pair of price-table code and the company of the
            // linked branch. For example, three rows for table 01 under branches of company 1
            // collapse into a single row (01, 1). The query stays deferred until the caller
            // enumerates it.
            var consulta =
                (from tabelas in ObjectContext.TABELAS_PRECO_FILIAL
                 let filiais = tabelas.FILIAIS
                 group tabelas by new { CodigoTabPreco = tabelas.CODIGO_TAB_PRECO, Empresa = filiais.EMPRESA } into rg0
                 select new TabelasPrecoFilial()
                 {
                     CodigoTabPreco = rg0.Key.CodigoTabPreco,
                     Empresa = rg0.Key.Empresa,
                 }
               );
            return consulta;
        }

        [wProdutosPrecoCorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [wProdutosPrecoCorQueryCustomAuthorization]
        public IEnumerable<wProdutosPrecoCor> GetJsonwProdutosPrecoCor()
        {
            // Same rows as GetwProdutosPrecoCor, returned as IEnumerable under this operation
            // name.
            return GetwProdutosPrecoCor();
        }

        [Query(HasSideEffects = false)]
        [wProdutosPrecoCorLogQueryCustomAuthorization]
        [wProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        public IEnumerable<wProdutosPrecoCorLog> GetJsonwProdutosPrecoCorLog()
        {
            // Delegates to GetwProdutosPrecoCorLog, whose operation-name list includes this
            // method, so its authorization block is skipped when called through here.
            return GetwProdutosPrecoCorLog();
        }

        [Query(HasSideEffects = true)]
        [wProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        [wProdutosPrecoCorLogQueryCustomAuthorization]
        public IQueryable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLog()
        {
            // Same guard as in GetTabelasPrecoFilialNoAssociations, using the log-specific
            // authorizer and operation names.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetwProdutosPrecoCorLog,GetJsonwProdutosPrecoCorLog,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorization = new wProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // The inner service is built from GetEDM() and the current Headers, and IsSecure is
            // copied so it starts with this instance's authorization state.
            var contextSV = new LjEtlProdutosPrecoCorDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Each source row is copied field by field into a wProdutosPrecoCorLog. The query is
            // not executed here; it runs when the result is enumerated.
            var consulta =
                (from ProdutosPrecoCorLog_Rep1 in contextSV.GetProdutosPrecoCorLogNoAssociations()
                 select new wProdutosPrecoCorLog()
                 {
                     CodigoTabPreco = ProdutosPrecoCorLog_Rep1.CodigoTabPreco,
                     CorProduto = ProdutosPrecoCorLog_Rep1.CorProduto,
                     DataAtivacao = ProdutosPrecoCorLog_Rep1.DataAtivacao,
                     DataDigitacao = ProdutosPrecoCorLog_Rep1.DataDigitacao,
                     DataParaTransferencia = ProdutosPrecoCorLog_Rep1.DataParaTransferencia,
                     FimPromocao = ProdutosPrecoCorLog_Rep1.FimPromocao,
                     InicioPromocao = ProdutosPrecoCorLog_Rep1.InicioPromocao,
                     Preco1 = ProdutosPrecoCorLog_Rep1.Preco1,
                     Preco2 = ProdutosPrecoCorLog_Rep1.Preco2,
                     Preco3 = ProdutosPrecoCorLog_Rep1.Preco3,
                     Preco4 = ProdutosPrecoCorLog_Rep1.Preco4,
                     PrecoLiquido1 = ProdutosPrecoCorLog_Rep1.PrecoLiquido1,
                     PrecoLiquido2 = ProdutosPrecoCorLog_Rep1.PrecoLiquido2,
                     PrecoLiquido3 = ProdutosPrecoCorLog_Rep1.PrecoLiquido3,
                     PrecoLiquido4 = ProdutosPrecoCorLog_Rep1.PrecoLiquido4,
                     Processado = ProdutosPrecoCorLog_Rep1.Processado,
                     Produto = ProdutosPrecoCorLog_Rep1.Produto,
                     PromocaoDesconto = ProdutosPrecoCorLog_Rep1.PromocaoDesconto,
                 }
               );
            return consulta;
        }

        [wProdutosPrecoCorQueryCustomAuthorization]
        [wProdutosPrecoCorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<wProdutosPrecoCor> GetJsonwProdutosPrecoCorNoAssociations()
        {
            // IEnumerable wrapper over GetwProdutosPrecoCorNoAssociations.
            return GetwProdutosPrecoCorNoAssociations();
        }

        [Query(HasSideEffects = false)]
        [wProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        [wProdutosPrecoCorLogQueryCustomAuthorization]
        public IEnumerable<wProdutosPrecoCorLog> GetJsonwProdutosPrecoCorLogNoAssociations()
        {
            // IEnumerable wrapper over GetwProdutosPrecoCorLogNoAssociations.
            return GetwProdutosPrecoCorLogNoAssociations();
        }
    }
}
