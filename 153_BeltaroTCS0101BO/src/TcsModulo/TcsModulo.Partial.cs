/*
 * Exposes query operations of a domain service that filter entity sets from a serialized list of
 * EntitySearch criteria. Each generated query deserializes the criteria, builds a string predicate
 * with its ObjectParameter list, applies it to an ObjectContext entity set and projects the rows
 * into DTOs without associations. For TcsTransacaoMenu, a private helper then adds LINQ filters on
 * DescTransacao over the projected query. The Json variants forward unchanged to the matching
 * non-Json query or paged query.
 */
#region Includes
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
#endregion

namespace Beltaro.TCS0101.BO.TcsModulo
{
    public partial class TcsModuloDomainService
    {
        #region Generated Methods

        /// <summary>
        /// HasSideEffects = true marks the query as having side effects for WCF RIA Services, so
        /// clients send it by POST, which allows a long serialized search string.
        /// </summary>
        [TcsTransacaoMenuQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // A null or empty search string yields an empty list, which leads to no predicate
            // below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectResultExpression = string.Empty;
            List<ObjectParameter> objectResultParameters = new List<ObjectParameter>();
            // The predicate text comes back through the ref argument and its parameters are
            // appended to objectResultParameters, so both must exist before this call.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsTransacaoMenu)), ref objectResultExpression, objectResultParameters, "");

            if (objectResultExpression.IsNullOrEmpty())
            {
                // With no criteria, the literal predicate "true" makes the Where call below keep
                // every row.
                objectResultExpression = "true";
            }
            // The string predicate runs against the entity set before projection. DescTransacao is
            // set to an empty string here rather than read from the row.
            IQueryable<TcsTransacaoMenu> entityQuery = from entity in this.ObjectContext.TCS_TRANSACAO_MENU.Where(objectResultExpression, objectResultParameters.ToArray())
                                                       select new TcsTransacaoMenu()
                                                       {
                                                           Inativo = entity.INATIVO,
                                                           OrdemNavegacao = entity.ORDEM_NAVEGACAO,
                                                           SugestaoBeltaro = entity.SUGESTAO_BELTARO,
                                                           UidModuloMenu = entity.UID_MODULO_MENU,
                                                           UidTransacao = entity.UID_TRANSACAO,
                                                           DescTransacao = ""
                                                       };

            // The query is passed by ref and replaced with a version carrying the DescTransacao
            // filters, which apply to the projected values.
            this.SetTcsTransacaoMenuBusinessFilter(ref entityQuery, entitySearchList);

            // Nothing has executed yet; the filters and projection run when the caller enumerates
            // the query.
            return entityQuery;
        }



        [TcsModuloDoGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Differs from the method it calls only by HasSideEffects = false, so the same search
            // can be sent by GET.
            return this.GetTcsModuloDoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [TcsModuloDoGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectResultExpression = string.Empty;
            List<ObjectParameter> objectResultParameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsModuloDoGrupo)), ref objectResultExpression, objectResultParameters, "");

            if (objectResultExpression.IsNullOrEmpty())
            {
                objectResultExpression = "true";
            }
            // The navigation to the module group is read once through let and used for two
            // projected fields.
            IQueryable<TcsModuloDoGrupo> entityQuery = from entity in this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(objectResultExpression, objectResultParameters.ToArray())
                                                       let moduloGrupo = entity.TCS_MODULO_GRUPO
                                                       select new TcsModuloDoGrupo()
                                                       {
                                                           DescGrupoModulo = moduloGrupo.DESC_GRUPO_MODULO,
                                                           IdGrupoModulo = moduloGrupo.ID_GRUPO_MODULO,
                                                           UidModulo = entity.UID_MODULO
                                                       };
            return entityQuery;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Ignore keeps this helper out of the operations the domain service exposes.
        /// </summary>
        [Ignore]
        void SetTcsTransacaoMenuBusinessFilter(ref IQueryable<TcsTransacaoMenu> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only search entries addressed to TcsTransacaoMenu are read. ToList takes a copy
                // before the loops run.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TcsTransacaoMenu").ToList())
                {
                    // Expressions are read as a flat Field, Operator, Value sequence. Only Field
                    // entries naming DescTransacao or holding "''" start a filter here.
                    foreach (EntitySearchExpression filter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTransacao" || e.Value.ToString() == "''")).ToList())
                    {
                        int filterIndex = entitySearch.Expressions.IndexOf(filter);
                        // The operator and value must both follow the field. For example, a field
                        // at index 3 needs a Count of at least 6.
                        if (filterIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[filterIndex + 1].Name == "Operator" && entitySearch.Expressions[filterIndex + 2].Name == "Value")
                            {
                                string op = entitySearch.Expressions[filterIndex + 1].Value.ToString();
                                object arg = entitySearch.Expressions[filterIndex + 2].Value;

                                // An empty value adds no filter for that triple.
                                if (arg.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like patterns are mapped by their % placement: "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and "abc%" or
                                // "abc" becomes StartsWith "abc". Every % is removed, so "a%b%"
                                // becomes StartsWith "ab".
                                if (op == "Like")
                                {
                                    string strArg = arg.ToString();

                                    if (strArg.Right(1) == "%" && strArg.Left(1) == "%")
                                    {
                                        strArg = strArg.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (strArg.Left(1) == "%")
                                    {
                                        strArg = strArg.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        strArg = strArg.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    arg = strArg;
                                }

                                // Operators other than these five add no filter. The cast throws
                                // InvalidCastException if the value is not a string. Each case
                                // copies the value into its own local, which the lambda captures.
                                switch (op)
                                {
                                    case "==": { var tmpDescTransacao1 = (string)arg; query = query.Where(r => r.DescTransacao == tmpDescTransacao1); } break;
                                    case "!=": { var tmpDescTransacao2 = (string)arg; query = query.Where(r => r.DescTransacao != tmpDescTransacao2); } break;
                                    case "Contains": { var tmpDescTransacao7 = (string)arg; query = query.Where(r => r.DescTransacao.Contains(tmpDescTransacao7)); } break;
                                    case "StartsWith": { var tmpDescTransacao8 = (string)arg; query = query.Where(r => r.DescTransacao.StartsWith(tmpDescTransacao8)); } break;
                                    case "EndsWith": { var tmpDescTransacao9 = (string)arg; query = query.Where(r => r.DescTransacao.EndsWith(tmpDescTransacao9)); } break;
                              }
                            }
                        }

                    }
                }
            }
        }

        [TcsModuloQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModulo> GetJsonPagedTcsModulo(string serializedEntitySearch, int skip, int take)
        {

            // Paging values pass through unchanged to GetPagedTcsModulo.
            return this.GetPagedTcsModulo(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
