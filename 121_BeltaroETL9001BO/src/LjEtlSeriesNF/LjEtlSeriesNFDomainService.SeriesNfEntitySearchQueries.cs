/*
 * Serves filtered, projected lists of SERIES_NF rows through two query operations whose bodies are
 * identical, plus a wrapper that returns the second one's query. A call may first run the auto
 * authorization attribute by hand, and records success in the shared IsSecure member so that later
 * checks are skipped while it stays true. The client's serialized search list is then turned into
 * an Entity SQL predicate with ObjectParameter values. That predicate is applied to SERIES_NF, the
 * rows are ordered by DATA_PARA_TRANSFERENCIA and each row is mapped into SeriesNf through an
 * expression tree built by reflection. SetSeriesNfBusinessFilter gets the projected query last and
 * may replace it before it is returned.
 */
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Data;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    /// <summary>
    /// Domain Service que acessa o banco de dados.
    /// </summary>
    public partial class LjEtlSeriesNFDomainService
    {
        /// <summary>
        /// Nothing in this method enumerates the query it composes: it builds filter, order and
        /// projection, hands the result to the business filter and returns it. The attributes above
        /// declare the authorization, and the block below repeats the auto check by hand for calls
        /// whose operation name is not one of the two it lists.
        /// </summary>
        [SeriesNfQueryCustomAuthorizationAuto]
        [SeriesNfQueryCustomAuthorization] //Autorização customizadas para esse método
        [Query(HasSideEffects = true)]
        public IQueryable<SeriesNf> GetSeriesNfByEntitySearch(string serializedEntitySearch)
        {
            // The manual check runs only while IsSecure is false. After one success it is skipped
            // for every later call that reads the same member, unless something resets it.
            if (!IsSecure)
            {
                //Não estava validando as customizadas quando entrava nos métodos que subistituimos pelo Json.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetSeriesNfByEntitySearch,GetJsonSeriesNfByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // The manual check runs when AuthorizationContext, ServiceContext or its
                    // Operation is null, or when the operation name is neither of the two listed.
                    // Names are wrapped in commas so only whole names match. Operation
                    // "GetSeriesNfByEntitySearch" gives ",GetSeriesNfByEntitySearch,", which is
                    // found, so the check is skipped. A shorter name such as "GetSeriesNf" gives
                    // ",GetSeriesNf,", which is not found, so the check runs.
                    AuthorizationResult entityAuthorization = new SeriesNfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call with a DomainException carrying
                    // that result's message, before the search string is read.
                    if (entityAuthorization != AuthorizationResult.Allowed)
                        throw new DomainException(entityAuthorization.ErrorMessage);

                    // Set only after an Allowed result. When the check is skipped because the
                    // operation name matched, the flag is left as it was.
                    IsSecure = true;
                }
            }

            // When IsNullOrEmpty reports the string as empty, the search becomes an empty list
            // instead of a deserialized one. That empty list produces no criteria further down.
            var entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ?
                new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by GetEntityQueryExpression through ref. It starts empty so the fallback
            // below can tell whether any criteria were produced.
            string entitiesFilterPattern = string.Empty;
            // GetEntityQueryExpression adds the values that the predicate text refers to into this
            // list. It is turned into an array only at the Where call, so it must be created
            // before the call that fills it.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search list first passes through ReplaceFieldToFilterDataKey against the
            // SeriesNf type, then is translated. "it" is the alias the predicate uses for the
            // current row, matching the default alias that Entity Framework's ObjectQuery gives
            // the element in Where.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlSeriesNF.SeriesNf), true), ref entitiesFilterPattern, parameters, "", "it", 0);
            // A search with no usable criteria leaves the predicate empty. "true" keeps the Where
            // call valid and lets every SERIES_NF row through.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitiesFilterPattern))
                entitiesFilterPattern = "true";

            // This one ParameterExpression instance must be used in every property access below
            // and as the lambda's parameter. Otherwise the body refers to a parameter the lambda
            // does not declare, and the query cannot be translated.
            ParameterExpression seriesNfParam0 = Expression.Parameter(typeof(SERIES_NF), "entity0");

            // The Entity SQL predicate filters the raw entity, and ordering by
            // DATA_PARA_TRANSFERENCIA is applied before the projection. The SeriesNf objects
            // therefore come out in that date order.
            var objSeriesNf = base.ObjectContext.SERIES_NF.Where(entitiesFilterPattern, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            // Each Bind pairs a SeriesNf setter with a SERIES_NF getter found by name through
            // reflection. Renaming a property on either type still compiles, but GetMethod then
            // returns null and Expression.Bind throws when this query is built. Getters are looked
            // up with NonPublic included, so non-public getters resolve too. Filial is always
            // string.Empty and is not read from the row. FiltroRep is "SERIE_NF=" joined with
            // SERIE_NF through string.Concat, so SERIE_NF "1" yields "SERIE_NF=1". TabelaRep is
            // always the constant "SERIES_NF".
            var result = objSeriesNf.Select(Expression.Lambda<Func<SERIES_NF, LjEtlSeriesNF.SeriesNf>>(
             Expression.MemberInit(Expression.New(typeof(LjEtlSeriesNF.SeriesNf).GetConstructor(System.Type.EmptyTypes)), new System.Linq.Expressions.MemberBinding[]
              {
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_AnoFiscal", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_ANO_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_CodSerieSintegra", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_COD_SERIE_SINTEGRA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_DataFim", new System.Type[] {typeof(System.Nullable<System.DateTime>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DATA_FIM", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_DataInicio", new System.Type[] {typeof(System.Nullable<System.DateTime>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DATA_INICIO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_DataParaTransferencia", new System.Type[] {typeof(System.Nullable<System.DateTime>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_Descricao", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_EspecieSerie", new System.Type[] {typeof(System.Nullable<int>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_ESPECIE_SERIE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_Filial", new System.Type[] {typeof(string)}), Expression.Field(null, typeof(string).GetField("Empty"))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_Sequencial", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SEQUENCIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_SequencialPorFilial", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SEQUENCIAL_POR_FILIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_SerieExportacao", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SERIE_EXPORTACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_SerieNf", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SERIE_NF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UsoProprio", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_USO_PROPRIO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaAnoFiscal", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_ANO_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaNaEntrada", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_NA_ENTRADA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaNaSaida", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_NA_SAIDA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaNoRecibo", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_NO_RECIBO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_FiltroRep", new System.Type[] {typeof(string)}),
                          Expression.Add(Expression.Constant("SERIE_NF=", typeof(string)), Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SERIE_NF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), (System.Reflection.MethodInfo)typeof(string).GetMethod("Concat", new[] {typeof(string), typeof(string)}))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_TabelaRep", new System.Type[] {typeof(string)}), Expression.Constant("SERIES_NF", typeof(string)))
            }), seriesNfParam0));

            // The projected query is passed by reference, so SetSeriesNfBusinessFilter can replace
            // it, and the caller receives whatever query it leaves in result. It gets the
            // deserialized search list, not the raw string.
            SetSeriesNfBusinessFilter(ref result, entitySearch);
            return result;
        }


        /// <summary>
        /// Passes the search string through unchanged and returns the called method's query as is.
        /// The manual check in the called method is skipped when the current operation carries this
        /// method's name, because that name is in its list.
        /// </summary>
        [SeriesNfQueryCustomAuthorizationAuto]
        [SeriesNfQueryCustomAuthorization] //Autorização customizadas para esse método
        [Query(HasSideEffects = false)]
        public IQueryable<SeriesNf> GetJsonSeriesNfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization, parsing, filtering, projection and the business filter all happen in
            // the called method; this one adds no step of its own.
            return GetSeriesNfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetSeriesNfByEntitySearch apart from its own list of operation names in the
        /// authorization test. A change to the filter, ordering or mapping has to be made in both
        /// methods to keep their results alike.
        /// </summary>
        [Query(HasSideEffects = true)]
        [SeriesNfQueryCustomAuthorizationAuto]
        [SeriesNfQueryCustomAuthorization] //Autorização customizadas para esse método
        public IQueryable<SeriesNf> GetSeriesNfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Reads the same IsSecure member as the first method. A success recorded by either
            // method therefore suppresses the manual check in both.
            if (!IsSecure)
            {
                //Não estava validando as customizadas quando entrava nos métodos que subistituimos pelo Json.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetSeriesNfByEntitySearchNoAssociations,GetJsonSeriesNfByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // Here only this method and its Json wrapper skip the manual check by name. An
                    // operation named GetSeriesNfByEntitySearch gives
                    // ",GetSeriesNfByEntitySearch,", which is not contained in this list because
                    // that text is followed by "NoAssociations" instead of a comma, so the check
                    // runs for it.
                    AuthorizationResult entityAuthorization = new SeriesNfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (entityAuthorization != AuthorizationResult.Allowed)
                        throw new DomainException(entityAuthorization.ErrorMessage);

                    // Recorded only after an Allowed result, as in the first method.
                    IsSecure = true;
                }
            }

            // An empty search string again becomes an empty list, which yields no criteria and,
            // through the fallback below, every row.
            var entitySearch = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ?
                new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitiesFilterPattern = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Same translation as the first method, with the same "it" alias and empty prefix, so
            // identical search strings produce identical predicates and parameter lists.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlSeriesNF.SeriesNf), true), ref entitiesFilterPattern, parameters, "", "it", 0);
            // Without criteria the predicate stays empty; "true" keeps Where valid.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitiesFilterPattern))
                entitiesFilterPattern = "true";

            // Shared by every property access in the projection below and by the lambda itself,
            // for the same reason as in the first method.
            ParameterExpression seriesNfParam0 = Expression.Parameter(typeof(SERIES_NF), "entity0");

            // Predicate, parameters and ordering match the first method, so both return rows in
            // the same order for the same search.
            var objSeriesNf = base.ObjectContext.SERIES_NF.Where(entitiesFilterPattern, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            // Setters are looked up with exact parameter types, such as Nullable<DateTime> for
            // DataFim and bool for UsoProprio. If a SERIES_NF property type differs from its
            // setter's type, Expression.Bind throws while this query is built, before any database
            // access. The constant Filial, FiltroRep and TabelaRep bindings repeat those of the
            // first method.
            var result = objSeriesNf.Select(Expression.Lambda<Func<SERIES_NF, LjEtlSeriesNF.SeriesNf>>(
             Expression.MemberInit(Expression.New(typeof(LjEtlSeriesNF.SeriesNf).GetConstructor(System.Type.EmptyTypes)), new System.Linq.Expressions.MemberBinding[]
              {
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_AnoFiscal", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_ANO_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_CodSerieSintegra", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_COD_SERIE_SINTEGRA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_DataFim", new System.Type[] {typeof(System.Nullable<System.DateTime>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DATA_FIM", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_DataInicio", new System.Type[] {typeof(System.Nullable<System.DateTime>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DATA_INICIO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_DataParaTransferencia", new System.Type[] {typeof(System.Nullable<System.DateTime>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_Descricao", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_DESCRICAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_EspecieSerie", new System.Type[] {typeof(System.Nullable<int>)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_ESPECIE_SERIE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_Filial", new System.Type[] {typeof(string)}), Expression.Field(null, typeof(string).GetField("Empty"))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_Sequencial", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SEQUENCIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_SequencialPorFilial", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SEQUENCIAL_POR_FILIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_SerieExportacao", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SERIE_EXPORTACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_SerieNf", new System.Type[] {typeof(string)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SERIE_NF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UsoProprio", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_USO_PROPRIO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaAnoFiscal", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_ANO_FISCAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaNaEntrada", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_NA_ENTRADA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaNaSaida", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_NA_SAIDA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_UtilizaNoRecibo", new System.Type[] {typeof(bool)}),
                          Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_UTILIZA_NO_RECIBO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_FiltroRep", new System.Type[] {typeof(string)}),
                          Expression.Add(Expression.Constant("SERIE_NF=", typeof(string)), Expression.Property(seriesNfParam0, typeof(SERIES_NF).GetMethod("get_SERIE_NF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), (System.Reflection.MethodInfo)typeof(string).GetMethod("Concat", new[] {typeof(string), typeof(string)}))),
                 Expression.Bind(typeof(LjEtlSeriesNF.SeriesNf).GetMethod("set_TabelaRep", new System.Type[] {typeof(string)}), Expression.Constant("SERIES_NF", typeof(string)))
            }), seriesNfParam0));

            // Same business filter step as the first method, with the same by-reference contract
            // on result.
            SetSeriesNfBusinessFilter(ref result, entitySearch);
            return result;
        }
    }

}
