/*
 * Exposes read queries over the POS9502 entity context for ETL monitor details, ETL filters and
 * ETL monitors, each taking a serialized list of EntitySearch criteria where a null or empty
 * string means no criteria. Each Json-prefixed method is marked HasSideEffects=false and simply
 * forwards its string to the matching HasSideEffects=true method, so the same query can be called
 * either way with identical results. The details query turns the criteria into a predicate string
 * run by the database, projects each row into LjEtlMonitorDetalhes through a hand-built expression
 * tree, and then hands the still-unexecuted query to a business filter along with the original
 * criteria. The filter query builds its results from LjEtlFilter.OnSearchingReplacement, not from
 * an entity set.
 */
using Beltaro.Data;
using Beltaro.POS9502.BO.LjEtlMonitor;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		/// <summary>
		/// In WCF RIA Services, HasSideEffects=false lets this operation be invoked with HTTP GET,
		/// while the method it forwards to requires POST; the string is passed through unchanged.
		/// </summary>
		[LjEtlMonitorDetalhesQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLjEtlMonitorDetalhesByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects=true)]
		[LjEtlMonitorDetalhesQueryCustomAuthorization]
		public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearch(string serializedEntitySearch)
		{
			IQueryable<LJ_ETL_MONITOR_DETALHES> objectQuery;
			// A null or empty string gives an empty criteria list, which later yields the
			// always-true predicate and so returns every row.
			List<EntitySearch> lists = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string empty = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			// The rewritten criteria feed only the predicate builder; the untouched list in lists
			// is what the business filter receives later.
			List<EntitySearch> entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(lists, typeof(LjEtlMonitorDetalhes), true);
			// Writes predicate text into empty through ref, referring to the row by the alias it,
			// and appends one ObjectParameter per value it binds; the parameter names in the text
			// must match this list.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearches, ref empty, objectParameters, "", "it", 0);
			if (empty.IsNullOrEmpty())
			{
				// The string Where overload needs a valid predicate, so with no criteria the
				// literal true keeps every row instead of failing on an empty expression.
				empty = "true";
			}
			// The predicate and its parameters become part of the database query, so filtering
			// happens on the server side before any projection.
			objectQuery = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(empty, objectParameters.ToArray());
			IQueryable<LJ_ETL_MONITOR_DETALHES> lJETLMONITORDETALHE = objectQuery;
			// Equivalent to entity0 => new LjEtlMonitorDetalhes { Ano = entity0.ANO, CodigoFilial
			// = entity0.CODIGO_FILIAL, ... }, built from reflected getter and setter methods.
			// DataHoraUltimoPing, DescEtlTipo and Uf are always the empty string here, and DiaId
			// and Empresa are always 0, rather than being read from the row. If a property is
			// renamed or its type changes, GetMethod returns null and building the tree fails at
			// run time.
			ParameterExpression parameterExpression = Expression.Parameter(typeof(LJ_ETL_MONITOR_DETALHES), "entity0");
			MemberInitExpression memberInitExpression = Expression.MemberInit(Expression.New(typeof(LjEtlMonitorDetalhes).GetConstructor(new Type[0]), new Expression[0]), new MemberBinding[] { Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Ano", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_ANO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_CodigoFilial", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_CODIGO_FILIAL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_DataHoraUltimoPing", new Type[] { typeof(string) }), Expression.Constant("", typeof(string))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_DataProcesso", new Type[] { typeof(DateTime?) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_DATA_PROCESSO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_DescEtlTipo", new Type[] { typeof(string) }), Expression.Constant("", typeof(string))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Dia", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_DIA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_DiaId", new Type[] { typeof(int) }), Expression.Constant(0, typeof(int))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Empresa", new Type[] { typeof(int) }), Expression.Constant(0, typeof(int))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Filial", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_FILIAL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Id", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_ID", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_IdEtlArquivo", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_ID_ETL_ARQUIVO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_IdEtlProcesso", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_ID_ETL_PROCESSO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_LancamentoCaixa", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_LANCAMENTO_CAIXA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Mensagem", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_MENSAGEM", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Mes", new Type[] { typeof(int) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_MES", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Origem", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_ORIGEM", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_StatusMovimento", new Type[] { typeof(int?) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_STATUS_MOVIMENTO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Terminal", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_TERMINAL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Ticket", new Type[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LJ_ETL_MONITOR_DETALHES).GetMethod("get_TICKET", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null))), Expression.Bind(typeof(LjEtlMonitorDetalhes).GetMethod("set_Uf", new Type[] { typeof(string) }), Expression.Constant("", typeof(string))) });
			// Composing the projection through Queryable.Select keeps it part of the deferred
			// query, so it is translated along with the predicate rather than run in memory.
			IQueryable<LjEtlMonitorDetalhes> ljEtlMonitorDetalhes = Queryable.Select<LJ_ETL_MONITOR_DETALHES, LjEtlMonitorDetalhes>(lJETLMONITORDETALHE, Expression.Lambda<Func<LJ_ETL_MONITOR_DETALHES, LjEtlMonitorDetalhes>>(memberInitExpression, new ParameterExpression[] { parameterExpression }));
			// The query is passed by ref so the business filter can replace it with a
			// further-composed query; it receives the original criteria, not the rewritten ones.
			this.SetLjEtlMonitorDetalhesBusinessFilter(ref ljEtlMonitorDetalhes, lists);
			// Returned unexecuted, so any paging or sorting the client adds is composed onto it
			// before it runs.
			return ljEtlMonitorDetalhes;
		}

		/// <summary>
		/// Same GET-callable forwarding pair as the details query, here for filters.
		/// </summary>
		[LjEtlFilterQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		public IEnumerable<LjEtlFilter> GetJsonLjEtlFilterByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetLjEtlFilterByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[LjEtlFilterQueryCustomAuthorization]
		[Query(HasSideEffects=true)]
		public IEnumerable<LjEtlFilter> GetLjEtlFilterByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same rule as the details query: no string means an empty criteria list.
			List<EntitySearch> lists = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			// The identity select does no filtering of its own; every result comes from
			// OnSearchingReplacement. Because the return type is IEnumerable rather than
			// IQueryable, any further query operators are applied in memory.
			IEnumerable<LjEtlFilter> ljEtlFilters = 
				from entity0 in LjEtlFilter.OnSearchingReplacement(lists)
				select entity0;
			return ljEtlFilters;
		}

		/// <summary>
		/// Forwards unchanged to GetLjEtlMonitorByEntitySearchNoAssociations so the monitor query
		/// can also be called without side effects.
		/// </summary>
		[LjEtlMonitorQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetLjEtlMonitorByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
}
