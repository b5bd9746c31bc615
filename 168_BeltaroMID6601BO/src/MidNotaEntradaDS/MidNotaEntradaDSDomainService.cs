/*
 * Serves the note-entry model of MID6601 through a domain service: lookup queries, entity
 * metadata, blank templates, searches by example or by cached id, insert/update/delete handlers
 * per entity, and helpers for XML download, zipping and JSON conversion. Every write goes through
 * Submit, which first reshapes the change set with AdjustHierarchyForSaving and then calls the
 * base pipeline. The base pipeline calls the change handlers below and then PersistChangeSet,
 * which opens the TransactionScope that Submit later completes or disposes. One ObjectContext,
 * supplied or built by CreateObjectContext, is shared by all queries and handlers. IsSecure
 * records a passed authorization check, so later checks on the same instance are skipped.
 */
namespace Beltaro.MID6601.BO.MidNotaEntradaDS {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using EntityState=System.Data.EntityState;
    using Beltaro.Business.Tools;
    
    using System.Text;
    using Ionic.Zip;
    using System.IO;
    using BelneVo.Library;
    using EDMEntity = Beltaro.MID6601.EDM;
    using BOEntities = Beltaro.MID6601.BO.Classes;
    using Newtonsoft.Json;
    
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMidNotaEntradaDSDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccessAttribute()]
    [MidNotaEntradaDSDomainServiceCustomAuthorization]
    public partial class MidNotaEntradaDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        
        /// <summary>
        /// Set only around the Submit call inside SaveEntities; while it is true, Submit reads each
        /// entry's first key before and after RefreshKeys and adds a DataKeyMapping to
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either the context handed to a constructor or the one CreateObjectContext builds on
        /// first use; once set, the same instance serves every query, handler and custom change for
        /// the life of this service.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Read only when CreateObjectContext has to build a context; it is passed to
        /// ExtendedMID6601 together with Headers and is ignored when a context was supplied.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that base initialization and the AuthorizationContext replacement
        /// happen once, even though both SubmitData overloads call Initialize on every call.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set that AdjustHierarchyForSaving returned during the latest Submit;
        /// GetChangeSet returns it, and it is null until Submit has run.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// PersistChangeSet opens this scope and Submit owns it afterwards: Submit completes it
        /// after a save with no errors, and its finally block always disposes it and sets it back
        /// to null. When it is null after base.Submit, PersistChangeSet did not run, and the key
        /// refresh and commit block is skipped.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Once true, every authorization block in the query and change handlers is skipped for
        /// this instance. A handler sets it after an explicit check passes, and nothing in this
        /// class resets it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Sent with the connection string to ExtendedMID6601 when the context is built here; it
        /// has no effect on a context passed in from outside.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Every constructor calls the three-argument one; this one leaves the connection string
        /// empty and the context and headers null.
        /// </summary>
        public MidNotaEntradaDSDomainService()
            : this("", null, null)
        {
        }
        
        /// <summary>
        /// Builds its own context from this connection string when one is first needed, with no
        /// headers.
        /// </summary>
        public MidNotaEntradaDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Passes headers through to the context that CreateObjectContext will build, with an empty
        /// connection string.
        /// </summary>
        public MidNotaEntradaDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Reuses an existing context, so CreateObjectContext returns it as is, and the timeout and
        /// metadata steps there are not applied to it.
        /// </summary>
        public MidNotaEntradaDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {            
        }

        /// <summary>
        /// Submit fills this list while _controlKeyMapping is true, and SaveEntities clears it at
        /// the start of each call. SaveEntities returns this same list instance, so the next call
        /// empties the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores the arguments; no database connection or context is created until the base
        /// ObjectContext property first calls CreateObjectContext.
        /// </summary>
        public MidNotaEntradaDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits a ready-made batch of entries and returns, for each entry in change-set order,
        /// its type name and its first key value before and after the save. This lets callers map
        /// temporary keys to stored ones. An empty batch returns null, not an empty list, and does
        /// not touch the flag or the mapping list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clearing first means the result holds only mappings from this call's Submit.
            _keyMappings.Clear();

            // The flag is raised only around this Submit, so other submits, such as those from
            // SubmitData or the client pipeline, never collect mappings.
            this._controlKeyMapping = true;

            // Mappings are added inside Submit only when the save had no errors and ran within the
            // transaction that PersistChangeSet opened; otherwise the returned list stays empty.
            Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            // Example: an inserted entity whose key reads -1 before RefreshKeys and 57 after it
            // gives TempValue -1 and RealValue 57. An updated entity gives the same value in both
            // fields.
            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext built on
        /// MidNotaEntradaDSServiceProvider for this instance, on the first call only. Later calls,
        /// even with a different context, return without doing anything, so the first context
        /// passed remains in effect.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replacing the AuthorizationContext after base.Initialize means the authorization
                // attributes and the manual checks below resolve services through this service's
                // own provider.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaEntradaDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// The base class calls this when ObjectContext is first needed. A context given to the
        /// constructor is returned unchanged; otherwise an ExtendedMID6601 is built from the stored
        /// connection string and headers. After construction its command timeout is raised and its
        /// metadata is refreshed before the context is handed back.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
			    // Because the built context is stored in dataContext, a later call returns the
			    // same instance and does not build another.
			    dataContext = new ExtendedMID6601(connectionString, Headers);

                // Ajuste do timeout, pois o default do ADO.NET é 30 segundos
                dataContext.CommandTimeout = int.MaxValue;

                ((ObjectContext)dataContext).RefreshMetadata();
            }
            // The instance returned here is also what GetEDM, AddCustomChanges and
            // SaveCustomChanges work on through the ObjectContext property.
            return this.dataContext;
        }

        /// <summary>
        /// Returns the adjusted change set from the latest Submit, not the one the caller passed
        /// in, so outside code sees any reshaping by AdjustHierarchyForSaving.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the same ObjectContext that queries and handlers use, creating it through
        /// CreateObjectContext if needed, so outside code shares its tracked entities and its
        /// transaction.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change directly to the shared context through the entity's
        /// ApplyChanges. Nothing is written until SaveCustomChanges or a later Submit persists the
        /// context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change as a one-entry change set and runs it through the full Submit
        /// path, including hierarchy adjustment, hooks, handlers and the transaction.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {

            // Enum.Parse maps the ChangeOperation to a DomainOperation by member name, so both
            // enums must share names; a name with no match throws before anything is submitted.
            // The single entry gets id 0.
            var entry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            ChangeSetEntry[] changeSetEntries = new[] { entry };

            // Initialize must run before Submit so that the AuthorizationContext the handlers
            // check exists; after the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));

        }

        /// <summary>
        /// Submits several entity changes as one change set, so they are saved together under one
        /// transaction by Submit and PersistChangeSet.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service or opening a
            // transaction.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            ChangeSetEntry entry;
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions: three changes get ids 0, 1 and 2, which keeps
                // them unique within the change set. Each operation is mapped by name as in the
                // single-entity overload.
                entry = new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()));
                changeSetEntries.Add(entry);
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));

        }

        /// <summary>
        /// Saves the shared context directly, outside Submit, so no hierarchy adjustment, hooks,
        /// key mapping or TransactionScope from this class applies. AcceptAllChangesAfterSave marks
        /// the saved entities as unchanged afterwards.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hook that Submit calls before anything is saved. Returning false makes Submit return
        /// false without calling the base pipeline; as written, it always lets the save go on.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Hook that Submit calls just before base.Submit, with the already adjusted change set.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook that runs after Submit's finally block, and only when no exception escaped.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook that PersistChangeSet calls right after the TransactionScope opens and before the
        /// base saves the context.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook that runs inside the open transaction, after inserted keys are refreshed and just
        /// before Complete.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Lets each top-level MidNotaEntrada reshape the change set before it is saved. It returns
        /// a new ChangeSet when any entity reports a change and the original instance otherwise.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changesApplied = false;
            // Picks entries whose entity is exactly MidNotaEntrada, with the Name check ruling out
            // derived types, and that carry neither current nor original associations. Example: a
            // set with one MidNotaEntrada and two MidNotaEntradaEvento entries gives one main
            // entry.
            List<ChangeSetEntry> changeSetEntriesMain = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaEntrada && e.Entity.GetType().Name == "MidNotaEntrada" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntryMain in changeSetEntriesMain)
            {
                // Each main entity receives its own entry and the whole change set and makes its
                // adjustment; a true result records that something changed.
                bool _result = ((MidNotaEntrada)changeSetEntryMain.Entity).AdjustHierarchyForSaving(changeSetEntryMain, changeSet);
                if (_result)
                {
                    changesApplied = true;
                }

            }

            if (changesApplied)
            {
                // Builds a new ChangeSet over the same entries so that the base pipeline starts
                // from a newly built set after the adjustments.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }
        
        /// <summary>
        /// Runs hierarchy adjustment, the validation hook, the base pipeline and then, inside the
        /// open transaction, key refresh, optional key mapping and commit. It returns the base
        /// result, or false when the validation hook refuses. A failure anywhere becomes a
        /// DomainException after the transaction is disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnChanges = false;
            try
            {
                // From here on the adjusted set replaces the argument, and it is also stored for
                // GetChangeSet.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                // base.Submit runs the domain-service pipeline, which calls the Insert, Update and
                // Delete handlers below and then PersistChangeSet; that last call is what sets
                // transactionScope.
                returnChanges = base.Submit(changeSet);

                // Key refresh and commit run only when the pipeline reported no errors and a
                // transaction is open. Otherwise the finally block disposes the scope without
                // Complete, and the transaction rolls back.
                if (!changeSet.HasError && transactionScope != null)
                {
                    // Values carried across loop iterations; with the flag off they stay unused
                    // and no mapping is built.
                    object tempKeyValue = null, realKeyValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // The first key property of the entity's type names the key that is
                            // mapped; the value read here is the key before RefreshKeys.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only entities inserted in this change set get RefreshKeys, so for
                        // updates and deletes the two reads of the key return the same value.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            // Read after RefreshKeys, so for an insert this holds the key as the
                            // save left it.
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = tempKeyValue,
                                TempValue = realKeyValue
                            });
                        }
                    }

                    // Runs inside the transaction, after every entry has been handled.
                    this.OnTransactedChanges(changeSet);
                    // Complete is reached only if the whole loop succeeded. An exception in it
                    // skips Complete, and the disposal in finally rolls the save back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one in a hook or a key read, is thrown again as a
                // DomainException with the original message and inner exception. The finally block
                // runs before it leaves.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope here means the next Submit on this instance has
                // no transaction until PersistChangeSet opens a new one.
                if (transactionScope != null)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Skipped when an exception escaped above, since the throw leaves the method first.
            this.OnSavedChanges(changeSet);

            // The base result is returned even when the post-save block was skipped because of
            // errors.
            return returnChanges;
        }
        
        /// <summary>
        /// Opens a Required scope at ReadCommitted before the base saves the context, so the save
        /// joins an ambient transaction if there is one or starts a new one. The scope stays open
        /// when this method returns; Submit completes or disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Gets the base ChangeSet property, which is the set being processed right now.
            this.OnTransactingChanges(this.ChangeSet);
            bool returnChanges = base.PersistChangeSet();
            return returnChanges;
        }
        /// <summary>
        /// Json variant with HasSideEffects false; like the next method, it asks the builder for
        /// all rows with no property filter and no search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroDestinatario> GetAllJsonLookUpCadastroDestinatario()
        {
            return GetLookUpCadastroDestinatario(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Returns all rows, narrowed only by the economic-group filter the builder always adds.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroDestinatario> GetAllLookUpCadastroDestinatario()
        {
            return GetLookUpCadastroDestinatario(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by a serialized EntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroDestinatario> GetLookUpCadastroDestinatarioByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroDestinatario(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters by one property and its serialized value, with no prior search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroDestinatario> GetJsonLookUpCadastroDestinatario(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastroDestinatario(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// Builds a deferred query of MID_CADASTRO rows, projected to LookUpCadastroDestinatario,
        /// from an optional serialized search and an optional single-property filter. It always
        /// adds the caller's economic-group restriction when that restriction is not the constant
        /// true.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroDestinatario> GetLookUpCadastroDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one targets MID_CADASTRO; a supplied one is used as
            // deserialized. In both cases EntityName is then set to the lookup type.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch()
            {
                EdmEntityName = "MID_CADASTRO"
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroDestinatario";

            // The property filter is built only when both the property name and its serialized
            // value are non-empty; otherwise propertyValue stays null and the search is used
            // alone.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to expressions already in the deserialized search with
                // &&, so both must hold.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % uses Like and anything else uses equality. For
                // example, "%SILVA%" gives Like, while "SILVA" or 42 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && (propertyValue is string) && ( ((string)propertyValue).Contains("%") ) ) ? "Like" : "==") ));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = String.Empty;
            List<ObjectParameter> filterParams = new List<ObjectParameter>();

            // With no expressions nothing is translated and filterClause stays empty here.
            if (entitySearch.Expressions.Count > 0)
            {
                // Wrapped in a one-element list because ReplaceFieldToFilterDataKey and
                // GetEntityQueryExpression both work on lists of searches.
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpCadastroDestinatario), true);

                // Writes a predicate over the alias it into filterClause and adds its parameters
                // to filterParams; both are later handed to Where together, so their placeholders
                // must match.
                this.ObjectContext.GetEntityQueryExpression(entitySearchs, ref filterClause, filterParams, "", "it");
            }

            // Builds the economic-group restriction against the TBC_GRUPO_ECONOMICO related to
            // each MID_CADASTRO row, using the groups the search names.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
			if (economicGroupFilter != "true")
			{
				// Any result other than "true" is ANDed after the bracketed search. For example,
				// search A and group filter G give "(A) And G", and with no search the clause is
				// just G.
				filterClause = (filterClause.IsNullOrEmpty() ? string.Empty : "(" + filterClause + ") And ") + economicGroupFilter;
			}

            if (filterClause.IsNullOrEmpty())
            {
                // Where needs a predicate, so an empty clause becomes "true" and every row passes.
                filterClause = "true";
            }
            
            // The query is only composed here; it runs when the caller enumerates it, joining each
            // MID_CADASTRO row to its CADASTRO to fill the lookup fields.
            var query = this.ObjectContext.MID_CADASTRO.Where(filterClause, filterParams.ToArray()).Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.CADASTRO
            })
            .Select(h__TransparentIdentifier5 => new LookUpCadastroDestinatario()
            {
                CnpjCpf = h__TransparentIdentifier5.entityAl1.CNPJ_CPF,
                IdCadastro = h__TransparentIdentifier5.entity.ID_CADASTRO,
                NomeFantasiaApelido = h__TransparentIdentifier5.entityAl1.NOME_FANTASIA_APELIDO 
            });


            return query;
        }

        /// <summary>
        /// Json variant of the full economic-group lookup; it asks the builder for all rows with no
        /// search or property filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Returns all economic groups, still narrowed by the group restriction the builder adds.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters economic groups by a serialized EntitySearch only.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters economic groups by one property and its serialized value.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// Builds a deferred query of TBC_GRUPO_ECONOMICO rows, projected to
        /// LookUpTbcGrupoEconomico, in the same steps as the MID_CADASTRO lookup above.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one targets TBC_GRUPO_ECONOMICO; EntityName is then
            // set to the lookup type in either case.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch()
            {
                EdmEntityName = "TBC_GRUPO_ECONOMICO"
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            // A property filter is built only when the name and the serialized value are both
            // present.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for a string containing %, equality otherwise, as in the lookup above.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && (propertyValue is string) && ( ((string)propertyValue).Contains("%") ) ) ? "Like" : "==") ));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = String.Empty;
            List<ObjectParameter> filterParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTbcGrupoEconomico), true);

                // Fills filterClause and filterParams over the alias it for the group rows.
                this.ObjectContext.GetEntityQueryExpression(entitySearchs, ref filterClause, filterParams, "", "it");
            }

            // Here the economic-group restriction applies to the TBC_GRUPO_ECONOMICO rows
            // themselves, through the plain alias it.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
			if (economicGroupFilter != "true")
			{
				// A restriction other than "true" is ANDed after the bracketed search, or stands
				// alone when there was no search.
				filterClause = (filterClause.IsNullOrEmpty() ? string.Empty : "(" + filterClause + ") And ") + economicGroupFilter;
			}

            if (filterClause.IsNullOrEmpty())
            {
                // An empty clause becomes "true" so Where still receives a predicate.
                filterClause = "true";
            }
            
            // Deferred projection of each group row into description and id.
            var query = ObjectContext.TBC_GRUPO_ECONOMICO.Where(filterClause, filterParams.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity.ID_GPECON 
            });
            return query;
        }

        /// <summary>
        /// Json variant of the full service-detail lookup, with no search or property filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalheEvento> GetAllJsonLookUpMservicoDetalheEvento()
        {
            return GetLookUpMservicoDetalheEvento(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Returns every service-detail row that the builder's filters allow.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalheEvento> GetAllLookUpMservicoDetalheEvento()
        {
            return GetLookUpMservicoDetalheEvento(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters service details by a serialized EntitySearch only.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalheEvento> GetLookUpMservicoDetalheEventoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMservicoDetalheEvento(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters service details by one property and its serialized value.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalheEvento> GetJsonLookUpMservicoDetalheEvento(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMservicoDetalheEvento(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// Builds a deferred query of MID_SERVICO_DETALHE rows joined to their MSERVICO_TIPO and
        /// projected to LookUpMservicoDetalheEvento.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalheEvento> GetLookUpMservicoDetalheEvento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one targets MID_SERVICO_DETALHE, and EntityName is
            // then set to the lookup type.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch()
            {
                EdmEntityName = "MID_SERVICO_DETALHE"
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMservicoDetalheEvento";

            // A property filter is built only when both the name and the serialized value are
            // present.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for a string containing %, equality otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && (propertyValue is string) && ( ((string)propertyValue).Contains("%") ) ) ? "Like" : "==") ));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterClause = String.Empty;
            List<ObjectParameter> filterParams = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMservicoDetalheEvento), true);

                // Translates the search into a predicate and its parameters over the alias it.
                this.ObjectContext.GetEntityQueryExpression(entitySearchs, ref filterClause, filterParams, "", "it");
            }

            // Unlike the two lookups above, no economic-group restriction is added, so only the
            // search decides which rows are returned; with none, every row passes.
            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }
            
            // Each detail row is paired with its MSERVICO_TIPO so that the type's description, id
            // and group fill the lookup beside the detail id.
            var query = ObjectContext.MID_SERVICO_DETALHE.Where(filterClause, filterParams.ToArray()).Select(entity => new
            {
                entity = entity,
                entityAl1 = entity.MSERVICO_TIPO
            })
            .Select(h__TransparentIdentifier8 => new LookUpMservicoDetalheEvento()
            {
                DescrServicoTipo = h__TransparentIdentifier8.entityAl1.DESCR_SERVICO_TIPO,
                IdServicoDetalhe = h__TransparentIdentifier8.entity.ID_SERVICO_DETALHE,
                IdServicoTipo = h__TransparentIdentifier8.entityAl1.ID_SERVICO_TIPO,
                LxGrupoServico = h__TransparentIdentifier8.entityAl1.LX_GRUPO_SERVICO 
            });


            return query;
        }

        /// <summary>
        /// Json variant that asks GetLookUpMservicoDetalheLog for all rows with empty arguments.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalheLog> GetAllJsonLookUpMservicoDetalheLog()
        {
            return GetLookUpMservicoDetalheLog(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Passes three empty arguments, meaning no property filter and no search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalheLog> GetAllLookUpMservicoDetalheLog()
        {
            return GetLookUpMservicoDetalheLog(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Passes only the serialized search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalheLog> GetLookUpMservicoDetalheLogByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMservicoDetalheLog(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Passes a property name and its serialized value with no search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalheLog> GetJsonLookUpMservicoDetalheLog(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMservicoDetalheLog(propertyName, serializedPropertyValue, String.Empty);
        }
        
#region Exposing Method for Security

        #region PatchMethod
        
        /// <summary>
        /// Json variant with HasSideEffects false; it returns the same serialized metadata.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Tells a client which entities exist under a given name. For each recognized name it adds
        /// an entry with the class, the namespace, the parent and the names of the Clear,
        /// paged-query and counting operations, plus the functional points read from the type. It
        /// returns the serialized list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

            // InList gets one candidate here, so only the exact full name of MidNotaEntrada
            // matches. That one name yields three entries: the parent and its Evento and Log
            // children.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada"))
            {
                entities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaEntrada",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaEntradaDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaEntrada",
                    ClearMethodName = "ClearMidNotaEntrada",
                    QueryMethodName = "GetPagedMidNotaEntrada",
                    CountingMethodName = "GetMidNotaEntradaCounting",
                    Properties = typeof(MidNotaEntrada).GetFunctionalPoints()
                });
            }

            if (entityName.InList("Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada"))
            {
                // Listed under the same name as the parent and linked back to it through
                // ParentClassName.
                entities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaEntradaEvento",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaEntradaDS",
                    ParentClassName = "MidNotaEntrada",
                    DisplayName = "MidNotaEntradaEvento",
                    ClearMethodName = "ClearMidNotaEntradaEvento",
                    QueryMethodName = "GetPagedMidNotaEntradaEvento",
                    CountingMethodName = "GetMidNotaEntradaEventoCounting",
                    Properties = typeof(MidNotaEntradaEvento).GetFunctionalPoints()
                });
            }

            if (entityName.InList("Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada"))
            {
                // Second child under the same parent name, pointing to the Log operations.
                entities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaEntradaLog",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaEntradaDS",
                    ParentClassName = "MidNotaEntrada",
                    DisplayName = "MidNotaEntradaLog",
                    ClearMethodName = "ClearMidNotaEntradaLog",
                    QueryMethodName = "GetPagedMidNotaEntradaLog",
                    CountingMethodName = "GetMidNotaEntradaLogCounting",
                    Properties = typeof(MidNotaEntradaLog).GetFunctionalPoints()
                });
            }

            // The DTO name yields one top-level entry. Any other name matches nothing, and an
            // empty list is still serialized and returned.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntradaDTO"))
            {
                entities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaEntradaDTO",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaEntradaDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaEntradaDTO",
                    ClearMethodName = "ClearMidNotaEntradaDTO",
                    QueryMethodName = "GetPagedMidNotaEntradaDTO",
                    CountingMethodName = "GetMidNotaEntradaDTOCounting",
                    Properties = typeof(MidNotaEntradaDTO).GetFunctionalPoints()
                });
            }

            // The list is serialized with SerializationManager, so the client must read it with
            // the same format.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }
        #endregion

        #region ClearEntities
        /// <summary>
        /// Json variant returning the same blank MidNotaEntrada template.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaEntrada> ClearJsonMidNotaEntrada()
        {
            return ClearMidNotaEntrada();
        }

        /// <summary>
        /// Returns a blank template: one new MidNotaEntrada whose Evento and Log lists each hold
        /// one blank child, so a client receives the full parent-child shape to fill in.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntrada> ClearMidNotaEntrada()
        {
            List<MidNotaEntrada> entities = new List<MidNotaEntrada>();
            entities.Add(new MidNotaEntrada());
            // The casts that follow work because these properties were just given List instances.
            entities[0].MidNotaEntradaEventoList = new List<MidNotaEntradaEvento>();
            ((List<MidNotaEntradaEvento>)entities[0].MidNotaEntradaEventoList).Add(new MidNotaEntradaEvento());
            entities[0].MidNotaEntradaLogList = new List<MidNotaEntradaLog>();
            ((List<MidNotaEntradaLog>)entities[0].MidNotaEntradaLogList).Add(new MidNotaEntradaLog());
            return entities;
        }

        /// <summary>
        /// Json variant of the blank Evento template.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaEntradaEvento> ClearJsonMidNotaEntradaEvento()
        {
            return ClearMidNotaEntradaEvento();
        }

        /// <summary>
        /// One new MidNotaEntradaEvento with no parent set.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntradaEvento> ClearMidNotaEntradaEvento()
        {
            List<MidNotaEntradaEvento> entities = new List<MidNotaEntradaEvento>();
            entities.Add(new MidNotaEntradaEvento());
            return entities;
        }

        /// <summary>
        /// Json variant of the blank Log template.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaEntradaLog> ClearJsonMidNotaEntradaLog()
        {
            return ClearMidNotaEntradaLog();
        }

        /// <summary>
        /// One new MidNotaEntradaLog with no parent set.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntradaLog> ClearMidNotaEntradaLog()
        {
            List<MidNotaEntradaLog> entities = new List<MidNotaEntradaLog>();
            entities.Add(new MidNotaEntradaLog());
            return entities;
        }

        /// <summary>
        /// Json variant of the blank DTO template.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaEntradaDTO> ClearJsonMidNotaEntradaDTO()
        {
            return ClearMidNotaEntradaDTO();
        }

        /// <summary>
        /// One new MidNotaEntradaDTO in a list.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntradaDTO> ClearMidNotaEntradaDTO()
        {
            List<MidNotaEntradaDTO> entities = new List<MidNotaEntradaDTO>();
            entities.Add(new MidNotaEntradaDTO());
            return entities;
        }
        #endregion

        #region GetEntities
        /// <summary>
        /// Carries the same two authorization attributes as the query it forwards to, so both entry
        /// points are checked in the same way.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization]
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntrada()
        {
            return GetMidNotaEntrada();
        }

        /// <summary>
        /// Json entry for the Evento query, with the matching Evento authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEvento()
        {
            return GetMidNotaEntradaEvento();
        }

        /// <summary>
        /// Json entry for the Log query, with the matching Log authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLog()
        {
            return GetMidNotaEntradaLog();
        }
        /// <summary>
        /// Json entry for the MidNotaEntrada query without associations.
        /// </summary>
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntradaNoAssociations()
        {
            return GetMidNotaEntradaNoAssociations();
        }

        /// <summary>
        /// Json entry for the Evento query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEventoNoAssociations()
        {
            return GetMidNotaEntradaEventoNoAssociations();
        }

        /// <summary>
        /// Json entry for the Log query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLogNoAssociations()
        {
            return GetMidNotaEntradaLogNoAssociations();
        }

        /// <summary>
        /// Json entry that forwards to GetMidNotaEntradaDTO, where the manual check sees this
        /// method's name as the current operation.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaEntradaDTO> GetJsonMidNotaEntradaDTO()
        {
            return GetMidNotaEntradaDTO();
        }

        /// <summary>
        /// DTO query with the authorization pattern that every later DTO and change handler shares:
        /// an explicit check runs only when the call did not come in as one of this method's own
        /// operations.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTO()
        {
            // Once IsSecure is true, the whole check is skipped for the rest of this instance's
            // life.
            if (!IsSecure)
            {
                // When the current operation is this method or its Json wrapper, no explicit check
                // runs here. The commas force a whole-name match: operation
                // GetMidNotaEntradaDTONoAssociations becomes
                // ",GetMidNotaEntradaDTONoAssociations,", which is not in this list.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaEntradaDTO,GetJsonMidNotaEntradaDTO,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Is secure
                }
                else
                {
                    // When called from anywhere else, such as another method of this class, the
                    // Auto attribute is run directly against this service; a refusal throws with
                    // its message.
                    AuthorizationResult result = new MidNotaEntradaDTOQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // A successful explicit check marks the instance as authorized, so nested
                    // calls skip the check.
                    this.IsSecure = true;
                }
            }
            
            IEnumerable<MidNotaEntradaDTO> entities = new List<MidNotaEntradaDTO>();
            return entities;            
        }

        /// <summary>
        /// Json entry forwarding to the DTO query without associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaEntradaDTO> GetJsonMidNotaEntradaDTONoAssociations()
        {
            return GetMidNotaEntradaDTONoAssociations();
        }

        /// <summary>
        /// Same pattern as GetMidNotaEntradaDTO, matched against this method's own pair of names.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTONoAssociations()
        {
            if (!IsSecure)
            {
                // The comma-wrapped list holds only this method and its Json wrapper.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaEntradaDTONoAssociations,GetJsonMidNotaEntradaDTONoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Is secure
                }
                else
                {
                    // Explicit check for calls that come from outside those two operations.
                    AuthorizationResult result = new MidNotaEntradaDTOQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            IEnumerable<MidNotaEntradaDTO> entities = new List<MidNotaEntradaDTO>();
            return entities;            
        }
        #endregion

        #region EntityBuffer
        /// <summary>
        /// Stores a search definition in the web cache under the Guid's string form with the
        /// MidWeight duration. The ById queries can then refer to it by id, so the definition is
        /// not sent again.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, LinkDurationCacheEnum.MidWeight);
        }

        /// <summary>
        /// Removes the cached definition; later ById calls with this id read nothing from the
        /// cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing, expired or non-string cache entry becomes null through the as cast and is
        /// passed on as null.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the Evento search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaEventoByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the Log search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearchId(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaLogByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the MidNotaEntrada search without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the Evento search without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaEventoByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the Log search without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaLogByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// For the DTO search, a null definition from the cache leads to an empty search list in
        /// GetMidNotaEntradaDTOByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTOByEntitySearchId(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaDTOByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the DTO search without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTOByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaEntradaDTOByEntitySearchNoAssociations(entitySearchDefinition);
        }
        #endregion

        #region GetEntitiesByExample
        /// <summary>
        /// Builds a search from the example entity, serializes it and reuses the string-based
        /// search, so example queries follow exactly the same filtering path. [Ignore] keeps this
        /// method out of the client-facing operations.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntrada> GetMidNotaEntradaByExample(MidNotaEntrada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for Evento, through the serialized-search path.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByExample(MidNotaEntradaEvento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaEventoByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for Log, through the serialized-search path.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntradaLog> GetMidNotaEntradaLogByExample(MidNotaEntradaLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaLogByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for MidNotaEntrada without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntrada> GetMidNotaEntradaByExampleNoAssociations(MidNotaEntrada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for Evento without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByExampleNoAssociations(MidNotaEntradaEvento entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaEventoByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for Log without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntradaLog> GetMidNotaEntradaLogByExampleNoAssociations(MidNotaEntradaLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaLogByEntitySearchNoAssociations(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for the DTO, going through its authorization check.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTOByExample(MidNotaEntradaDTO entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaDTOByEntitySearch(entitySearchDefinition);
        }

        /// <summary>
        /// Search by example for the DTO without associations.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTOByExampleNoAssociations(MidNotaEntradaDTO entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidNotaEntradaDTOByEntitySearchNoAssociations(entitySearchDefinition);
        }
        #endregion

        #region GetEntitiesBySearch
        /// <summary>
        /// Json entry with the same authorization attributes as the search query it forwards to.
        /// </summary>
        [MidNotaEntradaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntradaByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaEntradaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Json entry for the Evento search.
        /// </summary>
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEventoByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaEntradaEventoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Json entry for the Log search.
        /// </summary>
        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaLogQueryCustomAuthorization]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLogByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaEntradaLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Json entry for the MidNotaEntrada search without associations.
        /// </summary>
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Json entry for the Evento search without associations.
        /// </summary>
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaEntradaEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Json entry for the Log search without associations.
        /// </summary>
        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaLogQueryCustomAuthorization]
        public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaEntradaLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Json entry for the DTO search; the manual check below recognizes this name.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        public IEnumerable<MidNotaEntradaDTO> GetJsonMidNotaEntradaDTOByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaEntradaDTOByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// DTO search with the shared authorization pattern, matched against this method's pair of
        /// names.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTOByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // A whole-name match against this method or its Json wrapper skips the explicit
                // check.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaEntradaDTOByEntitySearch,GetJsonMidNotaEntradaDTOByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Is secure
                }
                else
                {
                    // Any other caller gets an explicit check through the Auto attribute.
                    AuthorizationResult result = new MidNotaEntradaDTOQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty argument gives an empty search list, without calling the
            // deserializer.
            List<EntitySearch> entitySearchs = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            
            IEnumerable<MidNotaEntradaDTO> entities = new List<MidNotaEntradaDTO>();
            return entities;            
        }

        /// <summary>
        /// Json entry for the DTO search without associations.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        public IEnumerable<MidNotaEntradaDTO> GetJsonMidNotaEntradaDTOByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaEntradaDTOByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same authorization pattern as the other DTO queries, for this method's pair of names.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        public IEnumerable<MidNotaEntradaDTO> GetMidNotaEntradaDTOByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Whole-name match against this method and its Json wrapper.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaEntradaDTOByEntitySearchNoAssociations,GetJsonMidNotaEntradaDTOByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Is secure
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaDTOQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty argument gives an empty search list.
            List<EntitySearch> entitySearchs = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            
            IEnumerable<MidNotaEntradaDTO> entities = new List<MidNotaEntradaDTO>();
            return entities;            
        }
        #endregion

        #region GetEntitiesPaged
        /// <summary>
        /// Json entry for the paged MidNotaEntrada query, passing skip and take through unchanged.
        /// </summary>
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization]
        public IQueryable<MidNotaEntrada> GetJsonPagedMidNotaEntrada(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaEntrada(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Json entry for the paged Evento query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntradaEvento> GetJsonPagedMidNotaEntradaEvento(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaEntradaEvento(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Json entry for the paged Log query.
        /// </summary>
        [MidNotaEntradaLogQueryCustomAuthorizationAuto]
        [MidNotaEntradaLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaEntradaLog> GetJsonPagedMidNotaEntradaLog(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaEntradaLog(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Json entry for the paged DTO query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        public IEnumerable<MidNotaEntradaDTO> GetJsonPagedMidNotaEntradaDTO(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaEntradaDTO(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Paged DTO query with the shared authorization pattern.
        /// </summary>
        [MidNotaEntradaDTOQueryCustomAuthorizationAuto]
        [MidNotaEntradaDTOQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaEntradaDTO> GetPagedMidNotaEntradaDTO(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Whole-name match against this method and its Json wrapper.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedMidNotaEntradaDTO,GetJsonPagedMidNotaEntradaDTO,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Is secure
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaDTOQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty argument gives an empty search list.
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            
            IEnumerable<MidNotaEntradaDTO> entities = new List<MidNotaEntradaDTO>();
            return entities;            
        }

        [Invoke(HasSideEffects = true)]
        public int GetMidNotaEntradaDTOCounting(string serializedEntitySearch)
        {
            int entitiesCount = 1;
            return entitiesCount;            
        }
        #endregion

        #region InsertEntities
        /// <summary>
        /// The base pipeline calls this for each updated MidNotaEntrada. Here the operation check
        /// compares this method's name with plain equality, and a call from any other operation
        /// authorizes explicitly once per instance.
        /// </summary>
        [MidNotaEntradaUpdateCustomAuthorization]
        [MidNotaEntradaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidNotaEntrada(MidNotaEntrada entity)
        {
            if (!IsSecure)
            {
                // When the current operation is this method itself, no explicit check runs here.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidNotaEntrada")
                {
                }
                else
                {
                    // When reached through another operation, such as SubmitData, the Update Auto
                    // attribute is checked directly.
                    AuthorizationResult result = new MidNotaEntradaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Applies the update to the shared context with no original; the database write
            // happens later, when PersistChangeSet saves the context.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// The pipeline calls this for each inserted MidNotaEntrada, with the same authorization
        /// pattern.
        /// </summary>
        [MidNotaEntradaInsertCustomAuthorization]
        [MidNotaEntradaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertMidNotaEntrada(MidNotaEntrada entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidNotaEntrada")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Adds the entity to the shared context; its real key is read back by RefreshKeys in
            // Submit after the save.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// The pipeline calls this for each deleted MidNotaEntrada, with the same authorization
        /// pattern.
        /// </summary>
        [MidNotaEntradaDeleteCustomAuthorization]
        [MidNotaEntradaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidNotaEntrada(MidNotaEntrada entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidNotaEntrada")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Marks the entity for deletion on the shared context; the delete is written when the
            // context is saved.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Update handler for an Evento child; it applies nothing when its parent is being deleted
        /// in the same change set.
        /// </summary>
        [MidNotaEntradaEventoUpdateCustomAuthorization]
        [MidNotaEntradaEventoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidNotaEntradaEvento(MidNotaEntradaEvento entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidNotaEntradaEvento")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Reads the parent's operation from the current change set. When it is Delete, nothing
            // is applied for the child here. A missing parent or a null ChangeSet lets the update
            // go ahead.
            if (entity.MidNotaEntrada != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.MidNotaEntrada) == ChangeOperation.Delete)
            {
            }
            else
            {
                // The parent is passed as a fourth argument so that the child's change is applied
                // together with it.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNotaEntrada);
            }
        }

        /// <summary>
        /// Insert handler for an Evento child, with the same authorization and parent-delete rule.
        /// </summary>
        [MidNotaEntradaEventoInsertCustomAuthorization]
        [MidNotaEntradaEventoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertMidNotaEntradaEvento(MidNotaEntradaEvento entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidNotaEntradaEvento")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // No insert is applied when the parent is being deleted in this change set.
            if (entity.MidNotaEntrada != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.MidNotaEntrada) == ChangeOperation.Delete)
            {
            }
            else
            {
                // Inserts the child with its parent passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNotaEntrada);
            }
        }

        /// <summary>
        /// Delete handler for an Evento child, with the same authorization and parent-delete rule.
        /// </summary>
        [MidNotaEntradaEventoDeleteCustomAuthorization]
        [MidNotaEntradaEventoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidNotaEntradaEvento(MidNotaEntradaEvento entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidNotaEntradaEvento")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // When the parent itself is being deleted, nothing is applied for the child here.
            if (entity.MidNotaEntrada != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.MidNotaEntrada) == ChangeOperation.Delete)
            {
            }
            else
            {
                // Deletes the child with its parent passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNotaEntrada);
            }
        }

        /// <summary>
        /// Update handler for a Log child, built like the Evento handlers.
        /// </summary>
        [MidNotaEntradaLogUpdateCustomAuthorizationAuto]
        [MidNotaEntradaLogUpdateCustomAuthorization]
        [Update]
        public void UpdateMidNotaEntradaLog(MidNotaEntradaLog entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidNotaEntradaLog")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Skipped when the parent is being deleted in the same change set.
            if (entity.MidNotaEntrada != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.MidNotaEntrada) == ChangeOperation.Delete)
            {
            }
            else
            {
                // Updates the child with its parent passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidNotaEntrada);
            }
        }

        /// <summary>
        /// Insert handler for a Log child.
        /// </summary>
        [MidNotaEntradaLogInsertCustomAuthorizationAuto]
        [MidNotaEntradaLogInsertCustomAuthorization]
        [Insert]
        public void InsertMidNotaEntradaLog(MidNotaEntradaLog entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidNotaEntradaLog")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaLogInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Skipped when the parent is being deleted in the same change set.
            if (entity.MidNotaEntrada != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.MidNotaEntrada) == ChangeOperation.Delete)
            {
            }
            else
            {
                // Inserts the child with its parent passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidNotaEntrada);
            }
        }

        /// <summary>
        /// Delete handler for a Log child.
        /// </summary>
        [MidNotaEntradaLogDeleteCustomAuthorization]
        [MidNotaEntradaLogDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidNotaEntradaLog(MidNotaEntradaLog entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidNotaEntradaLog")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Skipped when the parent is being deleted in the same change set.
            if (entity.MidNotaEntrada != null && this.ChangeSet != null && this.ChangeSet.GetChangeOperation(entity.MidNotaEntrada) == ChangeOperation.Delete)
            {
            }
            else
            {
                // Deletes the child with its parent passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidNotaEntrada);
            }
        }

        /// <summary>
        /// DTO update handler; it runs the shared authorization pattern for its own operation name.
        /// </summary>
        [MidNotaEntradaDTOUpdateCustomAuthorizationAuto]
        [MidNotaEntradaDTOUpdateCustomAuthorization]
        [Update]
        public void UpdateMidNotaEntradaDTO(MidNotaEntradaDTO entity)
        {
            if (!IsSecure)
            {
                // No explicit check when the current operation is UpdateMidNotaEntradaDTO.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidNotaEntradaDTO")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaDTOUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// DTO insert handler with the same authorization pattern.
        /// </summary>
        [MidNotaEntradaDTOInsertCustomAuthorization]
        [MidNotaEntradaDTOInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertMidNotaEntradaDTO(MidNotaEntradaDTO entity)
        {
            if (!IsSecure)
            {
                // No explicit check when the current operation is InsertMidNotaEntradaDTO.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidNotaEntradaDTO")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaDTOInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// DTO delete handler with the same authorization pattern.
        /// </summary>
        [MidNotaEntradaDTODeleteCustomAuthorizationAuto]
        [MidNotaEntradaDTODeleteCustomAuthorization]
        [Delete]
        public void DeleteMidNotaEntradaDTO(MidNotaEntradaDTO entity)
        {
            if (!IsSecure)
            {
                // No explicit check when the current operation is DeleteMidNotaEntradaDTO.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidNotaEntradaDTO")
                {
                }
                else
                {
                    AuthorizationResult result = new MidNotaEntradaDTODeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

        }
        #endregion
#endregion

        #region Method


        /// <summary>
        /// Returns the stored XML of one note and, when a cancellation date is given, the
        /// distribution-event XMLs of that note as well. Any failure is reported as a
        /// DomainException.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public MIDNOTAAUX DownloadDadosNota(int idNota, DateTime? DataHoraCancelamento)
        {
            try
            {
                // Opens its own MID6601 through the parameterless constructor instead of using the
                // service's context, so it does not see entities tracked on that context.
                MID6601 cotMid = new MID6601();
                MIDNOTAAUX result = new MIDNOTAAUX();

                // The cancellation date only chooses the branch: without it, only the received XML
                // is returned. Its value plays no part in either query.
                if (DataHoraCancelamento.IsNullOrEmpty())
                {
                    
                    // SingleOrDefault gives null for an unknown id, so the next line throws and
                    // the catch turns that into a DomainException. Two rows with the same id also
                    // throw.
                    MID_NOTA_ENTRADA nota = cotMid.MID_NOTA_ENTRADA.Where(a => a.ID_NOTA == idNota).SingleOrDefault();
                    result.XmlRecebido = nota.XML_RECEBIDO;
                }
                else
                {
                    // The inner join gives one row per event, each repeating the note's received
                    // XML; a note with three events yields three rows.
                    var nota = (from a in cotMid.MID_NOTA_ENTRADA
                                      join b in cotMid.MID_NOTA_ENTRADA_EVENTO on a.ID_NOTA equals b.ID_NOTA
                                      where a.ID_NOTA == idNota
                                      select new
                                      {
                                          XML_RECEBIDO = a.XML_RECEBIDO,
                                          XML_EVENTO_DISTRIBUICAO = b.XML_EVENTO_DISTRIBUICAO
                                      }).ToList();
                                      
                     // The received XML comes from the first row. A note with no events, or an
                     // unknown id, leaves the list empty, and indexing it throws, which is
                     // reported as a DomainException.
                     result.XmlRecebido = nota[0].XML_RECEBIDO;
                     // Event XMLs keep the row order of the query; three rows give a list of three
                     // strings.
                     result.XmlEventoDistribuicao = nota.Select(f => f.XML_EVENTO_DISTRIBUICAO).ToList();
                     
                }

                return result;
            }
            catch (Exception ce)
            {
                // Only the message goes into the DomainException; the caught exception is not
                // attached.
                throw new DomainException(ce.Message);
            }
        }

        /// <summary>
        /// Packs each dictionary pair as one zip entry, with the key as the entry name and the
        /// value's UTF-8 bytes as its content, and returns the archive bytes. For example,
        /// {"a.xml": "&lt;x/&gt;"} gives one entry named a.xml holding 4 bytes. An empty dictionary
        /// gives an archive with no entries.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public byte[] CriarArquivoZip(Dictionary<string, string> xmls)
        {
           
           // The encoding given to ZipFile applies to entry names, so non-ASCII file names are
           // kept. The using block disposes the archive after the bytes are taken.
           using (ZipFile zip = new ZipFile(Encoding.UTF8))
           {
                // -1 turns off parallel deflation in Ionic.Zip, so entries are compressed on the
                // calling thread.
                zip.ParallelDeflateThreshold = -1;

                foreach (KeyValuePair<string, string> item in xmls)
                    zip.AddEntry(item.Key.ToString(), UTF8Encoding.UTF8.GetBytes(item.Value));

                // The archive is written only to memory; nothing touches the file system.
                MemoryStream MemStream = new MemoryStream();
                zip.Save(MemStream);
                // ToArray copies the whole stream into a new array, independent of the stream.
                byte[] Content = MemStream.ToArray();

                return Content;
            }


        }

        /// <summary>
        /// Reads a DadosXmlAux in SerializationManager's format and returns it as Newtonsoft JSON;
        /// ConvertJsonToRetornoPadrao below does the reverse conversion.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string ConvertDadosXmlToJson(string serializedDadosXml)
        {
            // The argument must be in SerializationManager's format for DadosXmlAux.
            BOEntities.DadosXmlAux dadosXml = SerializationManager<BOEntities.DadosXmlAux>.StringToObject(serializedDadosXml);

            return JsonConvert.SerializeObject(dadosXml);
        }

        /// <summary>
        /// Reads Newtonsoft JSON into a DadosXmlAux and writes it back in SerializationManager's
        /// format, undoing ConvertDadosXmlToJson.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string ConvertJsonToRetornoPadrao(string json)
        {
            // Properties missing from the JSON keep the defaults of a new DadosXmlAux.
            BOEntities.DadosXmlAux dadosXml = JsonConvert.DeserializeObject<BOEntities.DadosXmlAux>(json);

            return SerializationManager<BOEntities.DadosXmlAux>.ObjectToString(dadosXml);
        }

        /// <summary>
        /// Converts an event payload from SerializationManager's format to Newtonsoft JSON, in the
        /// same way as ConvertDadosXmlToJson but for DadosEventoAux.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string ConvertDadosEventoToJson(string serializedDadosEvento)
        {
            BOEntities.DadosEventoAux dadosEvento = SerializationManager<BOEntities.DadosEventoAux>.StringToObject(serializedDadosEvento);

            return JsonConvert.SerializeObject(dadosEvento);
        }

        #endregion
    }
}
