using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.POS9531.EDM;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma lista de TabelasPrecoFilial de acordo com filtro, ordenação e paginação informados.
        /// Não retorna nenhum registro associado.
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada.</param>
        /// <returns>Lista de entidades na classe de entidades do domínio.</returns>
        /// <exception cref="SecurityException">TabelasPrecoFilial() - Exceção disparada quando ClientAccessAttribute também está configurado. Mensagem com a descrição da exceção original.</exception>
        /// <exception cref="Exception">TabelasPrecoFilial() - Exceção de regra de negócio.</exception>
        /// <exception cref="Exception">TabelasPrecoFilialQueryCustomAuthorizationAuto() - Exceção de regra de autorização.</exception>
        [Query(HasSideEffects = true)]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
        [TabelasPrecoFilialQueryCustomAuthorization()]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilialByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            AuthorizationResult isAllowed = null;

            // Authorization runs here only when no earlier call marked this instance secure. Even
            // then it is skipped if a client invoked this operation or its Json wrapper, whose
            // attributes already authorized the request. An internal or nested call with no
            // matching operation name always runs the check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetTabelasPrecoFilialByEntitySearchNoAssociations,GetJsonTabelasPrecoFilialByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                isAllowed = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (isAllowed != AuthorizationResult.Allowed)
                {
                    throw new DomainException(isAllowed.ErrorMessage);
                }

                // Once authorized, later query methods on this instance skip the check. Nested
                // services created with IsSecure copied from this one skip it too.
                IsSecure = true;
            }

            List<EntitySearch> s;
            // A null or empty search means no filter. It becomes an empty list, so the where
            // clause falls back to "true" and every row is returned.
            if (serializedEntitySearch.IsNullOrEmpty()) { s = new List<EntitySearch>(); } else { s = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); }

            // Extraindo o LinqValidProperties se existir para pegar nos campos válidos para Linq
            // caso exista esta expressão com a lista de propriedades
            var strValidProperties = string.Empty;
            var validProperties = new string[0];
            var lvpEs = s.Where(e => e.EntityName == "LinqValidProperties").FirstOrDefault();
            if (lvpEs != null)
            {
                // The LinqValidProperties entry is a control entry rather than a filter. It is
                // removed before the where clause is built, so it never becomes a condition on a
                // column.
                s.Remove(lvpEs);

                // The value is read as a comma separated list of property names. Empty segments
                // are dropped, so "Empresa,,CodigoTabPreco" yields two names.
                strValidProperties = lvpEs.GetExpressionValue("LinqValidProperties", 1) as string;
                if (!strValidProperties.IsNullOrEmpty())
                    validProperties = strValidProperties.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // An empty validProperties list means every property is valid, so the flag is set.
            // Otherwise only names listed in LinqValidProperties count, e.g. "Empresa" alone turns
            // this flag off and the Empresa flag on.
            var hasCodigoTabPreco = validProperties.Length == 0 || (validProperties.Contains("CodigoTabPreco")) ? new[] { true } : new Boolean[0];
            // This is always the complement of hasCodigoTabPreco. With one flag true the other
            // array is empty, so the grouping test gives the same answer through either path.
            var hasNoCodigoTabPreco = validProperties.Length == 0 || (validProperties.Contains("CodigoTabPreco")) ? new Boolean[0] : new[] { true };
            var hasEmpresa = validProperties.Length == 0 || (validProperties.Contains("Empresa")) ? new[] { true } : new Boolean[0];
            var hasNoEmpresa = validProperties.Length == 0 || (validProperties.Contains("Empresa")) ? new Boolean[0] : new[] { true };

            var where = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Substituir Datakey com associação entre tabelas aplicando o filtro na tabela do datakey
            var esDataKey = EntitySearch.ReplaceFieldToFilterDataKey(s, typeof(TabelasPrecoFilial), true);

            // where and parameters are filled in place from the data-key-adjusted search. The
            // parameter names in the where text must match the ObjectParameter list passed to
            // Where.
            esDataKey.GetEntityQueryExpression(ref where, parameters);

            // Where needs a predicate string, and "true" stands for no filtering.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The query is only composed here and runs when enumerated. Paging and sorting from
            // the client apply on top of it, after the grouping.
            var query =
                (from entity0 in ObjectContext.TABELAS_PRECO_FILIAL.Where(@where, parameters.ToArray())
                 let entity0Al1 = entity0.FILIAIS
                 group entity0 by new
                 {
                     // The flags are arrays tested with Contains, so the choice is made inside the
                     // LINQ to Entities expression. When a property is excluded, its key becomes
                     // null or 0. Rows then collapse into fewer groups, e.g. one group per Empresa
                     // when CodigoTabPreco is excluded.
                     CodigoTabPreco = hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true) ? entity0.CODIGO_TAB_PRECO : null,
                     Empresa = hasEmpresa.Contains(true) || !hasNoEmpresa.Contains(true) ? entity0Al1.EMPRESA : 0
                 } into rg0
                 select new TabelasPrecoFilial
                 {

                     // The record holds only the grouping keys. With both properties valid it
                     // lists each distinct pair of price table code and company once.
                     CodigoTabPreco = rg0.Key.CodigoTabPreco,

                     Empresa = rg0.Key.Empresa

                 });
            return query;
        }


        /// <summary>
        /// 	Retorna uma lista de wProdutosPrecoCor de acordo com filtro, 
        /// 	ordenação e paginação informados. Retorna entidades no formato JSON.
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada.</param>
        /// <returns>Lista de entidades na classe de entidades do domínio.</returns>
        /// <exception cref="SecurityException">wProdutosPrecoCor() - Exceção disparada quando ClientAccessAttribute também está configurado. Mensagem com a descrição da exceção original.</exception>
        /// <exception cref="Exception">GetJsonwProdutosPrecoCorByEntitySearch() - Exceção de regra de negócio.</exception>
        /// <exception cref="Exception">wProdutosPrecoCorQueryCustomAuthorizationAuto() - Exceção de regra de autorização.</exception>
        [Query(HasSideEffects = false)]
        [wProdutosPrecoCorQueryCustomAuthorization()]
        [wProdutosPrecoCorQueryCustomAuthorizationAuto()]

        public IEnumerable<wProdutosPrecoCor> GetJsonwProdutosPrecoCorByEntitySearch(String serializedEntitySearch)
        {
            // The Json variant delegates to the queryable method, so filtering and mapping stay in
            // one place.
            return this.GetwProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// 	Retorna uma lista de wProdutosPrecoCorLog de acordo com filtro, 
        /// 	ordenação e paginação informados. Retorna entidades no formato JSON.
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada.</param>
        /// <returns>Lista de entidades na classe de entidades do domínio.</returns>
        /// <exception cref="SecurityException">wProdutosPrecoCorLog() - Exceção disparada quando ClientAccessAttribute também está configurado. Mensagem com a descrição da exceção original.</exception>
        /// <exception cref="Exception">GetJsonwProdutosPrecoCorLogByEntitySearch() - Exceção de regra de negócio.</exception>
        /// <exception cref="Exception">wProdutosPrecoCorLogQueryCustomAuthorizationAuto() - Exceção de regra de autorização.</exception>
        [Query(HasSideEffects = false)]
        [wProdutosPrecoCorLogQueryCustomAuthorization()]
        [wProdutosPrecoCorLogQueryCustomAuthorizationAuto()]

        public IEnumerable<wProdutosPrecoCorLog> GetJsonwProdutosPrecoCorLogByEntitySearch(String serializedEntitySearch)
        {
            // This delegates in the same way for the log. The authorization gate in the callee
            // accepts this wrapper's operation name.
            return this.GetwProdutosPrecoCorLogByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// 	Retorna uma lista de wProdutosPrecoCorLog de acordo com filtro, 
        /// 	ordenação e paginação informados.
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa serializada.</param>
        /// <returns>Lista de entidades na classe de entidades do domínio.</returns>
        /// <exception cref="SecurityException">wProdutosPrecoCorLog() - Exceção disparada quando ClientAccessAttribute também está configurado. Mensagem com a descrição da exceção original.</exception>
        /// <exception cref="Exception">GetwProdutosPrecoCorLog() - Exceção de regra de negócio.</exception>
        /// <exception cref="Exception">wProdutosPrecoCorLogQueryCustomAuthorizationAuto() - Exceção de regra de autorização.</exception>
        [Query(HasSideEffects = true)]
        [wProdutosPrecoCorLogQueryCustomAuthorization()]
        [wProdutosPrecoCorLogQueryCustomAuthorizationAuto()]

        public IQueryable<wProdutosPrecoCorLog> GetwProdutosPrecoCorLogByEntitySearch(
            String serializedEntitySearch)
        {
            // This uses the same gate as the branch price table query. The operation names listed
            // are this method and its Json wrapper, delimited by commas so that only exact names
            // match.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetwProdutosPrecoCorLogByEntitySearch,GetJsonwProdutosPrecoCorLogByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult isAllowed = new wProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (isAllowed != AuthorizationResult.Allowed)
                {
                    throw new DomainException(isAllowed.ErrorMessage);
                }

                IsSecure = true;
            }
            #region Existing Code

            // Monta o filtro wProdutosPrecoCorLog.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "wProdutosPrecoCorLog", "ProdutosPrecoCorLog", 0, new[] { "CodigoTabPreco#CodigoTabPreco", "CorProduto#CorProduto", "DataAtivacao#DataAtivacao", "DataDigitacao#DataDigitacao", "DataParaTransferencia#DataParaTransferencia", "FimPromocao#FimPromocao", "InicioPromocao#InicioPromocao", "Preco1#Preco1", "Preco2#Preco2", "Preco3#Preco3", "Preco4#Preco4", "PrecoLiquido1#PrecoLiquido1", "PrecoLiquido2#PrecoLiquido2", "PrecoLiquido3#PrecoLiquido3", "PrecoLiquido4#PrecoLiquido4", "Processado#Processado", "Produto#Produto", "PromocaoDesconto#PromocaoDesconto" });

            #endregion

            var ProdutosPrecoCorLogs =
                new LjEtlProdutosPrecoCorDomainService(this.GetEDM(), Headers) { IsSecure = IsSecure }.GetProdutosPrecoCorLogByEntitySearchNoAssociations
                        (serializedEntitySearch);

            var query =
                from ProdutosPrecoCorLog_Rep1 in ProdutosPrecoCorLogs
                select new wProdutosPrecoCorLog
                {

                    // This maps the log fields one to one. Any property added here needs a
                    // matching pair in the FilterExpressionFields list above to be filterable.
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

                    PromocaoDesconto = ProdutosPrecoCorLog_Rep1.PromocaoDesconto

                };
            return query;
        }

    }
}
