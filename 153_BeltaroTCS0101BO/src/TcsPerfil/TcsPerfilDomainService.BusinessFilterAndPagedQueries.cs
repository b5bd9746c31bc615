/*
 * Implements paged, filterable read queries over profile data and a description filter for profile
 * transaction filters. Each Paged query deserializes a client search list, turns it into an Entity
 * SQL predicate with parameters, filters the table, sorts by key, maps rows to DTOs and pages them
 * with skip and take. The JsonPaged methods only delegate to their Paged counterparts, which are
 * marked as having side effects. SetTcsPerfilTransacaoFiltroBusinessFilter narrows an existing
 * query in place from the same kind of search list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    // Implements application logic using the TCS0101 context.
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {

        #region TCS_PERFIL_TRANSACAO_FILTRO

        /// <summary>
        /// Reads Field, Operator, Value triplets for DescObjeto and appends one Where per usable
        /// triplet, so several conditions combine as AND on the caller's query, which is replaced
        /// through ref.
        /// </summary>
        [IgnoreAttribute]
        private void SetTcsPerfilTransacaoFiltroBusinessFilter(ref IQueryable<TcsPerfilTransacaoFiltro> query, List<EntitySearch> entitySearchList)
        {
            // The list must not be null; an empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TcsPerfilTransacaoFiltro"))
                {
                    // A field entry counts only if it is named "Field" and its value is DescObjeto
                    // or the literal "''"; its operator and value are expected in the next two
                    // positions.
                    foreach (var exp in entitySearch.Expressions.Where(e => e.Name == "Field" &&(e.Value.ToString() == "DescObjeto" || e.Value.ToString() == "''")))
                    {
                        // IndexOf gives the position of the first entry equal to this one, from
                        // which the operator and value positions are found.
                        int index = entitySearch.Expressions.IndexOf(exp);

                        // Skips a field entry too close to the end of the list to have both an
                        // operator and a value after it.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                object filterValue = entitySearch.Expressions[index + 2].Value;

                                // A blank value adds no condition, so an empty search box does not
                                // filter out every row.
                                if (filterValue.IsNullOrEmpty())
                                    continue;

                                // Turns an SQL-style Like pattern into a string method: "%abc%"
                                // becomes Contains "abc", "%abc" becomes EndsWith "abc", and both
                                // "abc%" and plain "abc" become StartsWith "abc".
                                if (filterOperator == "Like")
                                {
                                    string valueString = filterValue.ToString();

                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        // Replace removes every "%", including any inside the
                                        // text, so "%a%b%" is searched as Contains "ab".
                                        valueString = valueString.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }

                                    filterValue = valueString;
                                }

                                // Operators other than these five, such as ">" or a case variant
                                // of "Like", add no condition. The value must be a string here or
                                // the cast throws.
                                switch (filterOperator)
                                {
                                    case "==":
                                        // A string local gives the lambda a typed value, so the
                                        // expression tree compares string to string.
                                        string tmpDescObjeto1 = (string)filterValue;
                                        query = query.Where(r => r.DescObjeto == tmpDescObjeto1);
                                        break;
                                    case "!=":
                                        string tmpDescObjeto2 = (string)filterValue;
                                        query = query.Where(r => r.DescObjeto != tmpDescObjeto2);
                                        break;
                                    case "Contains":
                                        string tmpDescObjeto7 = (string)filterValue;
                                        query = query.Where(r => r.DescObjeto.Contains(tmpDescObjeto7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescObjeto8 = (string)filterValue;
                                        query = query.Where(r => r.DescObjeto.StartsWith(tmpDescObjeto8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescObjeto9 = (string)filterValue;
                                        query = query.Where(r => r.DescObjeto.EndsWith(tmpDescObjeto9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region GetTcsPerfil

        /// <summary>
        /// Delegates to GetPagedTcsPerfil with the same arguments, exposed without side effects so
        /// clients can call it with GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilQueryCustomAuthorization]
        public IQueryable<TcsPerfil> GetJsonPagedTcsPerfil(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsPerfil(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query with POST, which suits a long
        /// serialized search string.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilQueryCustomAuthorization]
        public IQueryable<TcsPerfil> GetPagedTcsPerfil(string serializedEntitySearch, int skip, int take)
        {

            // A null or empty search string means no criteria rather than a deserialization
            // attempt.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string linqWhere = string.Empty;

            var parameters = new List<System.Data.Objects.ObjectParameter>();
            var aliasList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfil), true);
            // Builds an Entity SQL predicate in linqWhere that refers to rows by the alias "it",
            // the default name ObjectQuery.Where uses, and collects the values it binds as
            // parameters.
            ObjectContextExtensions.GetEntityQueryExpression(aliasList, ref linqWhere, parameters, "", "it");
            
            // With no criteria the predicate would be empty; "true" keeps every row.
            if (linqWhere.IsNullOrEmpty())
                linqWhere = "true";

            // The sort by ID_PERFIL is needed because LINQ to Entities allows Skip only on ordered
            // input, and it keeps pages stable between calls.
            var result0 = base.ObjectContext.TCS_PERFIL.Where(linqWhere, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PERFIL);

            // Pages are applied after the projection; for example, skip 20 and take 10 return the
            // 21st to 30th profiles by ID_PERFIL.
            var result = result0.Select(entity0 => new TcsPerfil()
            {
                DescPerfil = entity0.DESC_PERFIL,
                IdPerfil = entity0.ID_PERFIL,
                Inativo = entity0.INATIVO,
                IndicaPerfilBeltaro = entity0.INDICA_PERFIL_BELTARO,
                PerfilAutenticacao = entity0.PERFIL_AUTENTICACAO
            }).Skip(skip).Take(take);
            // Execution is deferred: the query runs only when enumerated, and the domain service
            // may still compose further operators.
            return result;
        }
        #endregion

        #region GetTcsUsuarioPerfil

        /// <summary>
        /// Delegates to GetPagedTcsUsuarioPerfil with the same search string, skip and take.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetJsonPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsUsuarioPerfil(serializedEntitySearch, skip, take);
        }

        #endregion

        #region GetTcsPerfilRegraModulo
        /// <summary>
        /// Delegates to GetPagedTcsPerfilRegraModulo, exposed without side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraModulo> GetJsonPagedTcsPerfilRegraModulo(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsPerfilRegraModulo(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraModulo> GetPagedTcsPerfilRegraModulo(string serializedEntitySearch, int skip, int take)
        {

            // Same search handling as GetPagedTcsPerfil, with field names resolved against
            // TcsPerfilRegraModulo.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string linqWhere = string.Empty;

            var parameters = new List<System.Data.Objects.ObjectParameter>();
            var aliasList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfilRegraModulo), true);
            ObjectContextExtensions.GetEntityQueryExpression(aliasList, ref linqWhere, parameters, "", "it");
            
            if (linqWhere.IsNullOrEmpty())
                linqWhere = "true";

            // The text predicate runs on the rule-module table before the profile is joined.
            var result0 = base.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(linqWhere, parameters.ToArray());
            // Pairs each rule with its related TCS_PERFIL so IdPerfil comes from the linked
            // profile's own key, then orders by ID_PERFIL_REGRA_MODULO so Skip and Take are
            // allowed and stable.
            var result = result0.Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.TCS_PERFIL
            }).OrderBy(entities => entities.entity0.ID_PERFIL_REGRA_MODULO).Select(entities => new TcsPerfilRegraModulo()
            {
                IdPerfil = entities.entity0Al1.ID_PERFIL,
                IdPerfilRegraModulo = entities.entity0.ID_PERFIL_REGRA_MODULO,
                LxRegraAcessoModulo = entities.entity0.LX_REGRA_ACESSO_MODULO,
                RegraTransacao = entities.entity0.REGRA_TRANSACAO,
                UidModulo = entities.entity0.UID_MODULO
            }).Skip(skip).Take(take);
            return result;
        }
        #endregion

        #region GetTcsPerfilRegra

        /// <summary>
        /// Delegates to GetPagedTcsPerfilRegraColuna with the same search string, skip and take.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraColuna> GetJsonPagedTcsPerfilRegraColuna(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsPerfilRegraColuna(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
