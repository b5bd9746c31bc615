/*
 * Serves the ETL back-office monitor screen as a WCF RIA domain service over the ETL object
 * context: a filtered lookup of ETL types, a serialized metadata tree of the screen's entities,
 * "Clear" operations that return blank templates, and "Get" queries with a manual authorization
 * fallback. Most entities have a Json-named operation that only delegates to its plain
 * counterpart. The Get methods share the IsSecure flag: once one passes the manual check, later
 * calls on the same instance skip it. The monitor and the repository are the only entities whose
 * rows come from data here; statistics come back empty.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {

        #region Queries

        /// <summary>
        /// Builds an Entity SQL filter from an optional saved search plus one optional
        /// property/value pair, then projects matching LJ_LX_ETL_TIPO rows into lookup items.
        /// HasSideEffects = true lets RIA clients send the call as a POST, which carries the
        /// serialized arguments.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLjLxEtlTipo> GetLookUpLjLxEtlTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {

            // With no serialized search, a fresh search aimed at LJ_LX_ETL_TIPO is created.
            // Otherwise the client's search is deserialized and its expressions are kept.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJ_LX_ETL_TIPO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            // EntityName is overwritten in both cases, so the search is always resolved against
            // the lookup type and never against a name the client sent.
            entitySearch.EntityName = "LookUpLjLxEtlTipo";
            // The value is left null when either the property name or its serialized value is
            // empty, which skips the extra condition below.
            Object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // The "&&" joins the new condition to any expressions already in the search. It is
                // only added when some exist, so a search that starts empty does not begin with a
                // dangling operator.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" becomes a Like comparison, and anything else
                // becomes equality. For example, Origem = "AB%" gives Field Origem, Operator Like,
                // Value "AB%", while the integer 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is String && ((String)value).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            String filter = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Runs only when there is at least one expression. GetEntityQueryExpression then
                // fills filter by ref and appends the matching ObjectParameter values to the list.
                var oes = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLjLxEtlTipo), true);
                oes.GetEntityQueryExpression(ref filter, objectParameters);
            }

            // An empty filter is replaced by the Entity SQL literal "true", so Where always gets a
            // valid predicate and then returns every row.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // ObjectQuery.Where(string, params ObjectParameter[]) takes an Entity SQL predicate,
            // so the filter text and the parameters built above must agree on their parameter
            // names.
            var objectSetLjLxEtlTipo = ObjectContext.LJ_LX_ETL_TIPO.Where(filter, objectParameters.ToArray());
            // Only three columns are projected, and the query stays deferred because nothing is
            // enumerated here.
            IQueryable<LookUpLjLxEtlTipo> result = objectSetLjLxEtlTipo.Select(
                entity => new LookUpLjLxEtlTipo() { DescEtlTipo = entity.DESC_ETL_TIPO, IdEtlTipo = entity.ID_ETL_TIPO, Origem = entity.ORIGEM });
            // The hook gets the query by ref, so it can replace or further narrow it before it is
            // returned.
            LjEtlMonitorRetaguarda.OnLookUpingLookUpLjLxEtlTipo(ref result, propertyName, entitySearch);
            return result;
        }

        #endregion

        /// <summary>
        /// Json-named wrapper without side effects, so clients can call the metadata operation as a
        /// GET.
        /// </summary>
        [Invoke]
        public String GetJsonMetaData(String entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Describes the monitor's entity tree for the client and returns it as a serialized list
        /// of BeltaroEntityReferenceInfo.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // All six blocks test the same single full type name. The result therefore holds all
            // six entries when entityName matches it, and an empty serialized list for any other
            // name.
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlMonitorRetaguarda", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda", ParentClassName = null, DisplayName = @"LjEtlMonitorRetaguarda", ClearMethodName = @"ClearLjEtlMonitorRetaguarda", QueryMethodName = @"GetPagedLjEtlMonitorRetaguarda", CountingMethodName = @"GetLjEtlMonitorRetaguardaCounting", Properties = typeof(LjEtlMonitorRetaguarda).GetFunctionalPoints() });
            }
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda"))
            {
                // ParentClassName links each child entry to its parent. Repositorio, Estatistica,
                // Arquivo and ArquivoRetaguarda hang off the monitor root, whose parent is null.
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlRepositorio", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda", ParentClassName = "LjEtlMonitorRetaguarda", DisplayName = @"Fila Pendente", ClearMethodName = @"ClearLjEtlRepositorio", QueryMethodName = @"GetPagedLjEtlRepositorio", CountingMethodName = @"GetLjEtlRepositorioCounting", Properties = typeof(LjEtlRepositorio).GetFunctionalPoints() });
            }
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlEstatistica", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda", ParentClassName = "LjEtlMonitorRetaguarda", DisplayName = @"Estatística", ClearMethodName = @"ClearLjEtlEstatistica", QueryMethodName = @"GetPagedLjEtlEstatistica", CountingMethodName = @"GetLjEtlEstatisticaCounting", Properties = typeof(LjEtlEstatistica).GetFunctionalPoints() });
            }
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlArquivo", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda", ParentClassName = "LjEtlMonitorRetaguarda", DisplayName = @"Arquivos Pendentes", ClearMethodName = @"ClearLjEtlArquivo", QueryMethodName = @"GetPagedLjEtlArquivo", CountingMethodName = @"GetLjEtlArquivoCounting", Properties = typeof(LjEtlArquivo).GetFunctionalPoints() });
            }
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlArquivoRetaguarda", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda", ParentClassName = "LjEtlMonitorRetaguarda", DisplayName = @"Arquivos Processados", ClearMethodName = @"ClearLjEtlArquivoRetaguarda", QueryMethodName = @"GetPagedLjEtlArquivoRetaguarda", CountingMethodName = @"GetLjEtlArquivoRetaguardaCounting", Properties = typeof(LjEtlArquivoRetaguarda).GetFunctionalPoints() });
            }
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda"))
            {
                // ProcessoRetaguarda is the one entry nested a level deeper, under
                // ArquivoRetaguarda. This matches the shape that ClearLjEtlMonitorRetaguarda
                // builds.
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlProcessoRetaguarda", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda", ParentClassName = "LjEtlArquivoRetaguarda", DisplayName = @"LjEtlProcesso", ClearMethodName = @"ClearLjEtlProcessoRetaguarda", QueryMethodName = @"GetPagedLjEtlProcessoRetaguarda", CountingMethodName = @"GetLjEtlProcessoRetaguardaCounting", Properties = typeof(LjEtlProcessoRetaguarda).GetFunctionalPoints() });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #region LjEtlMonitorRetaguarda

        /// <summary>
        /// Json-named side-effect-free wrapper around ClearLjEtlMonitorRetaguarda.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlMonitorRetaguarda> ClearJsonLjEtlMonitorRetaguarda()
        {
            return this.ClearLjEtlMonitorRetaguarda();
        }

        /// <summary>
        /// Returns a one-element list holding a blank monitor in which every child collection
        /// already contains one blank item, so the client gets the full shape of the tree without
        /// reading data.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitorRetaguarda> ClearLjEtlMonitorRetaguarda()
        {
            List<LjEtlMonitorRetaguarda> returnEntity = new List<LjEtlMonitorRetaguarda>();
            returnEntity.Add(new LjEtlMonitorRetaguarda());

            #region Listas
            // Each child collection is created as a List so that the cast on the next line can add
            // the placeholder. The placeholders are new, unsaved objects.
            returnEntity[0].LjEtlRepositorioList = new List<LjEtlRepositorio>();
            ((List<LjEtlRepositorio>)returnEntity[0].LjEtlRepositorioList).Add(new LjEtlRepositorio());

            returnEntity[0].LjEtlEstatisticaList = new List<LjEtlEstatistica>();
            ((List<LjEtlEstatistica>)returnEntity[0].LjEtlEstatisticaList).Add(new LjEtlEstatistica());

            returnEntity[0].LjEtlArquivoList = new List<LjEtlArquivo>();
            ((List<LjEtlArquivo>)returnEntity[0].LjEtlArquivoList).Add(new LjEtlArquivo());

            // The ArquivoRetaguarda placeholder gets its own list with one blank
            // ProcessoRetaguarda, which gives the template two levels of nesting.
            returnEntity[0].LjEtlArquivoRetaguardaList = new List<LjEtlArquivoRetaguarda>();
            ((List<LjEtlArquivoRetaguarda>)returnEntity[0].LjEtlArquivoRetaguardaList).Add(new LjEtlArquivoRetaguarda());

            ((List<LjEtlArquivoRetaguarda>)returnEntity[0].LjEtlArquivoRetaguardaList)[0].LjEtlProcessoRetaguardaList = new List<LjEtlProcessoRetaguarda>();
            ((List<LjEtlProcessoRetaguarda>)((List<LjEtlArquivoRetaguarda>)returnEntity[0].LjEtlArquivoRetaguardaList)[0].LjEtlProcessoRetaguardaList).Add(new LjEtlProcessoRetaguarda());
            #endregion
            return returnEntity;
        }

        /// <summary>
        /// Json-named wrapper that carries the same authorization attributes and delegates to
        /// GetLjEtlMonitorRetaguarda.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
        public IEnumerable<LjEtlMonitorRetaguarda> GetJsonLjEtlMonitorRetaguarda()
        {
            return this.GetLjEtlMonitorRetaguarda();
        }
        /// <summary>
        /// Returns the monitor rows provided by the entity's search hook, after making sure the
        /// caller is authorized.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguarda()
        {
            // IsSecure set by an earlier check on this instance skips the whole block.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization or service context, when no
                // operation is running, or when the running operation is neither of the two names
                // listed. Wrapping the names in commas blocks partial matches. For example, an
                // operation named "GetPagedLjEtlMonitorRetaguarda" gives
                // ",GetPagedLjEtlMonitorRetaguarda,", which is not in the list, so Authorize runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlMonitorRetaguarda,GetJsonLjEtlMonitorRetaguarda,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is created and invoked directly, with this service as the
                    // object being authorized.
                    AuthorizationResult autorize = new LjEtlMonitorRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorize != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with the attribute's error
                        // message.
                        throw new DomainException(autorize.ErrorMessage);
                    }
                    // IsSecure is set only after a manual check succeeds. It is not set when one
                    // of the two listed operations is running.
                    this.IsSecure = true;
                }
            }

            // The hook is called with null, and the identity Select only passes its sequence
            // through.
            var result = LjEtlMonitorRetaguarda.OnSearchingReplacement(null)
                .Select(entity0 => entity0);
            return result;
        }

        #endregion

        #region LjEtlRepositorio

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlRepositorio> ClearJsonLjEtlRepositorio()
        {
            return this.ClearLjEtlRepositorio();
        }

        /// <summary>
        /// Returns a list with one blank repository item to use as a template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlRepositorio> ClearLjEtlRepositorio()
        {
            return new List<LjEtlRepositorio>() { new LjEtlRepositorio() };
        }

        [Query(HasSideEffects = false)]
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorio()
        {
            return this.GetLjEtlRepositorio();
        }
        /// <summary>
        /// Uses the same authorization fallback as GetLjEtlMonitorRetaguarda, here for the two
        /// repository operation names.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorio()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlRepositorio,GetJsonLjEtlRepositorio,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult autorize = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorize != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // The result is a deferred query over LJ_ETL_REPOSITORIO that the caller can still
            // compose before it runs.
            ObjectSet<SolsaDex.EDM.LJ_ETL_REPOSITORIO> objectSetLjEtlRepositorio = base.ObjectContext.LJ_ETL_REPOSITORIO;
            // Only Id, IdEtlTipo and Tabela come from the row. The date pair is filled with null
            // and DateTime.Now, and KpiFila and QtdeRegistros get constants that are the same for
            // every row.
            var result = objectSetLjEtlRepositorio.Select(entity0 => new LjEtlRepositorio()
            {
                DataFinal = null,
                DataFinalCriacao = DateTime.Now,
                DataInicial = null,
                DataInicialCriacao = DateTime.Now,
                Id = entity0.ID,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                KpiFila = 3,
                QtdeRegistros = 0,
                Tabela = entity0.TABELA
            });
            return result;
        }

        #endregion

        #region LjEtlEstatistica

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlEstatistica> ClearJsonLjEtlEstatistica()
        {
            return this.ClearLjEtlEstatistica();
        }

        /// <summary>
        /// Returns a list with one blank statistics item to use as a template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlEstatistica> ClearLjEtlEstatistica()
        {
            return new List<LjEtlEstatistica>() { new LjEtlEstatistica() };
        }

        [Query(HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        public IEnumerable<LjEtlEstatistica> GetJsonLjEtlEstatistica()
        {
            return this.GetLjEtlEstatistica();
        }
        /// <summary>
        /// Uses the same authorization fallback, here for the statistics operation names.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatistica()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlEstatistica,GetJsonLjEtlEstatistica,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult autorize = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorize != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(autorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // After authorization this returns a new empty list, so callers get no statistics
            // rows.
            var result = new List<LjEtlEstatistica>();
            return result;
        }

        #endregion

        #region LjEtlArquivo

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivo> ClearJsonLjEtlArquivo()
        {
            return this.ClearLjEtlArquivo();
        }

        /// <summary>
        /// Returns a list with one blank pending-file item to use as a template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivo> ClearLjEtlArquivo()
        {
            return new List<LjEtlArquivo>() { new LjEtlArquivo() };
        }

        /// <summary>
        /// Json-named wrapper that carries the pending-file authorization attributes and returns
        /// the GetLjEtlArquivo query unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivo()
        {
            return this.GetLjEtlArquivo();
        }

        #endregion

        #region LjEtlArquivoRetaguarda

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivoRetaguarda> ClearJsonLjEtlArquivoRetaguarda()
        {
            return this.ClearLjEtlArquivoRetaguarda();
        }

        /// <summary>
        /// Returns a one-element list with a blank processed-file item whose ProcessoRetaguarda
        /// list holds one blank process, the same sub-shape used in the monitor template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivoRetaguarda> ClearLjEtlArquivoRetaguarda()
        {
            List<LjEtlArquivoRetaguarda> returnEntity = new List<LjEtlArquivoRetaguarda>();
            returnEntity.Add(new LjEtlArquivoRetaguarda());

            #region Listas
            returnEntity[0].LjEtlProcessoRetaguardaList = new List<LjEtlProcessoRetaguarda>();
            ((List<LjEtlProcessoRetaguarda>)returnEntity[0].LjEtlProcessoRetaguardaList).Add(new LjEtlProcessoRetaguarda());
            #endregion
            return returnEntity;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlProcessoRetaguarda> ClearJsonLjEtlProcessoRetaguarda()
        {
            return this.ClearLjEtlProcessoRetaguarda();
        }

        /// <summary>
        /// Returns a list with one blank process item to use as a template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlProcessoRetaguarda> ClearLjEtlProcessoRetaguarda()
        {
            return new List<LjEtlProcessoRetaguarda>() { new LjEtlProcessoRetaguarda() };
        }

        /// <summary>
        /// Json-named wrapper that carries the processed-file authorization attributes and
        /// delegates to GetLjEtlArquivoRetaguarda.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoRetaguardaQueryCustomAuthorization]
        [LjEtlArquivoRetaguardaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivoRetaguarda> GetJsonLjEtlArquivoRetaguarda()
        {
            return this.GetLjEtlArquivoRetaguarda();
        }

        /// <summary>
        /// Json-named wrapper that carries the process authorization attributes and delegates to
        /// GetLjEtlProcessoRetaguarda.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlProcessoRetaguarda> GetJsonLjEtlProcessoRetaguarda()
        {
            return this.GetLjEtlProcessoRetaguarda();
        }

        #endregion
    }
}
