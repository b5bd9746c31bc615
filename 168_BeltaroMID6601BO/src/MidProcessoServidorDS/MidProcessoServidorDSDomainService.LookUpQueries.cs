/*
 * Serves lookup lists from the MID6601 entity context, one region per lookup type. Each region has
 * a core method that takes an optional field name, an optional serialized value and an optional
 * serialized EntitySearch. The core method merges these into one search and turns it into a where
 * string with parameters. It filters the matching entity set and projects each row into a small
 * lookup object. The GetAll, ByEntitySearch and Json methods only call the core method, passing
 * empty strings for the parts they lack. Two core methods pass the finished query by ref to a hook
 * on another class before returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        #region LookUpMservidor
        /// <summary>
        /// The only entry point for LookUpMservidor; every caller must supply all three strings,
        /// even if empty.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservidor> GetLookUpMservidor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new empty search is aimed at the MID_SERVIDOR set.
            // Otherwise the client's search is deserialized and its expressions are kept, and the
            // filter below is appended to them.
            Beltaro.Tools.EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "MID_SERVIDOR" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always overwritten with the lookup type name, whatever the
            // deserialized search carried.
            entitySearch.EntityName = "LookUpMservidor";
            // The value is deserialized only when both the field name and the serialized value are
            // non-empty. Without a field name, a value alone is dropped and no field filter is
            // added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // Field, Operator and Value are appended as a group only when a value was obtained, so
            // a partial triple is never added.
            if (!propertyValue.IsNullOrEmpty())
            {
                // When the client's search already holds expressions, an "&&" condition joins the
                // new filter to them. For example, an existing [Field A, Operator ==, Value 1]
                // becomes [... , Condition &&, Field propertyName, Operator, Value], so both tests
                // must hold.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // The operator is "Like" only for a string containing "%". So "SAO%" gives Like,
                // while "SP" or the number 5 give "==".
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", ((propertyValue != null) && ((propertyValue is System.String) && ((System.String)(propertyValue)).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            // where starts empty and the parameter list starts empty; both are filled through the
            // call below only when there are expressions.
            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The search is wrapped in a one-item list and handed over with the
                // LookUpMservidor type. The returned list, not the original one, feeds the
                // expression builder.
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMservidor), true);
                // where is filled through ref, and the ObjectParameter objects it refers to are
                // added to whereParameters.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref where, whereParameters);
            }

            // With no expressions, or an empty result from the builder, the predicate "true" makes
            // Where match every row instead of receiving an empty string.
            if (where.IsNullOrEmpty())
                where = "true";

            // Where(string, ObjectParameter[]) applies the text as an Entity SQL predicate on the
            // ObjectSet. The Select projection is composed on top of it, and nothing runs against
            // the database here.
            IQueryable<LookUpMservidor> queryResult = ObjectContext.MID_SERVIDOR.Where(where, whereParameters.ToArray()).Select(entity => new LookUpMservidor
            {
                IdServidor = entity.ID_SERVIDOR,
                LxTipoServidor = entity.LX_TIPO_SERVIDOR,
                Servidor = entity.SERVIDOR,
            });

            // The query is returned unexecuted, so it is enumerated later by the domain service
            // pipeline.
            return queryResult;
        }
        #endregion LookUpMservidor

        #region LookUpMcadastro
        /// <summary>
        /// The Json variant is marked HasSideEffects = false, while the one below is marked true.
        /// Both make the same unfiltered call; the flag only tells RIA Services how the query may
        /// be sent.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetAllJsonLookUpMcadastro()
        {
            return GetLookUpMcadastro(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetAllLookUpMcadastro()
        {
            return GetLookUpMcadastro(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The client search passes through untouched apart from the EntityName overwrite in the
        /// core method. No single-field filter is added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastroByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMcadastro(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// The field and value are given without a serialized search, so the core method starts a
        /// fresh search on MID_CADASTRO.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetJsonLookUpMcadastro(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMcadastro(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as the other core methods, but the fresh search targets the MID_CADASTRO
            // set.
            Beltaro.Tools.EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMcadastro";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", ((propertyValue != null) && ((propertyValue is System.String) && ((System.String)(propertyValue)).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The field mapping is done against LookUpMcadastro, so the field names here are
                // checked against that type's members.
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMcadastro), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref where, whereParameters);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // ID_CADASTRO comes from MID_CADASTRO itself. The document and name fields are read
            // through the CADASTRO navigation property, which the Entity Framework turns into a
            // join when the query runs.
            IQueryable<LookUpMcadastro> queryResult = ObjectContext.MID_CADASTRO.Where(where, whereParameters.ToArray()).Select(entity => new LookUpMcadastro
            {
                CnpjCpf = entity.CADASTRO.CNPJ_CPF,
                IdCadastro = entity.ID_CADASTRO,
                NomeFantasiaApelido = entity.CADASTRO.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompleto = entity.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO,
            });

            return queryResult;
        }
        #endregion LookUpMcadastro

        #region LookUpGeoUnidadeFederacao
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A fresh search targets the GEO_UNIDADE_FEDERACAO set.
            Beltaro.Tools.EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", ((propertyValue != null) && ((propertyValue is System.String) && ((System.String)(propertyValue)).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacao), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref where, whereParameters);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // Inativo is projected as-is and not filtered on here, so inactive rows are returned
            // unless the search or the hook below filters them.
            IQueryable<LookUpGeoUnidadeFederacao> queryResult = ObjectContext.GEO_UNIDADE_FEDERACAO.Where(where, whereParameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao
            {
                IdUf = entity.ID_UF,
                SiglaUf = entity.SIGLA_UF,
                Inativo = entity.INATIVO,
            });

            // The hook receives the projected query by ref, so it may replace it. It runs after
            // the filter and projection. It also gets the original propertyName and the search,
            // which already includes any appended Field, Operator and Value expressions.
            MidProcessoServidorEstado.OnLookUpingLookUpGeoUnidadeFederacao(ref queryResult, propertyName, entitySearch);
            return queryResult;
        }
        #endregion LookUpGeoUnidadeFederacao

        #region LookUpTbcGrupoEconomico
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A fresh search targets the TBC_GRUPO_ECONOMICO set.
            Beltaro.Tools.EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new Beltaro.Tools.EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", ((propertyValue != null) && ((propertyValue is System.String) && ((System.String)(propertyValue)).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> whereParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref where, whereParameters);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // Only the id and description are projected; the predicate still runs against the
            // TBC_GRUPO_ECONOMICO columns before the projection.
            IQueryable<LookUpTbcGrupoEconomico> queryResult = ObjectContext.TBC_GRUPO_ECONOMICO.Where(where, whereParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
            });

            // As in the LookUpGeoUnidadeFederacao region, the hook may replace the query by ref.
            // Whatever it leaves in queryResult is what the caller receives.
            MidProcessoServidorGpcon.OnLookUpingLookUpTbcGrupoEconomico(ref queryResult, propertyName, entitySearch);
            return queryResult;
        }
        #endregion LookUpTbcGrupoEconomico

        /// <summary>
        /// Exposed as an invoke operation, not a query, so the client gets a single string. The
        /// entityName is passed through unchanged.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
    }
}
