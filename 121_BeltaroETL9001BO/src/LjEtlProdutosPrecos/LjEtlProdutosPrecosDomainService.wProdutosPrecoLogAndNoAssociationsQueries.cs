/*
 * Partial domain-service members that expose branch price tables and product price log rows as
 * queries. Each queryable method authorizes itself unless IsSecure is already set or the current
 * operation is one of its own names. In those cases the declared attributes are left to guard it.
 * It then builds its query lazily. The GetJson methods only delegate to their queryable
 * counterparts, so they return the same rows under the same authorization attributes.
 */
#pragma warning disable 1591
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
    using System.Data.EntityClient;
    using System.Diagnostics.CodeAnalysis;


    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, Data.IDataServiceContext
    {
        /// <summary>
        /// Returns one TabelasPrecoFilial per distinct price table, company and branch combination,
        /// after the manual authorization check below.
        /// </summary>
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        [TabelasPrecoFilialQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialNoAssociations()
        {
            // IsSecure set by an earlier check on this instance lets the whole check be skipped.
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces a whole-name
                // match, e.g. an operation named GetTabelasPrecoFilial yields
                // ",GetTabelasPrecoFilial,", which is not found because the list continues with
                // "NoAssociations". The manual check therefore runs only when there is no context
                // or the method is reached from a different operation.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetTabelasPrecoFilialNoAssociations,GetJsonTabelasPrecoFilialNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The attribute is instantiated and run by hand because its declarative form
                    // only applies when this method is itself the requested operation.
                    var e = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (e != AuthorizationResult.Allowed)
                        throw new DomainException(e.ErrorMessage);
                    // Marking the instance secure spares later calls on it from repeating the
                    // check.
                    IsSecure = true;
                }
            }

            // Grouping on the three keys collapses rows sharing them into one result, so
            // duplicates in TABELAS_PRECO_FILIAL appear once. Empresa is read through the FILIAIS
            // navigation, not from the row itself.
            return  from ENTITY0 in this.ObjectContext.TABELAS_PRECO_FILIAL
                    group ENTITY0 by new
                    {
                        CodigoTabPreco = ENTITY0.CODIGO_TAB_PRECO,
                        Empresa = ENTITY0.FILIAIS.EMPRESA,
                        Filial = ENTITY0.FILIAL
                    } into rg0
                    select new TabelasPrecoFilial
                    {
                        CodigoTabPreco = rg0.Key.CodigoTabPreco,
                        Empresa = rg0.Key.Empresa,
                        Filial = rg0.Key.Filial
                    };
        }
        [wProdutosPrecosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        [wProdutosPrecosQueryCustomAuthorization]
        public IEnumerable<wProdutosPrecos> GetJsonwProdutosPrecos()
        {
            // Same rows as GetwProdutosPrecos, typed as IEnumerable.
            return GetwProdutosPrecos();
        }
        [wProdutosPrecoLogQueryCustomAuthorization]
        [wProdutosPrecoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<wProdutosPrecoLog> GetJsonwProdutosPrecoLog()
        {
            return GetwProdutosPrecoLog();
        }
        [Query(HasSideEffects=true)]
        [wProdutosPrecoLogQueryCustomAuthorizationAuto]
        [wProdutosPrecoLogQueryCustomAuthorization]
        public IQueryable<wProdutosPrecoLog> GetwProdutosPrecoLog()
        {
            // Same authorization pattern as above, keyed to this query's own operation names.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetwProdutosPrecoLog,GetJsonwProdutosPrecoLog,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var e = new wProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (e != AuthorizationResult.Allowed)
                        throw new DomainException(e.ErrorMessage);
                    IsSecure = true;
                }
            }

            // A second service instance over GetEDM() and the same Headers supplies the source
            // rows. Copying IsSecure carries the outcome of the check above into it.
            var Rep0 = new LjEtlProdutosPrecosDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            // Plain field-by-field projection with no filter or grouping, so every source row
            // gives exactly one wProdutosPrecoLog.
            return  from ProdutosPrecoLog_Rep1 in Rep0.GetProdutosPrecoLogNoAssociations()
                    select new wProdutosPrecoLog
                    {
                        CodigoTabPreco = ProdutosPrecoLog_Rep1.CodigoTabPreco,
                        DataAtivacao = ProdutosPrecoLog_Rep1.DataAtivacao,
                        DataDigitacao = ProdutosPrecoLog_Rep1.DataDigitacao,
                        DataParaTransferencia = ProdutosPrecoLog_Rep1.DataParaTransferencia,
                        FimPromocao = ProdutosPrecoLog_Rep1.FimPromocao,
                        InicioPromocao = ProdutosPrecoLog_Rep1.InicioPromocao,
                        Preco1 = ProdutosPrecoLog_Rep1.Preco1,
                        Preco2 = ProdutosPrecoLog_Rep1.Preco2,
                        Preco3 = ProdutosPrecoLog_Rep1.Preco3,
                        Preco4 = ProdutosPrecoLog_Rep1.Preco4,
                        PrecoLiquido1 = ProdutosPrecoLog_Rep1.PrecoLiquido1,
                        PrecoLiquido2 = ProdutosPrecoLog_Rep1.PrecoLiquido2,
                        PrecoLiquido3 = ProdutosPrecoLog_Rep1.PrecoLiquido3,
                        PrecoLiquido4 = ProdutosPrecoLog_Rep1.PrecoLiquido4,
                        Processado = ProdutosPrecoLog_Rep1.Processado,
                        Produto = ProdutosPrecoLog_Rep1.Produto,
                        PromocaoDesconto = ProdutosPrecoLog_Rep1.PromocaoDesconto
                    };
        }
        [Query(HasSideEffects=false)]
        [wProdutosPrecosQueryCustomAuthorization]
        [wProdutosPrecosQueryCustomAuthorizationAuto]
        public IEnumerable<wProdutosPrecos> GetJsonwProdutosPrecosNoAssociations()
        {
            // Delegates unchanged to GetwProdutosPrecosNoAssociations.
            return GetwProdutosPrecosNoAssociations();
        }

        [wProdutosPrecoLogQueryCustomAuthorization]
        [wProdutosPrecoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<wProdutosPrecoLog> GetJsonwProdutosPrecoLogNoAssociations()
        {
            // Delegates unchanged to GetwProdutosPrecoLogNoAssociations.
            return GetwProdutosPrecoLogNoAssociations();
        }
    }
}
#pragma warning restore 1591
