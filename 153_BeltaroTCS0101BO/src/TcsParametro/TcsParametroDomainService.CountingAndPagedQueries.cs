/*
 * Provides count and paged-query endpoints for parameter data. Most methods deserialize a list of
 * EntitySearch criteria, turn it into an Entity SQL predicate with parameters, and run it against
 * the object context. Two counts split TCS_PARAMETRO_VALOR rows by whether they have
 * selection-list children. Two others load rows from this service and from
 * TcsAutorizacaoDomainService into memory and count the pairs that match on UidTabela. Each Json
 * paged method passes its arguments unchanged to the matching paged method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using System.Web.Configuration;
using MSConfig = System.Configuration.Configuration;
using System.Configuration;

namespace Beltaro.TCS0101.BO.TcsParametro
{
	public partial class TcsParametroDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
	{

		[Invoke(HasSideEffects = true)]
		public Int32 GetTcsParametroValorCounting(String serializedEntitySearch)
		{
			// A null or empty string yields an empty search list, so deserialization is skipped
			// and the query runs with no filter.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			// Search fields are mapped against TcsParametroValor before GetEntityQueryExpression
			// fills queryExpression through ref and adds the values it needs to queryParameters.
			List<EntitySearch> entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroValor), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch1, ref queryExpression, queryParameters);
			// With no criteria the expression stays empty, so "true" is used and Where gets a
			// valid predicate that matches every row.
			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

			ObjectQuery<EDM.TCS_PARAMETRO_VALOR> __objectQuery = this.ObjectContext.TCS_PARAMETRO_VALOR.Where(queryExpression, queryParameters.ToArray());
			// The projected TCS_PARAMETRO does not change the count. Only rows with zero
			// TCS_PARAMETRO_CHAVE_SELECAO_LISTA children are counted, which is the exact
			// complement of the variation count for the same search.
			Int32 __result = __objectQuery.Select(entity => new
			{
				entity,
				entityAl1 = entity.TCS_PARAMETRO
			}).Where(it => it.entity.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() == 0).Select(it => 1).Count();
			return __result;
		}

		[Invoke(HasSideEffects = true)]
		public Int32 GetTcsParametroValorVariacaoCounting(String serializedEntitySearch)
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			// The mapping uses TcsParametroValorVariacao, but the query still runs over
			// TCS_PARAMETRO_VALOR.
			List<EntitySearch> entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroValorVariacao), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch1, ref queryExpression, queryParameters);
			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

			ObjectQuery<EDM.TCS_PARAMETRO_VALOR> __objectQuery = this.ObjectContext.TCS_PARAMETRO_VALOR.Where(queryExpression, queryParameters.ToArray());
			// Counts only rows that have at least one selection-list child.
			Int32 __result = __objectQuery.Select(entity => new
			{
				entity,
				entityAl1 = entity.TCS_PARAMETRO
			}).Where(it => it.entity.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() > 0).Select(it => 1).Count();
			return __result;
		}

		[Invoke(HasSideEffects = true)]
		public Int32 GetTcsParametroChaveSelecaoCounting(String serializedEntitySearch)
		{

			string __entitySearch = serializedEntitySearch;
			// Keeps only the listed field pairs for the TcsParametroChaveSelecaoP side. The
			// unfiltered serializedEntitySearch is filtered again separately below for the
			// TcsTabelaAutorizacao side.
			__entitySearch = EntitySearch.FilterExpressionFields(__entitySearch, "TcsParametroChaveSelecao", "TcsParametroChaveSelecaoP", 0, "ChaveSelecao#ChaveSelecao", "IdParametroChaveSelecao#IdParametroChaveSelecao", "IdParametroValor#IdParametroValor", "UidTabela#UidTabela");
			// This second instance is built from GetEDM() and the current Headers. The
			// table-selection count builds its instance from Headers alone.
			TcsParametroDomainService rep = new TcsParametroDomainService(GetEDM(), this.Headers);
			TcsAutorizacaoDomainService rep1 = new TcsAutorizacaoDomainService(this.Headers);

			// ToArray materializes the rows, so the join below runs in memory and not in the
			// database.
			TcsParametroChaveSelecaoP[] objectData_Rep = rep.GetTcsParametroChaveSelecaoPByEntitySearchNoAssociations(__entitySearch).ToArray();

			// This is an inner join on UidTabela that yields 1 per matching pair, so duplicates
			// multiply. For example, 2 selection rows and 3 authorization rows sharing one
			// UidTabela add 6 to the count, and a row with no partner adds nothing.
			Int32 __result = objectData_Rep.Join(rep1.GetTcsTabelaAutorizacaoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsParametroChaveSelecao", "TcsTabelaAutorizacao", 1, "ClasseNome#ClasseNome", "DescTabela#DescTabela", "DescTransacao#DescTransacao", "NomeTabela#NomeTabela", "UidTransacao#UidTransacao")).ToArray(), TcsParametroChaveSelecaoP_Rep1 => TcsParametroChaveSelecaoP_Rep1.UidTabela, TcsTabelaAutorizacao_Rep2 => TcsTabelaAutorizacao_Rep2.UidTabela, (TcsParametroChaveSelecaoP_Rep1, TcsTabelaAutorizacao_Rep2) => 1).Count();
			return __result;
		}

		[Invoke(HasSideEffects = true)]
		public Int32 GetTcsParametroTabelaSelecaoCounting(String serializedEntitySearch)
		{

			string __entitySearch = serializedEntitySearch;
			__entitySearch = EntitySearch.FilterExpressionFields(__entitySearch, "TcsParametroTabelaSelecao", "TcsParametroTabelaSelecaoP", 0, "IdParametro#IdParametro", "IdTabelaSelecao#IdTabelaSelecao", "UidTabela#UidTabela");
			TcsParametroDomainService rep = new TcsParametroDomainService(this.Headers);
			TcsAutorizacaoDomainService rep1 = new TcsAutorizacaoDomainService(this.Headers);

			TcsParametroTabelaSelecaoP[] objectData_Rep = rep.GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(__entitySearch).ToArray();

			// This uses the same in-memory UidTabela join as the selection-key count, with its own
			// field lists for each side.
			Int32 __result = objectData_Rep.Join(rep1.GetTcsTabelaAutorizacaoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsParametroTabelaSelecao", "TcsTabelaAutorizacao", 1, "DescTabela#DescTabela", "NomeTabela#NomeTabela", "ClasseNome#ClasseNome", "DescTransacao#DescTransacao", "UidTransacao#UidTransacao")).ToArray(), TcsParametroTabelaSelecaoP_Rep1 => TcsParametroTabelaSelecaoP_Rep1.UidTabela, TcsTabelaAutorizacao_Rep1 => TcsTabelaAutorizacao_Rep1.UidTabela, (TcsParametroTabelaSelecaoP_Rep1, TcsTabelaAutorizacao_Rep1) => 1).Count();
			return __result;
		}

		[Query(HasSideEffects = false)]
		[ParametroValorQueryCustomAuthorization]
		public IEnumerable<ParametroValor> GetJsonPagedParametroValor(String serializedEntitySearch, int skip, int take)
		{
			// The only difference from the called method is the HasSideEffects flag on the Query
			// attribute.
			return GetPagedParametroValor(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[ParametroValorQueryCustomAuthorization]
		public IEnumerable<ParametroValor> GetPagedParametroValor(String serializedEntitySearch, int skip, int take)
		{
			// An empty or null search string gives an empty criteria list rather than a
			// deserialization call.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The rows come from ParametroValor.OnSearchingReplacement for the deserialized
			// criteria, passed through an identity Select.
			IEnumerable<ParametroValor> __result = ParametroValor.OnSearchingReplacement(entitySearch).Select<ParametroValor, ParametroValor>(entity0 => entity0); return __result;
		}

		[Invoke(HasSideEffects = true)]
		public Int32 GetParametroValorCounting(String serializedEntitySearch)
		{
			return 1;
		}

		[Query(HasSideEffects = false)]
		[TcsParametroTabelaSelecaoPQueryCustomAuthorization]
		public IQueryable<TcsParametroTabelaSelecaoP> GetJsonPagedTcsParametroTabelaSelecaoP(String serializedEntitySearch, int skip, int take)
		{
			// Delegates with identical arguments, so both endpoints return the same page for the
			// same input.
			return GetPagedTcsParametroTabelaSelecaoP(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[TcsParametroTabelaSelecaoPQueryCustomAuthorization]
		public IQueryable<TcsParametroTabelaSelecaoP> GetPagedTcsParametroTabelaSelecaoP(String serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			// Criteria are mapped against TcsParametroTabelaSelecaoP, and the resulting predicate
			// is applied to TCS_PARAMETRO_TABELA_SELECAO.
			List<EntitySearch> entitySearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroTabelaSelecaoP), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearch1, ref queryExpression, queryParameters);
			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

			ObjectQuery<EDM.TCS_PARAMETRO_TABELA_SELECAO> __objectQuery = this.ObjectContext.TCS_PARAMETRO_TABELA_SELECAO.Where(queryExpression, queryParameters.ToArray());
			// Ordering by ID_TABELA_SELECAO before Skip gives the pages a fixed order, and LINQ to
			// Entities needs an ordered query before Skip. For example, skip 20 and take 10 return
			// the 21st to 30th rows by ID_TABELA_SELECAO. IdParametro is read from the related
			// TCS_PARAMETRO row.
			IQueryable<TcsParametroTabelaSelecaoP> __pageResult = __objectQuery.Select(entity0 => new
			{
				entity0,
				entity0Al1 = entity0.TCS_PARAMETRO
			}).OrderBy(it => it.entity0.ID_TABELA_SELECAO).Select(it => new TcsParametroTabelaSelecaoP()
			{
				IdParametro = it.entity0Al1.ID_PARAMETRO,
				IdTabelaSelecao = it.entity0.ID_TABELA_SELECAO,
				UidTabela = it.entity0.UID_TABELA
			}).Skip(skip).Take(take);
			// The IQueryable is deferred, so the database query runs only when the caller
			// enumerates it.
			return __pageResult;
		}
	}
}
