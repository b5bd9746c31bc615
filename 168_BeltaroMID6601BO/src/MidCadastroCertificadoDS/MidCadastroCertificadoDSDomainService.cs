/*
 * A WCF RIA Services domain service over the MID6601 Entity Framework model that serves queries,
 * lookups, metadata, a KPI summary and insert, update and delete for MidCadastroCertificado.
 * Writes always pass through the overridden Submit. The framework's base.Submit calls
 * PersistChangeSet, which opens a ReadCommitted TransactionScope and keeps it in a field. Submit
 * then refreshes keys, optionally records temporary-to-real key pairs, and completes or disposes
 * that scope. SaveEntities and SubmitData build ChangeSets for callers outside the RIA pipeline.
 * Lookup queries turn a serialized EntitySearch into an Entity SQL predicate and AND it with an
 * economic-group filter.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidCadastroCertificadoDS
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

    /// <summary>
    /// The 'MidCadastroCertificadoDS' domain service.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidCadastroCertificadoDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MidCadastroCertificadoDSDomainServiceCustomAuthorization()]
    public partial class MidCadastroCertificadoDSDomainService :
LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
		/// <summary>
		/// While true, Submit records one DataKeyMapping per change-set entry into _keyMappings.
		/// Only SaveEntities sets it, for the span of its own Submit call.
		/// </summary>
		private bool _controlKeyMapping;

		/// <summary>
		/// The EF context this service uses. A context passed to the constructor is reused as is;
		/// when it is null, CreateObjectContext builds one lazily on first use.
		/// </summary>
		private Beltaro.MID6601.EDM.MID6601 dataContext;
		private string connectionString;

		/// <summary>
		/// Guards Initialize so that repeated calls, such as one from each SubmitData call, do not
		/// re-run base.Initialize or replace the AuthorizationContext.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// The most recent change set handed to Submit, after AdjustHierarchyForSaving, exposed
		/// through GetChangeSet.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// When true, the Insert, Update and Delete methods skip their manual authorization check.
		/// </summary>
		public bool IsSecure { get; set; } 
		/// <summary>
		/// Passed to the ExtendedMID6601 constructor when CreateObjectContext builds the context
		/// itself, so it must be set before the first ObjectContext access to have an effect.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; } 
		/// <summary>
		/// An empty connection string and null context mean CreateObjectContext will build an
		/// ExtendedMID6601 from an empty connection string.
		/// </summary>
		public MidCadastroCertificadoDSDomainService() : this("", null, null)
        {
        }

        public MidCadastroCertificadoDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public MidCadastroCertificadoDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public MidCadastroCertificadoDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit and returned by SaveEntities. The same list instance is cleared and
        /// reused on every SaveEntities call, so a caller keeping the returned list sees it change
        /// on the next call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public MidCadastroCertificadoDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clearing first ensures the result holds only this batch's mappings, in change-set
            // order.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            // Reset so that later Submit calls from SubmitData or the RIA pipeline do not append
            // to _keyMappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }


        /// <summary>
        /// Sets up the state of the 'MidCadastroCertificadoDS' domain service.
        /// </summary>
        /// <param name="context">The context within which the domain service is running.</param>
        public override void Initialize(DomainServiceContext context)
        {
			if (!_isInitialized)
			{
				// base.Initialize must run before the AuthorizationContext is replaced. The custom
				// service provider wraps this instance so authorization attributes can reach the
				// service.
				base.Initialize(context);
				base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidCadastroCertificadoDSServiceProvider(this));
				_isInitialized = true;
			}
        }

        /// <summary>
        /// Creates an EF ObjectContext.
        /// </summary>
        /// <returns>An ObjectContext instance.</returns>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
			if (dataContext == null)
			{
				// CommandTimeout of int.MaxValue means store commands from this context
				// effectively never time out on the client side.
				this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers) { CommandTimeout = int.MaxValue };
				// Refreshes the metadata once, right after creation. A context supplied by the
				// caller is returned without this step.
				dataContext.RefreshMetadata();
			}

			return this.dataContext;
        }

		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		[Ignore()]
		public Beltaro.MID6601.EDM.MID6601 GetEDM()
		{
			// Reading ObjectContext triggers CreateObjectContext on first access through the base
			// class.
			return this.ObjectContext;
		}

		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Stages the change on the shared ObjectContext without saving. SaveCustomChanges must
			// be called afterwards to write it.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The operation is mapped by enum member name, so each ChangeOperation name must also
			// exist in DomainOperation or Enum.Parse throws. The single entry always gets id 0.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

			// Initialize runs before Submit because the RIA pipeline needs a service context, and
			// it is a no-op after the first call.
			Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// No entries means no Initialize and no Submit call at all.
			if (entityChanges.Count == 0)
			{
				return;
			}

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list order, starting at 0. For example, three changes get ids
				// 0, 1 and 2, and each operation is converted by name as in the single-entity
				// overload.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore()]
		public void SaveCustomChanges()
		{
			// AcceptAllChangesAfterSave resets the tracked entities to Unchanged after a
			// successful save, so a second call does not write them again.
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}

		[Invoke(HasSideEffects = true)]
		public string GetkpiStatusKpiInfo()
		{
			// Refreshes the KPI definition before copying it. GetkpiStatusKPI is called three
			// times here, and each read is expected to reflect this update.
			KpiManager.UpdateKpiInfo(MidCadastroCertificado.GetkpiStatusKPI());

			KpiInfo kpiInfo = new KpiInfo();
			kpiInfo.CopyInstanceFrom(MidCadastroCertificado.GetkpiStatusKPI());

			// Ranges are copied item by item into fresh KpiRangeItem objects under the same keys,
			// so the serialized result does not share range instances with the KPI definition.
			foreach (var range in MidCadastroCertificado.GetkpiStatusKPI().Ranges)
			{
				KpiRangeItem kpiRangeItem = new KpiRangeItem();
				kpiRangeItem.CopyInstanceFrom(range.Value);
				kpiInfo.Ranges.Add(range.Key, kpiRangeItem);
			}

			return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
		}

        /// <summary>
        /// Submit stops and returns false when this returns false; as written it always returns
        /// true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
			return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // Runs inside the transaction scope opened by PersistChangeSet, just before EF saves.
            // Only MidCadastroCertificado entries get the entity-level hook, together with their
            // operation.
            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroCertificado))
            {
                ((MidCadastroCertificado)changeSetEntry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Set only by PersistChangeSet, and cleared in Submit's finally block. A Submit whose
		/// pipeline never reaches PersistChangeSet therefore leaves it null, and the key refresh
		/// and Complete steps are skipped.
		/// </summary>
		TransactionScope transactionScope = null;

		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// Stored before validation so that hooks and GetChangeSet see this change set
				// during the whole submit.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				// The base pipeline authorizes and runs each Insert, Update and Delete method,
				// then calls PersistChangeSet, which creates transactionScope.
				result = base.Submit(changeSet);

				// Keys are refreshed and the scope is completed only when no entry has an error
				// and a scope exists. On errors the finally block disposes the scope without
				// Complete, which rolls the transaction back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object tempKeyValue = null;
					object realKeyValue = null;
					string keyProperty = string.Empty;

					foreach (var changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property is tracked. For composite keys, only
							// that column appears in the mapping.
							keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							// Read before RefreshKeys, so this is the value the client sent. For
							// example, an inserted row might carry -1 here and 57 after the
							// refresh.
							tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
						}

						// Only inserts get their keys refreshed, so update and delete entries
						// record the same value as both TempValue and RealValue.
						if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
						{
							(changeSetEntry.Entity as Beltaro.Data.Entity).RefreshKeys();
						}

						if (_controlKeyMapping)
						{
							realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);

							_keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = changeSetEntry.Entity.GetType().FullName,
								TempValue = tempKeyValue,
								RealValue = realKeyValue
							});
						}
					}
					OnTransactedChanges(changeSet);
					// Commits the ambient transaction. Without this call, disposing the scope in
					// finally rolls back everything PersistChangeSet saved.
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Every failure surfaces as a DomainException carrying the original message. The
				// caught exception's own InnerException, not the exception itself, becomes the
				// inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposing and nulling here ensures each Submit call starts without a scope left
				// over from an earlier call.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when nothing threw and validation passed, after the transaction has
			// already been completed or rolled back.
			this.OnSavedChanges(changeSet);

			return result;
		}

		protected override bool PersistChangeSet()
		{
			// TransactionScopeOption.Required joins an ambient transaction if one exists, so an
			// outer caller's transaction governs the commit in that case.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
			// Entity hooks run inside the new scope, so their database work commits or rolls back
			// together with the EF save.
			OnTransactingChanges(this.ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}

		/// <summary>
		/// In RIA Services, HasSideEffects = false lets a query be called with HTTP GET. The Json
		/// variants differ from their siblings only in this flag.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IQueryable<LookUpMcertificado> GetAllJsonLookUpMcertificado()
        {
			return GetLookUpMcertificado(string.Empty, string.Empty, string.Empty);
        }

		[Query(HasSideEffects = true)]
        public IQueryable<LookUpMcertificado> GetAllLookUpMcertificado()
        {
			return GetLookUpMcertificado(string.Empty, string.Empty, string.Empty);
        }

		[Query(HasSideEffects = true)]
		public IQueryable<LookUpMcertificado> GetLookUpMcertificadoByEntitySearch(string serializedEntitySearch)
        {
			return GetLookUpMcertificado(string.Empty, string.Empty, serializedEntitySearch);
        }

		[Query(HasSideEffects = false)]
		public IQueryable<LookUpMcertificado> GetJsonLookUpMcertificado(string propertyName, string serializedPropertyValue)
		{
			return GetLookUpMcertificado(propertyName, serializedPropertyValue, string.Empty);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LookUpMcertificado> GetLookUpMcertificado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a blank search over MID_CERTIFICADO is used. EntityName
            // is always overwritten so the search applies to the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CERTIFICADO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMcertificado";
            // Both a property name and a serialized value are needed; if either is empty, no field
            // condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any existing ones with "&&". Without this, two
                // conditions would follow each other with no connective.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % becomes a Like match, anything else becomes equality. For
                // example, "12%" on NrSerie yields Field NrSerie, Operator Like, Value "12%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            #region Cria Entity SQL
            string entitySqlString = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // Rewrites field references to their filter data keys before the search is turned
                // into Entity SQL and a list of ObjectParameters.
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMcertificado), true);

				Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entitySqlString, objectParameterList);
            }

			string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CERTIFICADO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
			// A filter of "true" means no economic-group restriction. Otherwise it is ANDed after
			// the search text, as in "(A) And G", or used alone when the text is empty.
			if (economicGroupFilter != "true")
			{
				entitySqlString = ((entitySqlString.IsNullOrEmpty()) ? string.Empty : ("(" + entitySqlString + ") And ")) + economicGroupFilter; 
			}

			if (entitySqlString.IsNullOrEmpty())
			{
				// Where needs a predicate, so with no conditions at all every row matches.
				entitySqlString = "true";
			}
            #endregion

            // The Entity SQL filter runs on MID_CERTIFICADO before the projection. Some lookup
            // properties are filled from the same column, such as both Inativo fields from
            // INATIVO.
            IQueryable<LookUpMcertificado> query = this.ObjectContext.MID_CERTIFICADO
                .Where(entitySqlString, objectParameterList.ToArray()).Select(entity => new LookUpMcertificado()
                {
                    CertificadoEmail = entity.CERTIFICADO_EMAIL,
                    CertificadoInativo = entity.INATIVO,
                    CertificadoResponsavel = entity.CERTIFICADO_RESPONSAVEL,
                    Conteudo = entity.CONTEUDO,
                    DataEnvioEmail = entity.DATA_ENVIO_EMAIL,
                    DataValidadeInicio = entity.DATA_VALIDADE_INICIO,
                    DataValidadeTermino = entity.DATA_VALIDADE_TERMINO,
                    ErroEnvioEmail = entity.ERRO_ENVIO_EMAIL,
                    IdCadastroMatriz = entity.ID_CADASTRO_MATRIZ_FK,
                    IdCadastroMatrizFk = entity.ID_CADASTRO_MATRIZ_FK,
                    IdCertificado = entity.ID_CERTIFICADO,
                    Inativo = entity.INATIVO,
                    NrSerie = entity.NR_SERIE,
                    Senha = entity.SENHA,
                });
            return query;
        }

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

		[Query(HasSideEffects = true)]
		public IQueryable<LookUpMcadastro> GetLookUpMcadastroByEntitySearch(string serializedEntitySearch)
        {
			return GetLookUpMcadastro(string.Empty, string.Empty, serializedEntitySearch);
        }

		[Query(HasSideEffects = false)]
		public IQueryable<LookUpMcadastro> GetJsonLookUpMcadastro(string propertyName, string serializedPropertyValue)
		{
			return GetLookUpMcadastro(propertyName, serializedPropertyValue, string.Empty);
		}

		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> lstBeltaroEntityReferenceInfo = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			// Only the full type name of MidCadastroCertificado produces an entry. Any other name
			// returns a serialized empty list.
			if(StringExtension.InList(entityName, "Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado"))
			{
				lstBeltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
				{
					ClassName = "MidCadastroCertificado",
					NameSpace = "Beltaro.MID6601.BO.MidCadastroCertificadoDS",
					ParentClassName = null,
					DisplayName = "MidCadastroCertificado",
					ClearMethodName = "ClearMidCadastroCertificado",
					QueryMethodName = "GetPagedMidCadastroCertificado",
					CountingMethodName = "GetMidCadastroCertificadoCounting",
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado")
					,false)
				});
			}
			
			return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(lstBeltaroEntityReferenceInfo);
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<MidCadastroCertificado> ClearJsonMidCadastroCertificado()
		{
			return ClearMidCadastroCertificado();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroCertificado> ClearMidCadastroCertificado()
		{
			// Returns one new, unsaved instance, which gives the client a blank record to fill in.
			return new List<MidCadastroCertificado>{ new MidCadastroCertificado()};
		}

		[Query(HasSideEffects = false)]
		[MidCadastroCertificadoQueryCustomAuthorizationAuto]
		[MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificado()
		{
			return GetMidCadastroCertificado();
		}

		[Query(HasSideEffects = false)]
		[MidCadastroCertificadoQueryCustomAuthorizationAuto]
		[MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoNoAssociations()
		{
			return GetMidCadastroCertificadoNoAssociations();
		}

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
		{
			// The definition is stored under the GUID's string form so that the ByEntitySearchId
			// queries can look it up later.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchId(System.Guid entitySearchId)
		{
			// `as string` yields null if the cache has no entry, or holds a non-string, for this
			// id. That null is passed on to the search query.
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroCertificadoByEntitySearch(entitySearchDefinition);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroCertificadoByEntitySearchNoAssociations(entitySearchDefinition);
		}

		[Ignore()]
		public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExample(MidCadastroCertificado entity)
		{
			// Builds search conditions from the example entity's values, then serializes them so
			// the string-based query path can be reused.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
		}

		[Ignore()]
		public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExampleNoAssociations(MidCadastroCertificado entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[MidCadastroCertificadoQueryCustomAuthorizationAuto]
		[MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
		{
			return GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[MidCadastroCertificadoQueryCustomAuthorizationAuto]
		[MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Ignore()]
		private void SetMidCadastroCertificadoBusinessFilter(ref IQueryable<MidCadastroCertificado> query, List<EntitySearch> entitySearchList)
		{
			// Applies conditions on kpiStatus, which Entity SQL text cannot express, as LINQ Where
			// clauses on the already built query.
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MidCadastroCertificado"))
				{
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "kpiStatus" || e.Value.ToString() == "(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE_TERMINO)")))
					{
						int valuePosition = entitySearch.Expressions.IndexOf(expression);
						// The condition is used only if Operator and Value follow the Field
						// directly. For example, Field at index 4 needs Operator at 5 and Value at
						// 6 within the list.
						if (valuePosition + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[valuePosition + 1].Name == "Operator" && entitySearch.Expressions[valuePosition + 2].Name == "Value")
							{
								string comparisonOperator = entitySearch.Expressions[valuePosition + 1].Value.ToString();
								object propertyValue = entitySearch.Expressions[valuePosition + 2].Value;

								if (!propertyValue.IsNullOrEmpty())
								{
									switch (comparisonOperator)
									{
										case "==":
											// The value must be a boxed int, or this unboxing
											// throws InvalidCastException. Operators other than
											// the six listed add no filter.
											int tmpkpiStatus1 = (int)propertyValue;
											query = query.Where(r => r.kpiStatus == tmpkpiStatus1);
											break;
										case "!=":
											int tmpkpiStatus2 = (int)propertyValue;
											query = query.Where(r => r.kpiStatus != tmpkpiStatus2);
											break;
										case "<":
											int tmpkpiStatus3 = (int)propertyValue;
											query = query.Where(r => r.kpiStatus < tmpkpiStatus3);
											break;
										case "<=":
											int tmpkpiStatus4 = (int)propertyValue;
											query = query.Where(r => r.kpiStatus <= tmpkpiStatus4);
											break;
										case ">":
											int tmpkpiStatus5 = (int)propertyValue;
											query = query.Where(r => r.kpiStatus > tmpkpiStatus5);
											break;
										case ">=":
											int tmpkpiStatus6 = (int)propertyValue;
											query = query.Where(r => r.kpiStatus >= tmpkpiStatus6); 
											break;
									}
								}
							}
						}
					}
				}
			}
		}

		[Query(HasSideEffects = false)]
		[MidCadastroCertificadoQueryCustomAuthorizationAuto]
		[MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetJsonPagedMidCadastroCertificado(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedMidCadastroCertificado(serializedEntitySearch, skip, take);
		}

        [Update()]
		[MidCadastroCertificadoUpdateCustomAuthorization()]
		[MidCadastroCertificadoUpdateCustomAuthorizationAuto]
        public void UpdateMidCadastroCertificado(MidCadastroCertificado entity)
        {
			if (!this.IsSecure)
			{
				// The manual check runs when there is no authorization or service context, or when
				// the current RIA operation is not this method. That is the case when another
				// entry point such as SaveEntities or SubmitData reaches it. When the framework
				// invokes this operation itself, the attributes on the method apply instead.
				if(base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "UpdateMidCadastroCertificado")
				{
					var authResult = new MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
				}
			}

            // Passing null as the original entity leaves ApplyChanges only the current values to
            // work with when staging the change on the ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

		[Insert()]
		[MidCadastroCertificadoInsertCustomAuthorizationAuto]
		[MidCadastroCertificadoInsertCustomAuthorization()]
		public void InsertMidCadastroCertificado(MidCadastroCertificado entity)
        {
			if (!this.IsSecure)
			{
				// Same rule as in UpdateMidCadastroCertificado: the auto authorization runs
				// manually only when this is not the active framework operation.
				if(base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "InsertMidCadastroCertificado")
				{
					var authResult = new MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
				}
			}

            // Only stages the insert. Saving happens in PersistChangeSet, and the real key is read
            // back later by RefreshKeys in Submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
		[MidCadastroCertificadoDeleteCustomAuthorizationAuto]
		[MidCadastroCertificadoDeleteCustomAuthorization()]
        public void DeleteMidCadastroCertificado(MidCadastroCertificado entity)
        {
			if (!this.IsSecure)
			{
				// Same rule as the other write methods: a denied result throws a DomainException
				// with the authorization message before anything is staged.
				if(base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "DeleteMidCadastroCertificado")
				{
					var authResult = new MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
				}
			}

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
