/*
 * Provides lookup, metadata and blank-template operations for the MidNotaLote domain service, each
 * working over the shared ObjectContext. Each lookup method turns an optional serialized
 * EntitySearch and an optional property/value pair into an Entity SQL filter string with
 * parameters. It applies that filter to an entity set and projects the rows into a lookup DTO,
 * returning the query without running it. The All, ByEntitySearch and Json-named methods pass
 * empty strings or their own arguments on to a three-argument lookup or to another sibling, and
 * every Json-named variant is marked HasSideEffects = false. GetMetaData serializes descriptors
 * for a requested entity name, and the Clear methods return single-element lists of new entities
 * with their child lists pre-filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    // Implements application logic using the MID6601 context.
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {

		/// <summary>
        /// GetLookUpCadastroEmissor à partir de um LookUp
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, start from an empty EntitySearch bound to MID_CADASTRO;
            // otherwise the deserialized search keeps whatever EdmEntityName and expressions the
            // caller sent.
            Beltaro.Tools.EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "MID_CADASTRO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten unconditionally, so a deserialized search can never name a
            // different lookup type here.
            _entitySearch.EntityName = "LookUpCadastroEmissor";

            // The argument stays null unless both the property name and the serialized value are
            // non-empty; a name without a value, or a value without a name, adds no condition.
            object _searchArgument = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));

            // Only a usable argument appends a Field/Operator/Value group to the search.
            if (!_searchArgument.IsNullOrEmpty())
            {
                // When the caller's search already holds expressions, an "&&" condition is
                // inserted first, so the caller's filter and the property filter must both match.
                if (_entitySearch.Expressions.Count > 0)
                {
                    _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }

                _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string containing "%" becomes a Like comparison; anything else uses equality.
                // For example, "12%" gives Like, while "123" or the number 5 gives "==".
                _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (_searchArgument != null && _searchArgument is string && ((string)_searchArgument).Contains("%") ? "Like" : "==")));
                _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", _searchArgument));
            }

            // The filter text and parameter list start empty and are filled by
            // GetEntityQueryExpression, which receives the filter by ref and appends to the list.
            string _filter = string.Empty;
            List<System.Data.Objects.ObjectParameter> _filterParams = new List<System.Data.Objects.ObjectParameter>();

            // With no expressions at all, no filter is built and the query falls through to the
            // "true" predicate below.
            if (_entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> lstSearch = new List<Beltaro.Tools.EntitySearch>();
                lstSearch.Add(_entitySearch);
                // The single search is wrapped in a list because both helpers take lists; the list
                // returned here, not the original, is what feeds the expression builder.
                List<Beltaro.Tools.EntitySearch> lstEntitySearchComplete = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(LookUpCadastroEmissor), true);
                // "it" is the default alias of an Entity Framework ObjectQuery, so the generated
                // predicate must use it to refer to the current row of MID_CADASTRO.
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchComplete, ref _filter, _filterParams, "", "it", 0);
            }

            if (_filter.IsNullOrEmpty())
            {
                // Where needs a non-empty Entity SQL predicate; "true" returns every row.
                _filter = "true";
            }

            // The string-and-parameters overload of Where composes an Entity SQL predicate;
            // nothing runs against the database yet.
            var result1 = ObjectContext.MID_CADASTRO.Where(_filter, _filterParams.ToArray());
            // Each MID_CADASTRO row is paired with its CADASTRO navigation, so the projection can
            // take the document number, names and PFJ id from the related row and only IdCadastro
            // from MID_CADASTRO itself.
            var result2 = result1.Select(entity => new { entity, entityAl1 = entity.CADASTRO });
            var result3 = result2.Select(it => new LookUpCadastroEmissor()
            {
                CnpjCpf = it.entityAl1.CNPJ_CPF,
                IdCadastro = it.entity.ID_CADASTRO,
                IdMidPfj = it.entityAl1.ID_MID_PFJ,
                NomeFantasiaApelido = it.entityAl1.NOME_FANTASIA_APELIDO
            });

            // Returned as IQueryable, so any sorting or paging the caller adds is composed into
            // the same query before it executes.
            return result3;
        }
		/// <summary>
        /// GetLookUpTbcGrupoEconomico à partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            // Empty arguments mean no caller search and no property filter, leaving only the
            // economic-group restriction.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// GetLookUpTbcGrupoEconomico à partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Same call as the Json variant; the two differ only in the HasSideEffects flag.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// GetLookUpTbcGrupoEconomico à partir de um LookUp
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            // Runs the caller's serialized search with no extra property condition.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// GetLookUpTbcGrupoEconomico à partir de um LookUp
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            // Filters by one property/value pair over a fresh search on TBC_GRUPO_ECONOMICO.
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// GetLookUpTbcGrupoEconomico à partir de um LookUp
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search setup as the emitter lookup, but the default EdmEntityName is
            // TBC_GRUPO_ECONOMICO.
            Beltaro.Tools.EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            _entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object _searchArgument = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!_searchArgument.IsNullOrEmpty())
            {
                if (_entitySearch.Expressions.Count > 0)
                {
                    _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }

                _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // Same operator choice: a "%" inside a string value selects Like, any other value
                // selects "==".
                _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (_searchArgument != null && _searchArgument is string && ((string)_searchArgument).Contains("%") ? "Like" : "==")));
                _entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", _searchArgument));
            }

            string _filter = string.Empty;
            List<System.Data.Objects.ObjectParameter> _filterParams = new List<System.Data.Objects.ObjectParameter>();

            if (_entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> lstSearch = new List<Beltaro.Tools.EntitySearch>();
                lstSearch.Add(_entitySearch);
                List<Beltaro.Tools.EntitySearch> lstEntitySearchComplete = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(LookUpTbcGrupoEconomico), true);
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchComplete, ref _filter, _filterParams, "", "it", 0);
            }

            // The economic-group restriction is built from the search's EconomicGroups value and
            // the "it" alias, so it can be combined with the user filter in a single predicate.
            string _contextFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", _entitySearch != null ? _entitySearch.EconomicGroups : "");

            // "true" from the helper means no restriction. Otherwise it is ANDed with the user
            // filter, which is parenthesized so that an "||" inside the filter cannot escape the
            // restriction. For example, "a || b" plus restriction R gives "(a || b) And R".
            if (_contextFilter != "true")
            {
                _filter = (_filter.IsNullOrEmpty() ? string.Empty : "(" + _filter + ") And ") + _contextFilter;
            }

            // This stays reachable when there are no expressions and the restriction is "true".
            if (_filter.IsNullOrEmpty())
            {
                _filter = "true";
            }

            var result1 = ObjectContext.TBC_GRUPO_ECONOMICO.Where(_filter, _filterParams.ToArray());
            // A flat projection: only the description and the id of each economic group are
            // exposed.
            var result2 = result1.Select(it => new LookUpTbcGrupoEconomico()
            {
                DescGrupoEconomico = it.DESC_GRUPO_ECONOMICO,
                IdGpecon = it.ID_GPECON
            });

            return result2;
        }
		/// <summary>
        /// GetMetaData a partir de um LookUp
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Invoke operation that returns the same serialized string as GetMetaData.
            return GetMetaData(entityName);
        }
		/// <summary>
        /// GetMetaData a partir de um LookUp
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Descriptors are collected in the order a client would walk the hierarchy, parent
            // before child.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> lstBeltaroEntityReferenceInfo = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            // Asking for MidNotaLote yields three descriptors: the root, its MidNotaLoteMov child,
            // and MidNotaLoteMovEmail under MidNotaLoteMov. Asking for MidNotaLoteAux yields one.
            // Any other name yields an empty list.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote"))
            {
                lstBeltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaLote",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaLoteDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaLote",
                    ClearMethodName = "ClearMidNotaLote",
                    QueryMethodName = "GetPagedMidNotaLote",
                    CountingMethodName = "GetMidNotaLoteCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote"), false)
                });
            }
            // Same condition as the root entry, so MidNotaLoteMov is described only as part of
            // MidNotaLote's hierarchy, with ParentClassName linking it to MidNotaLote.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote"))
            {
                lstBeltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaLoteMov",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaLoteDS",
                    ParentClassName = "MidNotaLote",
                    DisplayName = "MidNotaLoteMov",
                    ClearMethodName = "ClearMidNotaLoteMov",
                    QueryMethodName = "GetPagedMidNotaLoteMov",
                    CountingMethodName = "GetMidNotaLoteMovCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteMov"), false)
                });
            }
            // The email level hangs under MidNotaLoteMov, not directly under the root, which gives
            // a three-level chain.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote"))
            {
                lstBeltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaLoteMovEmail",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaLoteDS",
                    ParentClassName = "MidNotaLoteMov",
                    DisplayName = "MidNotaLoteMovEmail",
                    ClearMethodName = "ClearMidNotaLoteMovEmail",
                    QueryMethodName = "GetPagedMidNotaLoteMovEmail",
                    CountingMethodName = "GetMidNotaLoteMovEmailCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteMovEmail"), false)
                });
            }
            // MidNotaLoteAux stands alone: it has no parent and is listed only when requested by
            // its own name.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteAux"))
            {
                lstBeltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaLoteAux",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaLoteDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaLoteAux",
                    ClearMethodName = "ClearMidNotaLoteAux",
                    QueryMethodName = "GetPagedMidNotaLoteAux",
                    CountingMethodName = "GetMidNotaLoteAuxCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteAux"), false)
                });
            }

            // The list is serialized to a string even when it is empty, so an unknown entity name
            // returns an empty serialized list rather than null.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(lstBeltaroEntityReferenceInfo);

        }
		/// <summary>
        /// MidNotaLote a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLote> ClearJsonMidNotaLote()
        {
            // Returns the same one-element template as ClearMidNotaLote.
            return ClearMidNotaLote();
        }

		/// <summary>
        /// MidNotaLote a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLote> ClearMidNotaLote()
        {
            // Builds one empty MidNotaLote holding one MidNotaLoteMov, which in turn holds one
            // MidNotaLoteMovEmail, giving a full three-level template with exactly one item per
            // level.
            List<MidNotaLote> lstMidNotaLote = new List<MidNotaLote>();

            lstMidNotaLote.Add(new MidNotaLote());
            // The casts to List in the following lines succeed only because each collection is
            // assigned a List right before it is filled.
            lstMidNotaLote[0].MidNotaLoteMovList = new List<MidNotaLoteMov>();
            ((List<MidNotaLoteMov>)lstMidNotaLote[0].MidNotaLoteMovList).Add(new MidNotaLoteMov());
            ((List<MidNotaLoteMov>)lstMidNotaLote[0].MidNotaLoteMovList)[0].MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
            ((List<MidNotaLoteMovEmail>)((List<MidNotaLoteMov>)lstMidNotaLote[0].MidNotaLoteMovList)[0].MidNotaLoteMovEmailList).Add(new MidNotaLoteMovEmail());

            return lstMidNotaLote;

        }
		/// <summary>
        /// MidNotaLoteMov a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteMov> ClearJsonMidNotaLoteMov()
        {
            // Returns the same two-level template as ClearMidNotaLoteMov.
            return ClearMidNotaLoteMov();
        }

		/// <summary>
        /// MidNotaLoteMov a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMov> ClearMidNotaLoteMov()
        {
            // One empty MidNotaLoteMov with a single empty email child: the same shape as the
            // lower two levels of the MidNotaLote template.
            List<MidNotaLoteMov> lstMidNotaLoteMov = new List<MidNotaLoteMov>();

            lstMidNotaLoteMov.Add(new MidNotaLoteMov());
            lstMidNotaLoteMov[0].MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
            ((List<MidNotaLoteMovEmail>)lstMidNotaLoteMov[0].MidNotaLoteMovEmailList).Add(new MidNotaLoteMovEmail());

            return lstMidNotaLoteMov;

        }
		/// <summary>
        /// MidNotaLoteMovEmail a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteMovEmail> ClearJsonMidNotaLoteMovEmail()
        {
            // Returns the same single-item list as ClearMidNotaLoteMovEmail.
            return ClearMidNotaLoteMovEmail();
        }

		/// <summary>
        /// MidNotaLoteMovEmail a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMovEmail> ClearMidNotaLoteMovEmail()
        {
            // Leaf level: one empty MidNotaLoteMovEmail with no children.
            List<MidNotaLoteMovEmail> lstMidNotaLoteMovEmail = new List<MidNotaLoteMovEmail>();

            lstMidNotaLoteMovEmail.Add(new MidNotaLoteMovEmail());

            return lstMidNotaLoteMovEmail;

        }
		/// <summary>
        /// MidNotaLoteAux a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteAux> ClearJsonMidNotaLoteAux()
        {
            // Returns the same single-item list as ClearMidNotaLoteAux.
            return ClearMidNotaLoteAux();
        }

		/// <summary>
        /// MidNotaLoteAux a partir de um LookUp
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteAux> ClearMidNotaLoteAux()
        {
            // One empty MidNotaLoteAux, since it has no child collections.
            List<MidNotaLoteAux> lstMidNotaLoteAux = new List<MidNotaLoteAux>();

            lstMidNotaLoteAux.Add(new MidNotaLoteAux());

            return lstMidNotaLoteAux;

        }
		/// <summary>
		/// Json entry point for MidNotaLote queries; both authorization attributes sit on this
		/// method, and the result is whatever GetMidNotaLote returns.
		/// </summary>
		[MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
		[MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLote()
        {
            return GetMidNotaLote();
        }

		/// <summary>
		/// Json entry point for MidNotaLoteMov queries under its own authorization attributes; it
		/// returns the GetMidNotaLoteMov query unchanged.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidNotaLoteMovQueryCustomAuthorizationAuto]
		[MidNotaLoteMovQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMov()
        {
            return GetMidNotaLoteMov();
        }

    }
}
