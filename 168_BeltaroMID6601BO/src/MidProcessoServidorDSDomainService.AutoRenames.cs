/*
 * Exposes read queries that turn a serialized list of search filters into a string predicate over
 * an Entity Framework entity set and project each matching row into a service type. The
 * Get...ByEntitySearch queries check authorization, deserialize the filters, build the predicate
 * text and its parameters, and return a deferred IQueryable. The Json-prefixed operations pass the
 * string unchanged to a non-Json counterpart. An IsSecure flag on the service instance is shared
 * by all these queries, so a manual authorization check that passes once is skipped by later
 * nested queries.
 */
namespace Beltaro.MID6601.BO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    namespace MidProcessoServidorDS
    {
        public partial class MidProcessoServidorDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
        {
            /// <summary>
            /// Get MidProcessoServidorAgenda filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidorAgenda.</param>
            /// <returns>Filtered data from MidProcessoServidorAgenda.</returns>
            [MidProcessoServidorAgendaQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = true)]
            [MidProcessoServidorAgendaQueryCustomAuthorizationAuto]
            public IQueryable<MidProcessoServidorAgenda> GetMidProcessoServidorAgendaByEntitySearch(string serializedEntitySearch)
            {
                /// Validate user's authorization for performing operations
                if (!IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetMidProcessoServidorAgendaByEntitySearch,GetJsonMidProcessoServidorAgendaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The manual check runs only when the current operation is not one of the two
                    // listed names, for example when this query is reached from inside another
                    // operation. The commas on both sides stop prefix matches: an operation named
                    // GetMidProcessoServidorAgenda becomes ",GetMidProcessoServidorAgenda,", which
                    // is not a substring of the list, so the check still runs.
                    var result = new MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A refused authorization stops the query before any filter is read or any
                        // data is touched, and the result's message becomes the exception text.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Once set, IsSecure makes every later guarded query on this instance skip its
                    // check, and nothing here sets it back to false.
                    IsSecure = true;
                }
                /// Deserialization of parameters to entity search and create of canonical operations of this entity
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                /// Creation and execution of expression query
                var linqWhere = string.Empty;
                // The predicate text and this parameter list are filled together by
                // GetEntityQueryExpression and handed together to Where below, so they must stay
                // paired.
                var parametersExpression = new List<System.Data.Objects.ObjectParameter>();
                // The filter list is adjusted against the projected type before the predicate is
                // built; the unadjusted list is kept for any later hooks.
                var entitySearchReplaceFieldToFilterDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidorAgenda), true);
                /// Obter da expressão LINQ do Where entitySearch.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaceFieldToFilterDataKey, ref linqWhere, parametersExpression);
                // An empty or null search string gives an empty filter list and so an empty
                // predicate; "true" turns that into a predicate that keeps every row instead of
                // passing an empty condition.
                if (linqWhere.IsNullOrEmpty())
                {
                    linqWhere = "true";
                }
                // The filter is applied as a string predicate with bound ObjectParameter values,
                // not as a compiled lambda, so column names in the filters are only checked when
                // the query runs.
                var query = this.ObjectContext.MID_PROCESSO_SERVIDOR_AGENDA.Where(linqWhere, parametersExpression.ToArray());
                // The projection stays deferred: nothing hits the database until the caller
                // enumerates the result. IdProcessoServidor is read through the MPROCESSO_SERVIDOR
                // navigation, not from a column of the agenda row.
                IQueryable<MidProcessoServidorAgenda> result_ = from entity0 in query
                                        let entity0Al1 = entity0.MPROCESSO_SERVIDOR
                                        select new MidProcessoServidorAgenda()
                                        {
                                            // Each property copies one column of the agenda row
                                            // one-to-one, with no conversion.
                                            DataFinal = entity0.DATA_FINAL,
                                            DataFinalProcesso = entity0.DATA_FINAL_PROCESSO,
                                            DataInicio = entity0.DATA_INICIO,
                                            HoraInicio = entity0.HORA_INICIO,
                                            IdProcessoServidor = entity0Al1.ID_PROCESSO_SERVIDOR,
                                            IdProcessoServidorAgenda = entity0.ID_PROCESSO_SERVIDOR_AGENDA,
                                            IndicaDomingo = entity0.INDICA_DOMINGO,
                                            IndicaProcessando = entity0.INDICA_PROCESSANDO,
                                            IndicaQuarta = entity0.INDICA_QUARTA,
                                            IndicaQuinta = entity0.INDICA_QUINTA,
                                            IndicaSabado = entity0.INDICA_SABADO,
                                            IndicaSegunda = entity0.INDICA_SEGUNDA,
                                            IndicaSexta = entity0.INDICA_SEXTA,
                                            IndicaTerca = entity0.INDICA_TERCA,
                                            LxTipoAgendamento = entity0.LX_TIPO_AGENDAMENTO,
                                            QtdeMinutosFinal = entity0.QTDE_MINUTOS_FINAL
                                        };
                // Unlike the Gpcon query, this result goes back without a business filter or
                // OnSearching hook.
                return result_;
            }

            /// <summary>
            /// Get MidProcessoServidorEstado filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidorEstado.</param>
            /// <returns>Filtered data from MidProcessoServidorEstado.</returns>
            [QueryAttribute(HasSideEffects = false)]
            [MidProcessoServidorEstadoQueryCustomAuthorizationAuto]
            [MidProcessoServidorEstadoQueryCustomAuthorization]
            public IQueryable<MidProcessoServidorEstado> GetJsonMidProcessoServidorEstadoByEntitySearch(string serializedEntitySearch)
            {
                // This operation is declared with HasSideEffects false, while the query it calls
                // is declared true. Its name is not in that query's skip list, so when it is the
                // current operation the manual check inside the called query runs as well.
                return GetMidProcessoServidorEstadoByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Get MidProcessoServidorGpcon filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidorGpcon.</param>
            /// <returns>Filtered data from MidProcessoServidorGpcon.</returns>
            [QueryAttribute(HasSideEffects = false)]
            [MidProcessoServidorGpconQueryCustomAuthorizationAuto]
            [MidProcessoServidorGpconQueryCustomAuthorization]
            public IQueryable<MidProcessoServidorGpcon> GetJsonMidProcessoServidorGpconByEntitySearch(string serializedEntitySearch)
            {
                // The string is passed through unchanged.
                // GetJsonMidProcessoServidorGpconByEntitySearch is in the target's skip list, so
                // when this is the current operation the target does no manual check of its own.
                return GetMidProcessoServidorGpconByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Get MidProcessoServidorGpcon filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidorGpcon.</param>
            /// <returns>Filtered data from MidProcessoServidorGpcon.</returns>
            [MidProcessoServidorGpconQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = true)]
            [MidProcessoServidorGpconQueryCustomAuthorizationAuto]
            public IQueryable<MidProcessoServidorGpcon> GetMidProcessoServidorGpconByEntitySearch(string serializedEntitySearch)
            {
                /// Validate user's authorization for performing operations
                if (!IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !",GetMidProcessoServidorGpconByEntitySearch,GetJsonMidProcessoServidorGpconByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Same guard as the agenda query: it runs only when the current operation is
                    // neither Gpcon search name, and it sets IsSecure on success.
                    var result = new MidProcessoServidorGpconQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A refusal throws before any filtering, so no partial result is returned.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Later guarded queries on this instance will skip their checks from here on.
                    IsSecure = true;
                }
                /// Deserialization of parameters to entity search and create of canonical operations of this entity
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                /// Creation and execution of expression query
                var linqWhere = string.Empty;
                var parametersExpression = new List<System.Data.Objects.ObjectParameter>();
                // The raw entitySearch list is still used after this, because the business filter
                // and the OnSearching hook below receive the unadjusted filters.
                var entitySearchReplaceFieldToFilterDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidProcessoServidorGpcon), true);
                /// Obter da expressão LINQ do Where entitySearch.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaceFieldToFilterDataKey, ref linqWhere, parametersExpression);
                // An empty filter list means every Gpcon row is returned, subject only to the
                // business filter and hook below.
                if (linqWhere.IsNullOrEmpty())
                {
                    linqWhere = "true";
                }
                // The sort key is a constant empty string, so no column decides the order of rows,
                // although the query is still treated as ordered. DescGpecon is set to an empty
                // string here, and any other value would have to come from the later steps.
                var query = this.ObjectContext.MID_PROCESSO_SERVIDOR_GPCON.Where(linqWhere, parametersExpression.ToArray()).OrderBy(entity0 => "").Select(entity0 => new MidProcessoServidorGpcon()
                                        {
                                            IdGpecon = entity0.ID_GPECON,
                                            IdProcessoServidor = entity0.ID_PROCESSO_SERVIDOR,
                                            IdProcessoServidorGpcon = entity0.ID_PROCESSO_SERVIDOR_GPCON,
                                            DescGpecon = ""
                                        });
                // result_ is passed by ref to the next two calls, and either one can replace it
                // with a further filtered or reshaped query before it is returned.
                IQueryable<MidProcessoServidorGpcon> result_ = query;
                /// Setting of filter of business entity in query
                SetMidProcessoServidorGpconBusinessFilter(ref result_, entitySearch);
                /// Handling "Searching" partial method of MidProcessoServidorGpcon
                MidProcessoServidorGpcon.OnSearching(ref result_, false, entitySearch);
                // The returned query is still unexecuted and includes the business filter and
                // whatever the OnSearching hook composed onto it.
                return result_;
            }

            /// <summary>
            /// Get MidProcessoServidor filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidor.</param>
            /// <returns>Filtered data from MidProcessoServidor.</returns>
            [QueryAttribute(HasSideEffects = false)]
            [MidProcessoServidorQueryCustomAuthorizationAuto]
            [MidProcessoServidorQueryCustomAuthorization]
            public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidorByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // The search string passes through unchanged. The per-operation authorization on
                // this Json entry point comes from its attributes.
                return GetMidProcessoServidorByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Get MidProcessoServidorCadastro filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidorCadastro.</param>
            /// <returns>Filtered data from MidProcessoServidorCadastro.</returns>
            [MidProcessoServidorCadastroQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            [MidProcessoServidorCadastroQueryCustomAuthorizationAuto]
            public IQueryable<MidProcessoServidorCadastro> GetJsonMidProcessoServidorCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // The search string passes straight to the NoAssociations query for
                // MidProcessoServidorCadastro, which builds and filters the result.
                return GetMidProcessoServidorCadastroByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Get MidProcessoServidorAgenda filtering parameters from serializedEntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Serialized parameters to filtering data from MidProcessoServidorAgenda.</param>
            /// <returns>Filtered data from MidProcessoServidorAgenda.</returns>
            [MidProcessoServidorAgendaQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            [MidProcessoServidorAgendaQueryCustomAuthorizationAuto]
            public IQueryable<MidProcessoServidorAgenda> GetJsonMidProcessoServidorAgendaByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // This Json entry point hands the string to the agenda NoAssociations query rather
                // than to GetMidProcessoServidorAgendaByEntitySearch above.
                return GetMidProcessoServidorAgendaByEntitySearchNoAssociations(serializedEntitySearch);
            }
        }
    }
}
