/*
 * Serves paged, filtered price rows from the PRODUTOS_PRECOS table as ProdutosPrecos objects, and
 * exposes a JSON-named query for price log rows. A serialized search list is turned into a
 * parameterized predicate over the table. The matching rows are ordered, projected and
 * business-filtered before the requested page is cut, and OnSearching then runs on that page.
 * Authorization runs once per service instance, tracked through IsSecure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// LjEtlProdutosPrecosOnDomainService.
    /// Domain Service to Entity: PRODUTOS_PRECOS.
    /// </summary>
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		#region [ ProdutosPrecos ]

		#region [ Finds ]

		#region [ GetPagedProdutosPrecos ]
        /// <summary>
        /// HasSideEffects = true marks this query for POST in WCF RIA Services, unlike the log
        /// query below.
        /// </summary>
        [ProdutosPrecosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetPagedProdutosPrecos(string serializedEntitySearch, int skip, int take)
        {
            // The comma-wrapped list makes only whole operation names match, so a name such as
            // "Paged" does not count. Any other caller, or a missing context, gets the
            // authorization attribute run by hand.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProdutosPrecos,GetJsonPagedProdutosPrecos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult attributeResult = new ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Once set, IsSecure makes the condition above false, so later calls on this
                // instance skip the check.
                if (attributeResult == AuthorizationResult.Allowed) IsSecure = true;
                else throw new DomainException(attributeResult.ErrorMessage);
            }
            // A null or empty search string means no search terms, not an error.
            List<EntitySearch> objListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string criterio = string.Empty;
			List<ObjectParameter> parametros = new List<ObjectParameter>();
            // The rewritten list is used only to build the predicate; the business filter and
            // OnSearching still get the original list.
            List<EntitySearch> objNewEntitySeach = EntitySearch.ReplaceFieldToFilterDataKey(objListEntitySearch, typeof(ProdutosPrecos), true);
            // Writes predicate text over the alias "it" into criterio and adds its values to
            // parametros, so no values are joined into the text.
            objNewEntitySeach.GetEntityQueryExpression(ref criterio, parametros, string.Empty, "it", 0);
            // With no terms the predicate is "true", so every row matches.
            if (criterio.IsNullOrEmpty()) criterio = "true";

            #region [ GET ProdutosPrecos ]
			// Ordering by both key columns gives a fixed row order, which LINQ to Entities needs
			// before Skip and which keeps pages from overlapping.
			System.Linq.IOrderedQueryable<PRODUTOS_PRECOS> entity = this.ObjectContext.PRODUTOS_PRECOS.Where(criterio, parametros.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.PRODUTO);
            // FiltroRep names the row by both keys, for example table 5 and product ABC give
            // "CODIGO_TAB_PRECO=5{#}PRODUTO=ABC".
            System.Linq.IQueryable<ProdutosPrecos> resultado = entity.Select(entity0 => new ProdutosPrecos()
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FimPromocao = entity0.FIM_PROMOCAO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LxHash = entity0.LX_HASH,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                UltAtualizacao = entity0.ULT_ATUALIZACAO,
                FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}PRODUTO=" + entity0.PRODUTO,
                TabelaRep = @"PRODUTOS_PRECOS"
            });
			// Paging is applied after the business filter and before OnSearching, so the business
			// filter acts on all rows before the page is taken.
			System.Linq.IQueryable<ProdutosPrecos> queryResult = resultado;
            SetProdutosPrecosBusinessFilter(ref queryResult, objListEntitySearch);
            // For skip 20 and take 10, rows 21 to 30 of the filtered, ordered set are returned.
            queryResult = queryResult.Skip(skip).Take(take);
            // The true flag and the original search list are handed on, and the possibly changed
            // query is what the caller gets.
            ProdutosPrecos.OnSearching(ref queryResult, true, objListEntitySearch);
			return queryResult;
            #endregion
		}
		#endregion

		#region [ ProdutosPrecoLog ]
		#region [ GetJsonPagedProdutosPrecoLog ]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [ProdutosPrecoLogQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoLog> GetJsonPagedProdutosPrecoLog(string serializedEntitySearch, int skip, int take)
        {
            // All arguments pass through unchanged, so filtering, paging and result come from
            // GetPagedProdutosPrecoLog.
            return this.GetPagedProdutosPrecoLog(serializedEntitySearch, skip, take);
        }
		#endregion
		#endregion
		#endregion

		#endregion
	}
}
