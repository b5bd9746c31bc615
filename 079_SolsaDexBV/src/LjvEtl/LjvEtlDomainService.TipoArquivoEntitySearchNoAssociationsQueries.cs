/*
 * Exposes two query operations on this partial domain service that return LjLxEtlTipo and
 * LjEtlArquivo DTOs filtered by caller-supplied search criteria, without loading any associated
 * collections. Each method first runs its own authorization attribute unless the instance's
 * IsSecure flag is already set. It then turns a serialized EntitySearch list and an optional J
 * expression into one Entity SQL predicate that shares a single parameter list. That predicate
 * filters the matching DbContext set, and a projection built by hand from expression trees copies
 * columns into the DTO through reflected getter and setter methods. Results come back as an
 * unexecuted IQueryable, so no database work happens until the caller enumerates them.
 */
namespace SolsaDex.BV.LjvEtl {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Reflection;


    public partial class LjvEtlDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Returns LjLxEtlTipo DTOs for the LJ_LX_ETL_TIPO rows matching serializedEntitySearch
        /// and, when given, jEntitySearch; with both empty, every row is returned. The query is
        /// only composed here, so the caller can still add ordering or paging before it reaches the
        /// database.
        /// </summary>
        [LjLxEtlTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "") {
            List<EntitySearch> lEntitySearch;
            String sqlWhereQuery;
            List<ObjectParameter> lParameters;
            List<EntitySearch> lEntitySearch2;
            String jSqlWhereQuery;
            IQueryable<LJ_LX_ETL_TIPO> query2;
            IQueryable<LjLxEtlTipo> queryLjLxEtlTipoByEntitySearchNoAssociations;
            ParameterExpression prj0;
            AuthorizationResult results;

            // The explicit check is skipped once IsSecure is true. Otherwise it runs when there is
            // no AuthorizationContext, when the ServiceContext or its Operation is missing, or
            // when the current operation has another name, for example when this method is called
            // from other server code. Only when both contexts exist and the operation name is this
            // method's own does this block do nothing.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetLjLxEtlTipoByEntitySearchNoAssociations")))) {
                // A new instance of the attribute type that decorates this method runs the check
                // against this service.
                results = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(results == AuthorizationResult.Allowed)) {
                    // Any result other than Allowed aborts with its error message before any
                    // filter parsing or database access.
                    throw new DomainException(results.ErrorMessage);
                }
                // The flag lives on the instance, so later calls on the same service, including
                // the sibling method below, skip their checks.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list instead of being deserialized, so this
            // source contributes no conditions.
            lEntitySearch = ((ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            sqlWhereQuery = String.Empty;
            lParameters = new List<ObjectParameter>();
            // Called on the list before ReplaceFieldToFilterDataKey rewrites it; nothing it
            // returns is kept.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // The rewrite uses the DTO type LjLxEtlTipo as its target with the flag set to true,
            // and only the rewritten list is used from here on.
            lEntitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjLxEtlTipo), true);
            // Appends conditions to sqlWhereQuery by reference, writing them against the alias
            // "it" with an empty prefix and a starting index of 0, and adds each value to
            // lParameters.
            lEntitySearch2.GetEntityQueryExpression(ref sqlWhereQuery, lParameters, String.Empty, "it", 0);
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                // The same lParameters list is passed in, so parameters from both sources end up
                // in the one array handed to Where.
                jSqlWhereQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lParameters);
                if (!ObjectExtension.IsNullOrEmpty(jSqlWhereQuery)) {
                    // Joins the two parts with " And " only when both are present: parts A and B
                    // give "A And B", and only B gives "B".
                    sqlWhereQuery = sqlWhereQuery + (ObjectExtension.IsNullOrEmpty(sqlWhereQuery) ? String.Empty : " And ") + jSqlWhereQuery;
                }
            }
            if (ObjectExtension.IsNullOrEmpty(sqlWhereQuery)) {
                // With no condition from either source, the predicate becomes the literal true, so
                // Where still gets a valid expression and every row matches.
                sqlWhereQuery = "true";
            }
            // Applies the string predicate and its parameters to the table set; this still
            // composes a query rather than running it.
            query2 = this.DbContext.LJ_LX_ETL_TIPO.Where(sqlWhereQuery, lParameters.ToArray());
            // Lambda parameter for the projection; the name entity0 only labels the expression.
            prj0 = Expression.Parameter(typeof(LJ_LX_ETL_TIPO), "entity0");
            // Builds the equivalent of new LjLxEtlTipo { DataHoraUltimoLote =
            // entity0.DATA_HORA_ULTIMO_LOTE, ... } from reflected setters and getters, so the
            // provider can translate it to SQL. Each setter is looked up by its exact parameter
            // type, for example Nullable<DateTime> or Byte. If a DTO or entity property is renamed
            // or changes type, the lookup returns null and building the expression fails on every
            // call rather than at compile time.
            queryLjLxEtlTipoByEntitySearchNoAssociations = query2.Select(
                Expression.Lambda<Func<LJ_LX_ETL_TIPO, LjLxEtlTipo>>(
                    Expression.MemberInit(
                        Expression.New(typeof(LjLxEtlTipo)),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_DataHoraUltimoLote", new Type[] {
                                        typeof(Nullable<DateTime>)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_DATA_HORA_ULTIMO_LOTE", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_DescEad", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_DESC_EAD", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_DescEadDestino", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_DESC_EAD_DESTINO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_DescEtlTipo", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_DESC_ETL_TIPO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_ExcluiProcessoConcluido", new Type[] {
                                        typeof(Boolean)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_EXCLUI_PROCESSO_CONCLUIDO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_IdEtlTipo", new Type[] {
                                        typeof(Int16)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_ID_ETL_TIPO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_Inativo", new Type[] {
                                        typeof(Boolean)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_INATIVO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_IndicaSomenteMaster", new Type[] {
                                        typeof(Nullable<Boolean>)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_INDICA_SOMENTE_MASTER", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_IndSomenteEntidadePrincipal", new Type[] {
                                        typeof(Nullable<Boolean>)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_IND_SOMENTE_ENTIDADE_PRINCIPAL", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_Ordem", new Type[] {
                                        typeof(Byte)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_ORDEM", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_Origem", new Type[] {
                                        typeof(Byte)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_ORIGEM", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjLxEtlTipo).GetMethod("set_PeriodoFechamentoLote", new Type[] {
                                        typeof(Nullable<Int32>)
                                    }),
                            Expression.Property(
                                prj0,
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_PERIODO_FECHAMENTO_LOTE", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))))

                    , new ParameterExpression[] {
                        prj0}));
            // Only the twelve bound properties are filled; any other DTO property keeps whatever
            // the parameterless constructor leaves.
            return queryLjLxEtlTipoByEntitySearchNoAssociations;
        }

        /// <summary>
        /// Returns LjEtlArquivo DTOs for matching LJ_ETL_ARQUIVO rows, using the same authorization
        /// and filter steps as the method above but with its own attribute, operation name and DTO
        /// type. Unlike that method, it projects in two stages so that IdEtlTipo can be read
        /// through the row's LJ_LX_ETL_TIPO navigation property.
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "") {
            List<EntitySearch> lEntitySearch;
            String sqlWhereQuery;
            List<ObjectParameter> lParameters;
            List<EntitySearch> lEntitySearch2;
            String jSqlWhereQuery;
            IQueryable<LJ_ETL_ARQUIVO> query1;
            ParameterExpression prj0;
            // Intermediate query whose elements pair each file row with its related LJ_LX_ETL_TIPO
            // value.
            IQueryable<c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>> query2;
            IQueryable<LjEtlArquivo> queryLjEtlArquivoByEntitySearchNoAssociations;
            ParameterExpression prj1;
            AuthorizationResult results;

            // Same bypass rule as above, compared against this method's own operation name. If the
            // sibling method already set IsSecure on this instance, no check runs here.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetLjEtlArquivoByEntitySearchNoAssociations")))) {
                results = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(results == AuthorizationResult.Allowed)) {
                    throw new DomainException(results.ErrorMessage);
                }
                // Marks the instance as checked, so the sibling method also skips its check on
                // later calls.
                this.IsSecure = true;
            }

            // Empty input again means no conditions from the serialized search.
            lEntitySearch = ((ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            sqlWhereQuery = String.Empty;
            lParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());
            // The rewrite uses LjEtlArquivo as its target type, matching this method's DTO.
            lEntitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjEtlArquivo), true);
            lEntitySearch2.GetEntityQueryExpression(ref sqlWhereQuery, lParameters, String.Empty, "it", 0);
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
                // Shares lParameters as above, so values from both parts reach Where together.
                jSqlWhereQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lParameters);
                if (!ObjectExtension.IsNullOrEmpty(jSqlWhereQuery)) {
                    sqlWhereQuery = sqlWhereQuery + (ObjectExtension.IsNullOrEmpty(sqlWhereQuery) ? String.Empty : " And ") + jSqlWhereQuery;
                }
            }
            // An empty predicate falls back to true, which returns every file row when no criteria
            // are given.
            if (ObjectExtension.IsNullOrEmpty(sqlWhereQuery)) {
                sqlWhereQuery = "true";
            }
            // Filtering runs on the file table before the pairing projection, so the "it" alias in
            // the predicate refers to LJ_ETL_ARQUIVO members.
            query1 = this.DbContext.LJ_ETL_ARQUIVO.Where(sqlWhereQuery, lParameters.ToArray());
            // Lambda parameter for the first stage; the name only labels the expression.
            prj0 = Expression.Parameter(typeof(LJ_ETL_ARQUIVO), "entity0");
            // First stage: for each filtered row, builds c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO> from
            // the row and its navigation property. The member list passed to Expression.New maps
            // the two constructor arguments to entity0 and entity0Al1, so the next Select can read
            // them back by member in a form the provider can translate.
            query2 = query1.Select(
                Expression.Lambda<Func<LJ_ETL_ARQUIVO, c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>>>(
                    Expression.New(
                        typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetConstructor(new Type[] {
                                    typeof(LJ_ETL_ARQUIVO),
                                    typeof(LJ_LX_ETL_TIPO)
                                }),
                        new Expression[] {
                            prj0,
                            Expression.Property(
                                prj0,
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_LJ_LX_ETL_TIPO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))},
                        typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0]),
                        typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0Al1", new Type[0]))

                    , new ParameterExpression[] {
                        prj0}));
            // Parameter of the second-stage lambda; its name only labels the expression.
            prj1 = Expression.Parameter(typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>), "<>h__TransparentIdentifier0");
            // Second stage: copies ten values into LjEtlArquivo. Nine come from entity0, the file
            // row, while IdEtlTipo is read from entity0Al1, the related type row, so the
            // translated query reaches into the related table for that one value. As with the
            // first method, each setter must match its reflected parameter type exactly, for
            // example Int16 for Processado.
            queryLjEtlArquivoByEntitySearchNoAssociations = query2.Select(
                Expression.Lambda<Func<c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>, LjEtlArquivo>>(
                    Expression.MemberInit(
                        Expression.New(typeof(LjEtlArquivo)),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_CodigoFilial", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_CODIGO_FILIAL", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_DataHoraCriacao", new Type[] {
                                        typeof(DateTime)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_DATA_HORA_CRIACAO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_DataHoraProximoProcesso", new Type[] {
                                        typeof(Nullable<DateTime>)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_DATA_HORA_PROXIMO_PROCESSO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_IdEtlArquivo", new Type[] {
                                        typeof(Int32)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_ID_ETL_ARQUIVO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_IdEtlTipo", new Type[] {
                                        typeof(Int16)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0Al1", new Type[0])),
                                typeof(LJ_LX_ETL_TIPO).GetMethod("get_ID_ETL_TIPO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_IdMsgEnsemble", new Type[] {
                                        typeof(Nullable<Int32>)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_ID_MSG_ENSEMBLE", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_PrefixoErpOrigem", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_PREFIXO_ERP_ORIGEM", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_Processado", new Type[] {
                                        typeof(Int16)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_PROCESSADO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_Versao", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_VERSAO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))),
                        Expression.Bind(
                            typeof(LjEtlArquivo).GetMethod("set_XmlArquivo", new Type[] {
                                        typeof(String)
                                    }),
                            Expression.Property(
                                Expression.Property(
                                    prj1,
                                    typeof(c<LJ_ETL_ARQUIVO, LJ_LX_ETL_TIPO>).GetMethod("get_entity0", new Type[0])),
                                typeof(LJ_ETL_ARQUIVO).GetMethod("get_XML_ARQUIVO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null))))

                    , new ParameterExpression[] {
                        prj1}));
            // As with the first method, the returned query is unexecuted, and a renamed or retyped
            // member in any reflected lookup surfaces as a failure while this method builds the
            // expression.
            return queryLjEtlArquivoByEntitySearchNoAssociations;
        }
    }
}
