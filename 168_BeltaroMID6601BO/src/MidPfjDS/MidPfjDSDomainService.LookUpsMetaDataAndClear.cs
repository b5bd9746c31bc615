/*
 * Serves lookup queries, entity metadata and blank entity templates from a RIA domain service over
 * the MID6601 Entity Framework context. Each lookup family has one core method that takes a
 * property name, a serialized value and a serialized EntitySearch. The Json and All wrappers call
 * it with empty strings in the slots they lack. The core method merges the single property filter
 * into the search, turns the search into an Entity SQL predicate with parameters, and projects the
 * matching rows into lookup objects. GetMetaData serializes reference descriptors whose
 * ClearMethodName values name the Clear methods at the end, each of which returns one newly
 * constructed entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    // Descrição da implementação do serviço de dominio MidPfjDSDomainService
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Consultas encapsuladas ( métodos Where )

        /// <summary>
        /// Builds a deferred, filtered query over GEO_UNIDADE_FEDERACAO. Both filter sources are
        /// optional: when all three arguments are empty, the predicate falls back to true and every
        /// row is returned. In RIA Services, HasSideEffects = true makes clients send the query by
        /// POST; the wrappers marked false can be called by GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serializedEntitySearch yields a new search with no expressions, bound to
            // the store entity name. A supplied one is deserialized as is, and in both cases its
            // EntityName is then set to the lookup type name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } :
                          SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
            // The value is deserialized only when both the property name and the serialized value
            // are present. Otherwise it stays null and no property filter is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
                              null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new clause to any expressions already in the deserialized search. For
                // example, a search holding 4 expressions gains Condition &&, Field, Operator and
                // Value and ends with 8, while an empty search gains only the last three.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is compared with Like, so "S%" becomes a pattern match.
                // Any other value, such as the number 12 or a string without %, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The filter list is translated only when some expression exists, so an empty search
            // skips both helper calls. ReplaceFieldToFilterDataKey receives the lookup type, and
            // GetEntityQueryExpression fills where by reference and appends to parameters. It uses
            // "it", the alias that ObjectQuery.Where gives the current row by default.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(Beltaro.MID6601.BO.MidPfjDS.LookUpGeoUnidadeFederacao), true);
                ObjectContextExtensions.GetEntityQueryExpression(filters, ref where, parameters, "", "it", 0);
            }

            // An empty predicate becomes the Entity SQL literal true, so Where always gets a valid
            // expression, and that expression matches all rows.
            if (where.IsNullOrEmpty())
                where = "true";
            // Nothing executes here. The Entity SQL filter and the projection form a deferred
            // query that RIA Services composes and runs later, and the results are plain lookup
            // objects built from three columns, not entities of the context.
            return from entity in ObjectContext.GEO_UNIDADE_FEDERACAO.Where(@where, parameters.ToArray())
                   select new LookUpGeoUnidadeFederacao()
                   {
                       DescUf = entity.DESC_UF,
                       IdUf = entity.ID_UF,
                       SiglaUf = entity.SIGLA_UF
                   };
        }

        /// <summary>
        /// Calls the core method with no filter at all and returns every municipality row. This
        /// wrapper is marked false so it can be called by GET; GetAllLookUpGeoMunicipio does the
        /// same with POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoMunicipio> GetAllJsonLookUpGeoMunicipio()
        {
            return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by a serialized search, passing empty strings in the property slots.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters only by one property and value; no serialized search is passed.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoMunicipio> GetJsonLookUpGeoMunicipio(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoMunicipio(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Runs the same pipeline as the federation unit lookup, here over GEO_MUNICIPIO.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GEO_MUNICIPIO" } :
                          SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoMunicipio";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
                              null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(Beltaro.MID6601.BO.MidPfjDS.LookUpGeoMunicipio), true);
                ObjectContextExtensions.GetEntityQueryExpression(filters, ref where, parameters, "", "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";
            // The projection reads ID_UF and SIGLA_UF through the GEO_UNIDADE_FEDERACAO
            // navigation, so the generated store query also joins the related federation unit row.
            return from entity in ObjectContext.GEO_MUNICIPIO.Where(@where, parameters.ToArray())
                   select new LookUpGeoMunicipio()
                   {
                       DescMunicipio = entity.DESC_MUNICIPIO,
                       IdMunicipio = entity.ID_MUNICIPIO,
                       IdUfMunicipio = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                       SiglaUfMunicipio = entity.GEO_UNIDADE_FEDERACAO.SIGLA_UF
                   };
        }

        /// <summary>
        /// Calls the core method unfiltered, and is reachable by GET because it is marked false.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidSolucao> GetAllJsonLookUpMidSolucao()
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidSolucao> GetAllLookUpMidSolucao()
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidSolucao> GetLookUpMidSolucaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidSolucao> GetJsonLookUpMidSolucao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidSolucao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Runs the same pipeline over MID_SOLUCAO and projects two columns.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidSolucao> GetLookUpMidSolucao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_SOLUCAO" } :
                          SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMidSolucao";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
                              null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> filters = new List<EntitySearch>();
                filters.Add(entitySearch);
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(Beltaro.MID6601.BO.MidPfjDS.LookUpMidSolucao), true);
                ObjectContextExtensions.GetEntityQueryExpression(filters, ref where, parameters, "", "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";
            return from entity in ObjectContext.MID_SOLUCAO.Where(@where, parameters.ToArray())
                   select new LookUpMidSolucao()
                   {
                       // The byte? cast is part of the LINQ expression, so it is translated into
                       // the store query together with the rest of the projection.
                       IdSolucao = (byte?)entity.ID_SOLUCAO,
                       Solucao = entity.SOLUCAO
                   };
        }
        #endregion

        #region Invocações

        /// <summary>
        /// Returns exactly what GetMetaData returns, but is marked without side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        /// <summary>
        /// Returns a serialized list of reference descriptors for entityName. All five blocks test
        /// the same single name, so that name yields five entries, and any other name yields a
        /// serialized empty list. GetFunctionalPoints runs for an entry only when its block runs.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var _classMetaDataList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.MID6601.BO.MidPfjDS.MidPfj"))
            {
                // This is the root entry, so ParentClassName is null. The four entries after it
                // name MidPfj as their parent.
                _classMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidPfj",
                    NameSpace = "Beltaro.MID6601.BO.MidPfjDS",
                    ParentClassName = null,
                    DisplayName = "MidPfj",
                    ClearMethodName = "ClearMidPfj",
                    QueryMethodName = "GetPagedMidPfj",
                    CountingMethodName = "GetMidPfjCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidPfjDS.MidPfj).GetFunctionalPoints()
                });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidPfjDS.MidPfj"))
            {
                _classMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCadastro",
                    NameSpace = "Beltaro.MID6601.BO.MidPfjDS",
                    ParentClassName = "MidPfj",
                    DisplayName = "MidCadastro",
                    ClearMethodName = "ClearMidCadastro",
                    QueryMethodName = "GetPagedMidCadastro",
                    CountingMethodName = "GetMidCadastroCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidPfjDS.MidCadastro).GetFunctionalPoints()
                });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidPfjDS.MidPfj"))
            {
                _classMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCadastroProduto",
                    NameSpace = "Beltaro.MID6601.BO.MidPfjDS",
                    ParentClassName = "MidPfj",
                    DisplayName = "MidCadastroProduto",
                    ClearMethodName = "ClearMidCadastroProduto",
                    QueryMethodName = "GetPagedMidCadastroProduto",
                    CountingMethodName = "GetMidCadastroProdutoCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto).GetFunctionalPoints()
                });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidPfjDS.MidPfj"))
            {
                _classMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCadastroCertificado",
                    NameSpace = "Beltaro.MID6601.BO.MidPfjDS",
                    ParentClassName = "MidPfj",
                    DisplayName = "MidCadastroCertificado",
                    ClearMethodName = "ClearMidCadastroCertificado",
                    QueryMethodName = "GetPagedMidCadastroCertificado",
                    CountingMethodName = "GetMidCadastroCertificadoCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado).GetFunctionalPoints()
                });
            }
            if (entityName.InList("Beltaro.MID6601.BO.MidPfjDS.MidPfj"))
            {
                // This is the only entry whose DisplayName differs from its ClassName.
                _classMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidTokenCadastro",
                    NameSpace = "Beltaro.MID6601.BO.MidPfjDS",
                    ParentClassName = "MidPfj",
                    DisplayName = "CSC",
                    ClearMethodName = "ClearMidTokenCadastro",
                    QueryMethodName = "GetPagedMidTokenCadastro",
                    CountingMethodName = "GetMidTokenCadastroCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro).GetFunctionalPoints()
                });
            }
            // The list is serialized even when no block matched.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(_classMetaDataList);
        }

        #endregion

        #region Clear Entity

        /// <summary>
        /// Returns the same template as ClearMidPfj, but is marked without side effects so it can
        /// be called by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidPfj> ClearJsonMidPfj()
        {
            return this.ClearMidPfj();
        }

        /// <summary>
        /// Returns a one-element list holding a new MidPfj. Each of its four child lists already
        /// contains one new child, so the caller gets a blank graph with one row at every level.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidPfj> ClearMidPfj()
        {
            List<Beltaro.MID6601.BO.MidPfjDS.MidPfj> entity = new List<Beltaro.MID6601.BO.MidPfjDS.MidPfj>();
            entity.Add(new Beltaro.MID6601.BO.MidPfjDS.MidPfj());
            entity[0].MidCadastroList = new List<Beltaro.MID6601.BO.MidPfjDS.MidCadastro>();
            // MidCadastro is built with the false argument, matching ClearMidCadastro below; the
            // other children use parameterless constructors.
            entity[0].MidCadastroList.Add(new Beltaro.MID6601.BO.MidPfjDS.MidCadastro(false));
            entity[0].MidCadastroProdutoList = new List<Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto>();
            entity[0].MidCadastroProdutoList.Add(new Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto());
            entity[0].MidCadastroCertificadoList = new List<Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado>();
            entity[0].MidCadastroCertificadoList.Add(new Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado());
            entity[0].MidTokenCadastroList = new List<Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro>();
            entity[0].MidTokenCadastroList.Add(new Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro());
            return entity;
        }

        /// <summary>
        /// Returns the same template as ClearMidCadastro, and is callable by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidCadastro> ClearJsonMidCadastro()
        {
            return this.ClearMidCadastro();
        }

        /// <summary>
        /// Creates one blank MidCadastro with the same false argument as the child in ClearMidPfj,
        /// so both templates start alike.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidCadastro> ClearMidCadastro()
        {
            List<Beltaro.MID6601.BO.MidPfjDS.MidCadastro> entity = new List<Beltaro.MID6601.BO.MidPfjDS.MidCadastro>();
            entity.Add(new Beltaro.MID6601.BO.MidPfjDS.MidCadastro(false));
            return entity;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto> ClearJsonMidCadastroProduto()
        {
            return this.ClearMidCadastroProduto();
        }

        /// <summary>
        /// Builds a new list and a new instance on every call, so one caller's edits never reach
        /// another caller's template. The same holds for the two Clear methods below.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto> ClearMidCadastroProduto()
        {
            List<Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto> entity = new List<Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto>();
            entity.Add(new Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto());
            return entity;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado> ClearJsonMidCadastroCertificado()
        {
            return this.ClearMidCadastroCertificado();
        }

        /// <summary>
        /// Returns a single blank MidCadastroCertificado; it matches the child that ClearMidPfj
        /// places in MidCadastroCertificadoList.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado> ClearMidCadastroCertificado()
        {
            List<Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado> entity = new List<Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado>();
            entity.Add(new Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado());
            return entity;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro> ClearJsonMidTokenCadastro()
        {
            return this.ClearMidTokenCadastro();
        }

        /// <summary>
        /// Returns a single blank MidTokenCadastro, the entry GetMetaData lists under its own
        /// display name.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro> ClearMidTokenCadastro()
        {
            List<Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro> entity = new List<Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro>();
            entity.Add(new Beltaro.MID6601.BO.MidPfjDS.MidTokenCadastro());
            return entity;
        }

        #endregion
    }
}
