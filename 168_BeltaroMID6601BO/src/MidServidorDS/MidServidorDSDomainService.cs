/*
 * Exposes MidServidor server records to clients through a WCF RIA Services domain service over an
 * Entity Framework object context, covering reads, filtered search, paging, counting, insert,
 * update, delete and two helper invocations. Every read turns a serialized EntitySearch list into
 * an Entity SQL predicate with ObjectParameters, applies it to MID_SERVIDOR and projects each row
 * into a MidServidor; a filter on the projected IndicaCriptografado flag is then applied in LINQ.
 * Writes go through the overridden Submit, which runs MidServidor's saving hooks and lets the base
 * class dispatch to the Insert, Update and Delete methods and persist inside a TransactionScope
 * opened in PersistChangeSet. Submit then completes that scope, records temporary-to-real key
 * pairs for SaveEntities and runs the saved hooks. IsSecure is shared by all operations of one
 * instance: the first successful explicit authorization check sets it, and later nested calls skip
 * their checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

// Implements application logic using the Beltaro.MID6601.EDM.MID6601 context.
namespace Beltaro.MID6601.BO.MidServidorDS
{
    using Beltaro.Data;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.BO.Classes.Contracts;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// The class attributes make the service callable from client code, apply
    /// MidServidorDSDomainServiceCustomAuthorization to its operations and register the domain
    /// identifier shown, with MethodPatchingCodeProcessor handling generated client code.
    /// </summary>
    [EnableClientAccess()]
	[MidServidorDSDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMidServidorDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class MidServidorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to capture key values before and after RefreshKeys into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or built lazily by CreateObjectContext; once set,
        /// it is reused for every later ObjectContext access on this instance, so queries, writes
        /// and custom saves share one context.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the custom AuthorizationContext happen
        /// only on the first call.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Last change set handed to Submit, after AdjustHierarchyForSaving; GetChangeSet returns
        /// it, so collaborators holding this service as IDataServiceContext can inspect the changes
        /// being saved.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet and completed or disposed by Submit; it is null outside a
        /// save, so Submit uses its presence to tell whether the base class reached the persist
        /// step.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Once true, the inline authorization blocks in the query and write methods are skipped
        /// for the rest of this instance's life; each block sets it after a successful explicit
        /// check.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the extended context type when CreateObjectContext builds the context itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set and returned by SaveEntities; the same
        /// list instance is cleared and reused on every SaveEntities call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no headers, so
        /// CreateObjectContext later builds the context from those values.
        /// </summary>
        public MidServidorDSDomainService() : this("", null, null)
        {
        }

        public MidServidorDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public MidServidorDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// With a non-null context supplied, CreateObjectContext returns it unchanged and never
        /// builds its own.
        /// </summary>
        public MidServidorDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        public MidServidorDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the given entries as one change set and returns one mapping per entry holding
        /// the key value before and after saving, so a caller that inserted rows with temporary
        /// keys can learn the keys that were stored.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must check
            // for null.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // Set immediately before Submit and cleared right after, so key capture happens only
            // for saves started through this method.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Returns the shared field, so the list is overwritten by the next SaveEntities call
            // on this instance; it stays empty when the save had errors or never reached the
            // persist step.
            return _keyMappings;
        }
        #region System.ServiceModel.DomainServices.Server.DomainService

        /// <summary>
        /// Repeated calls are harmless: the first one initializes the base service and installs the
        /// custom service provider, later ones do nothing.
        /// </summary>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                // Runs before the AuthorizationContext is replaced, so the replacement built
                // around this service is the one left in place after initialization.
                base.Initialize(context);

                //Inicializa o contexto de validação com o ServiceProvider personalizado
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new Beltaro.MID6601.BO.MidServidorDS.MidServidorDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        ///  Create the Beltaro.MID6601.EDM.MID6601 object.
        /// </summary>
        /// <returns>A new Beltaro.MID6601.EDM.MID6601 . </returns>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // The context is built only on first use; a context injected through a constructor
            // skips this block entirely.
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(this.connectionString, Headers);
                // int.MaxValue seconds as the command timeout, so long queries and saves are not
                // cut off by the default timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        #endregion

        #region IDataServiceContext

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit on this instance.
            return this.currentChangeSet;
        }

        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            // ObjectContext calls CreateObjectContext on first access, so this returns the same
            // instance the queries and saves use.
            return this.ObjectContext;
        }

        #endregion

        #region Custom Save
        /// <summary>
        /// Adiciona entidades customizadas na lista da AdauxServicos.ChangeSet que as mesmas serão posteriormente salvas
        /// </summary> 
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity's change directly to the shared ObjectContext without going
            // through Submit; nothing reaches the database until a later SaveChanges, either from
            // the base persist step or from SaveCustomChanges.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva as novas e/ou antigas entidades persistidas no banco de dados. Escopo do SAVE: Múltiplas tabelas
        /// </summary>
        [Ignore()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0; the operation is mapped by name, e.g.
            // ChangeOperation.Update becomes DomainOperation.Update, and a name DomainOperation
            // lacks makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] listChange = { new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) };
            // Calls the base Initialize directly, bypassing the _isInitialized guard, so the
            // passed context is applied even when the service was already initialized.
            base.Initialize(context);
            this.Submit(new ChangeSet(listChange));
        }

        /// <summary>
        /// Salva as novas e/ou antigas entidades persistidas no banco de dados.
        /// </summary>
        [Ignore()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no change set is built or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> list = new List<ChangeSetEntry>();
            // Entry ids are the list positions 0 to n-1, which keeps them unique within the change
            // set; operations are mapped by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
                list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())));

            base.Initialize(context);
            this.Submit(new ChangeSet(list));
        }

        /// <summary>
        /// Persiste alterações em objetos que não pertencem ao Submit.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the shared ObjectContext outside any Submit and accepts
            // the changes afterwards, so the saved objects are no longer reported as modified by
            // the context.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

        #region Submit
        /// <summary>
        /// Always true, so Submit never stops at the validation step.
        /// </summary>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }


        /// <summary>
        /// Calls each MidServidor entry's own OnSavingChanges with its operation, then the static
        /// context-wide hook once; entries of other types are ignored. Submit runs this before
        /// base.Submit, so the hooks see entities before any domain operation or persist step.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            //Validar novamente todas as entidades da lista das modificadas (não pode fazer validação através da classe EntitySearchExpression.ValidateEntitySearchExpressions porque nao tem chance de validar os valores por Dictionary)
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidServidor))
                ((MidServidor)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));

            // The context-wide hook receives the filtered entries as an array in change-set order,
            // after every per-entity hook has run.
            MidServidor.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServidor).ToArray());
        }

        /// <summary>
        /// Submit calls this after the transaction scope has been disposed, also when the change
        /// set has errors; it is not reached when Submit throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidServidor))
                ((MidServidor)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
        }

        /// <summary>
        /// PersistChangeSet calls this after opening the TransactionScope, so work done by
        /// MidServidor.OnTransactingContextChanges runs inside the ambient transaction together
        /// with the save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            MidServidor.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServidor).ToArray());
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged; Submit stores its result in currentChangeSet and uses
        /// it for every later step.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }


        public override Boolean Submit(ChangeSet changeSet)
        {
            // Holds base.Submit's result, which is false when the change set has errors; it is
            // returned at the end after the saved hooks.
            var itemAuthenticated = false;

            // The change set is stored before the hooks run, so GetChangeSet already returns it
            // inside OnSavingChanges and inside the Insert, Update and Delete methods.
            try
            {
                //Ajusta a hierarquia do changeset antes de salvar
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                ///Eventos que disparam quando começar a salvar o ChangeSet
                if (!this.OnValidatingChanges(changeSet)) return false;
                this.OnSavingChanges(changeSet);

                //Salvar as modificações da lista
                itemAuthenticated = base.Submit(changeSet);

                // Completion needs an error-free change set and an open scope; a null scope means
                // PersistChangeSet was not called, so nothing was written and nothing is committed
                // here.
                if (!changeSet.HasError && transactionScope.IsNull() == false)
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyColumName = string.Empty;

                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        // Reads the first key property before RefreshKeys so a temporary client
                        // key can later be paired with the stored one.
                        if (_controlKeyMapping)
                        {
                            keyColumName = item.Entity.GetType().GetKeyProperties().First();
                            tempValue = item.Entity.GetPropertyValue(keyColumName);
                        }

                        // Only inserted Entity-derived objects get RefreshKeys; for updates and
                        // deletes nothing runs between the two key reads, so their mapping records
                        // the same value twice.
                        if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            realValue = item.Entity.GetPropertyValue(keyColumName);
                            // If RefreshKeys turns a key of -1 into 42, the entry records
                            // TempValue -1, RealValue 42 and the entity's full type name.
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }

                    }

                    OnTransactedChanges(changeSet);
                    // Complete marks the transaction to commit when the scope is disposed in
                    // finally; without it, disposing rolls the save back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the hooks or key capture, is rethrown as
                // DomainException with the original message and the original's inner exception;
                // the finally block still disposes the scope first.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the work back; the field is
                // cleared so the next Submit starts with no scope.
                if (transactionScope.IsNull() == false)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            ///Eventos que disparam quando terminar de salvar o ChangeSet
            this.OnSavedChanges(changeSet);

            return itemAuthenticated;
        }

        protected override bool PersistChangeSet()
        {
            // Opens a Required scope with ReadCommitted isolation, joining an ambient transaction
            // if one exists; it is stored in the field because Submit, not this method, completes
            // and disposes it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            //Eventos que disparam quando começar a abrir a transacao
            this.OnTransactingChanges(this.ChangeSet);

            // The base class writes the tracked changes while the scope is ambient, so they commit
            // only when Submit later calls Complete.
            var result = base.PersistChangeSet();

            return result;
        }
        #endregion

        #region Queries

        #region Query For The Entity LookUpGrupoAcesso
        /// <summary>
        /// Obtém todos os registros filtrados
        /// </summary> 
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGrupoAcesso> GetAllJsonLookUpGrupoAcesso()
        {
            // Passes empty strings for all three arguments, so no filter is built and every
            // MID_XSD row is projected.
            return this.GetLookUpGrupoAcesso(string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Obtém todos os registros filtrados
        /// </summary> 
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGrupoAcesso> GetAllLookUpGrupoAcesso()
        {
            // Same result as the Json variant above; the pair differs only in HasSideEffects,
            // which lets clients call one with HTTP GET and the other with POST.
            return this.GetLookUpGrupoAcesso(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Obtém todos os registros filtrados
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGrupoAcesso> GetLookUpGrupoAcessoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGrupoAcesso(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém o registro filtrado por valor de chave primária ou referência direta
        /// </summary> 
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGrupoAcesso> GetJsonLookUpGrupoAcesso(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGrupoAcesso(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Obtém o registro filtrado por valor de chave primária ou referência direta
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGrupoAcesso> GetLookUpGrupoAcesso(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, starts from an empty search on MID_XSD; either way
            // EntityName is forced to LookUpGrupoAcesso so fields resolve against that type.
            EntitySearch searchMetaData = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_XSD" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            searchMetaData.EntityName = "LookUpGrupoAcesso";
            // The single-property filter is used only when both the property name and its
            // serialized value are given.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (propertyValue.IsNullOrEmpty() == false)
            {
                // An extra condition is joined with && to whatever the serialized search already
                // holds; the Field, Operator and Value expressions are appended in the order the
                // query builder reads them.
                if (searchMetaData.Expressions.Count > 0)
                    searchMetaData.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                searchMetaData.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % becomes a Like comparison, anything else equality; e.g.
                // value "ADM%" on DescrGrupoAcesso yields Field DescrGrupoAcesso, Operator Like,
                // Value "ADM%".
                searchMetaData.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                searchMetaData.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string preparedConditions = string.Empty;
            List<ObjectParameter> paramValues = new List<ObjectParameter>();

            if (searchMetaData.Expressions.Count > 0)
            {
                var metadataList = new List<EntitySearch>();
                metadataList.Add(searchMetaData);
                // The search is mapped onto the LookUpGrupoAcesso type and then turned into Entity
                // SQL text over the alias it, with values passed as ObjectParameters rather than
                // inlined.
                var metadataValidation = EntitySearch.ReplaceFieldToFilterDataKey(metadataList, typeof(LookUpGrupoAcesso), true);
                ObjectContextExtensions.GetEntityQueryExpression(metadataValidation, ref preparedConditions, paramValues, "", "it", 0);
            }

            // An empty condition is replaced by the literal true so Where receives a valid
            // predicate that keeps every row.
            if (preparedConditions.IsNullOrEmpty()) preparedConditions = "true";
            var query = ObjectContext.MID_XSD.Where(preparedConditions, paramValues.ToArray());


            var lookupQuery = query.Select(entity => new LookUpGrupoAcesso()
                 {
                     DescrGrupoAcesso = "",
                     UidGrupoAcesso = Guid.NewGuid(),
                 }

               );

            //Adiciona filtros
            MidServidor.OnLookUpingLookUpGrupoAcesso(ref lookupQuery, propertyName, searchMetaData);

            // The result may have been replaced by MidServidor.OnLookUpingLookUpGrupoAcesso
            // through its ref argument; it is still deferred and runs only when enumerated.
            return lookupQuery;

        }

        #endregion

        #region Metadata
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns one serialized entry describing MidServidor, naming the clear, paged query and
        /// counting operations a client should call, only when entityName matches the full type
        /// name shown; any other name yields a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.MID6601.BO.MidServidorDS.MidServidor"))
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "MidServidor", NameSpace = "Beltaro.MID6601.BO.MidServidorDS", ParentClassName = null, DisplayName = "MidServidor", ClearMethodName = "ClearMidServidor", QueryMethodName = "GetPagedMidServidor", CountingMethodName = "GetMidServidorCounting", Properties = System.Type.GetType("Beltaro.MID6601.BO.MidServidorDS.MidServidor").GetFunctionalPoints(false) });
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #endregion

        #region Query For The Entity MidServidor
        /// <summary>
        /// Obtém a instância da entidade MidServidor vazia
        /// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<MidServidor> ClearJsonMidServidor()
        {
            return this.ClearMidServidor();
        }

        /// <summary>
        /// Obtém a instância da entidade MidServidor vazia
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServidor> ClearMidServidor()
        {
            // Returns a one-element list holding a new MidServidor built with false, giving
            // clients a blank instance rather than a database row.
            List<MidServidor> emptyObject = new List<MidServidor>();
            emptyObject.Add(new MidServidor(false));
            return emptyObject;
        }

        [Query(HasSideEffects = false)]
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidServidor> GetJsonMidServidor()
        {
            // Same result as GetMidServidor; the pair differs only in HasSideEffects, which
            // selects HTTP GET or POST on the client.
            return this.GetMidServidor();
        }

        [Query(HasSideEffects = true)]
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidServidor> GetMidServidor()
        {
			#region QueryCustomAuthorizationAuto
			// Once an explicit check has passed on this instance, every later query or write skips
			// this block.
			if (!IsSecure)
            {
				// The explicit check is skipped only when the framework is running this query
				// under its own name, because its authorization attributes were already evaluated
				// then; a nested call from another operation, or a call with no service context,
				// is checked here. Wrapping names in commas prevents partial matches:
				// GetMidServidorNoAssociations becomes ",GetMidServidorNoAssociations,", which is
				// not found, so it is checked.
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!",GetMidServidor,GetJsonMidServidor,".Contains("," + base.ServiceContext.Operation.Name + ","))
				{
					// The Auto attribute is evaluated against this service; a denial throws with
					// its message, and success sets IsSecure so nested calls skip the check.
					var authResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion

            // Columns are copied one-to-one into MidServidor, except IndicaCriptografado, which is
            // the constant true for every row; the query stays deferred so clients can add their
            // own operators before it runs.
            var query = this.ObjectContext.MID_SERVIDOR.Select(entity => new MidServidor()
                 {
                     IdServidor = entity.ID_SERVIDOR,
					 Inativo = entity.INATIVO,
					 IndicaCriptografado = true,
					 LxTipoServidor = entity.LX_TIPO_SERVIDOR,
					 ProxyDominioUsuario = entity.PROXY_DOMINIO_USUARIO,
					 ProxyIndicaUsuarioFixo = entity.PROXY_INDICA_USUARIO_FIXO,
					 ProxyPorta = entity.PROXY_PORTA,
					 ProxySenhaUsuario = entity.PROXY_SENHA_USUARIO,
					 ProxyServidor = entity.PROXY_SERVIDOR,
					 ProxyUsuario = entity.PROXY_USUARIO,
					 ProxyUtiliza = entity.PROXY_UTILIZA,
					 Servidor = entity.SERVIDOR,
					 SmtpDisplayName = entity.SMTP_DISPLAY_NAME,
					 SmtpEmailDe = entity.SMTP_EMAIL_DE,
					 SmtpHost = entity.SMTP_HOST,
					 SmtpIndicaCredencial = entity.SMTP_INDICA_CREDENCIAL,
					 SmtpIndicaSsl = entity.SMTP_INDICA_SSL,
					 SmtpPorta = entity.SMTP_PORTA,
					 SmtpSenhaUsuario = entity.SMTP_SENHA_USUARIO,
					 SmtpUsuario = entity.SMTP_USUARIO,
					 UidGrupoAcesso = entity.UID_GRUPO_ACESSO
                 });
            return query;
        }
        #endregion

        #region Query For The Entity MidServidor
		[MidServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
		[MidServidorQueryCustomAuthorization()]
        public IQueryable<MidServidor> GetJsonMidServidorNoAssociations()
        {
            // Same result as GetMidServidorNoAssociations, differing only in HasSideEffects.
            return this.GetMidServidorNoAssociations();
        }

        [Query(HasSideEffects = true)]
		[MidServidorQueryCustomAuthorizationAuto()]
		[MidServidorQueryCustomAuthorization()]
        public IQueryable<MidServidor> GetMidServidorNoAssociations()
        {
			#region QueryCustomAuthorizationAuto
			// Same authorization pattern as GetMidServidor, accepting only this query's two
			// operation names.
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!",GetMidServidorNoAssociations,GetJsonMidServidorNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
				{
					var authResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion

            var query = this.ObjectContext.MID_SERVIDOR.Select(entity => new MidServidor()
                 {
                     IdServidor = entity.ID_SERVIDOR,
					 Inativo = entity.INATIVO,
					 IndicaCriptografado = true,
					 LxTipoServidor = entity.LX_TIPO_SERVIDOR,
					 ProxyDominioUsuario = entity.PROXY_DOMINIO_USUARIO,
					 ProxyIndicaUsuarioFixo = entity.PROXY_INDICA_USUARIO_FIXO,
					 ProxyPorta = entity.PROXY_PORTA,
					 ProxySenhaUsuario = entity.PROXY_SENHA_USUARIO,
					 ProxyServidor = entity.PROXY_SERVIDOR,
					 ProxyUsuario = entity.PROXY_USUARIO,
					 ProxyUtiliza = entity.PROXY_UTILIZA,
					 Servidor = entity.SERVIDOR,
					 SmtpDisplayName = entity.SMTP_DISPLAY_NAME,
					 SmtpEmailDe = entity.SMTP_EMAIL_DE,
					 SmtpHost = entity.SMTP_HOST,
					 SmtpIndicaCredencial = entity.SMTP_INDICA_CREDENCIAL,
					 SmtpIndicaSsl = entity.SMTP_INDICA_SSL,
					 SmtpPorta = entity.SMTP_PORTA,
					 SmtpSenhaUsuario = entity.SMTP_SENHA_USUARIO,
					 SmtpUsuario = entity.SMTP_USUARIO,
					 UidGrupoAcesso = entity.UID_GRUPO_ACESSO
                 });
            return query;
        }
        #endregion

		#region EntitySearch
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the id's string form, passing 8
            // through to AddWebCache, so later queries can refer to a search by id alone.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Removes the cached definition; later lookups by this id no longer find it.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast gives null when the id is absent from the cache or the entry is not a
            // string; that null is passed on as the serialized search.
            string metadata = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Calls GetMidServidorByEntitySearch as a nested method, so the operation name does
            // not match its list and its explicit authorization check runs unless IsSecure is
            // already set.
            return GetMidServidorByEntitySearch(metadata);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string metadata = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidServidorByEntitySearchNoAssociations(metadata);
        }

        [Ignore()]
        public IEnumerable<MidServidor> GetMidServidorByExample(MidServidor entity)
        {
            // Builds the search list from the example entity, serializes it and reuses the
            // string-based query, so the same authorization, predicate building and business
            // filter apply.
            List<EntitySearch> entityMetadata = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedMetaData = SerializationManager<List<EntitySearch>>.ObjectToString(entityMetadata);
            return GetMidServidorByEntitySearch(serializedMetaData);
        }

        [Ignore()]
        public IEnumerable<MidServidor> GetMidServidorByExampleNoAssociations(MidServidor entity)
        {
            List<EntitySearch> entityMetadata = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedMetaData = SerializationManager<List<EntitySearch>>.ObjectToString(entityMetadata);
            return GetMidServidorByEntitySearchNoAssociations(serializedMetaData);
        }

        [Query(HasSideEffects = false)]
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidServidor> GetJsonMidServidorByEntitySearch(string serializedEntitySearch)
        {
            // Same result as GetMidServidorByEntitySearch, differing only in HasSideEffects.
            return GetMidServidorByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidServidor> GetMidServidorByEntitySearch(string serializedEntitySearch)
        {
			#region QueryCustomAuthorizationAuto
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!",GetMidServidorByEntitySearch,GetJsonMidServidorByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ","))
				{
					var authResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion
			

            // A null or empty string means no criteria and an empty list, which later yields the
            // predicate true and returns all rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string preparedConditions = string.Empty;
            List<ObjectParameter> paramValues = new List<ObjectParameter>();
            // The search list is first mapped onto MidServidor, then GetEntityQueryExpression
            // appends Entity SQL text over alias it to preparedConditions and adds one parameter
            // per value.
            var metadataValidation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidServidor), true);


            ObjectContextExtensions.GetEntityQueryExpression(metadataValidation, ref preparedConditions, paramValues, "", "it", 0);
            if (preparedConditions.IsNullOrEmpty()) preparedConditions = "true";
            // This predicate runs in the database; the business filter below adds LINQ conditions
            // over the projected MidServidor.
            var query = this.ObjectContext.MID_SERVIDOR.Where(preparedConditions, paramValues.ToArray());


            var queryResult = query.Select(entity0 => new MidServidor()
                     {
                         IdServidor = entity0.ID_SERVIDOR,
						 Inativo = entity0.INATIVO,
						 IndicaCriptografado = true,
						 LxTipoServidor = entity0.LX_TIPO_SERVIDOR,
						 ProxyDominioUsuario = entity0.PROXY_DOMINIO_USUARIO,
						 ProxyIndicaUsuarioFixo = entity0.PROXY_INDICA_USUARIO_FIXO,
						 ProxyPorta = entity0.PROXY_PORTA,
						 ProxySenhaUsuario = entity0.PROXY_SENHA_USUARIO,
						 ProxyServidor = entity0.PROXY_SERVIDOR,
						 ProxyUsuario = entity0.PROXY_USUARIO,
						 ProxyUtiliza = entity0.PROXY_UTILIZA,
						 Servidor = entity0.SERVIDOR,
						 SmtpDisplayName = entity0.SMTP_DISPLAY_NAME,
						 SmtpEmailDe = entity0.SMTP_EMAIL_DE,
						 SmtpHost = entity0.SMTP_HOST,
						 SmtpIndicaCredencial = entity0.SMTP_INDICA_CREDENCIAL,
						 SmtpIndicaSsl = entity0.SMTP_INDICA_SSL,
						 SmtpPorta = entity0.SMTP_PORTA,
						 SmtpSenhaUsuario = entity0.SMTP_SENHA_USUARIO,
						 SmtpUsuario = entity0.SMTP_USUARIO,
						 UidGrupoAcesso = entity0.UID_GRUPO_ACESSO
                     }

                   );
            // Passes the deserialized list, not the mapped result, so criteria naming projected
            // properties are still seen by the business filter.
            SetMidServidorBusinessFilter(ref queryResult, entitySearchList);
            return queryResult;
        }

        [Query(HasSideEffects = false)]
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidServidor> GetJsonMidServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        public IQueryable<MidServidor> GetMidServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			#region QueryCustomAuthorizationAuto
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!",GetMidServidorByEntitySearchNoAssociations,GetJsonMidServidorByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
				{
					var authResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion
			

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string preparedConditions = string.Empty;
            List<ObjectParameter> paramValues = new List<ObjectParameter>();
            var metadataValidation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidServidor), true);


            ObjectContextExtensions.GetEntityQueryExpression(metadataValidation, ref preparedConditions, paramValues, "", "it", 0);
            if (preparedConditions.IsNullOrEmpty()) preparedConditions = "true";
            var query = this.ObjectContext.MID_SERVIDOR.Where(preparedConditions, paramValues.ToArray());


            var queryResult = query.Select(entity0 => new MidServidor()
                     {
                         IdServidor = entity0.ID_SERVIDOR,
						 Inativo = entity0.INATIVO,
						 IndicaCriptografado = true,
						 LxTipoServidor = entity0.LX_TIPO_SERVIDOR,
						 ProxyDominioUsuario = entity0.PROXY_DOMINIO_USUARIO,
						 ProxyIndicaUsuarioFixo = entity0.PROXY_INDICA_USUARIO_FIXO,
						 ProxyPorta = entity0.PROXY_PORTA,
						 ProxySenhaUsuario = entity0.PROXY_SENHA_USUARIO,
						 ProxyServidor = entity0.PROXY_SERVIDOR,
						 ProxyUsuario = entity0.PROXY_USUARIO,
						 ProxyUtiliza = entity0.PROXY_UTILIZA,
						 Servidor = entity0.SERVIDOR,
						 SmtpDisplayName = entity0.SMTP_DISPLAY_NAME,
						 SmtpEmailDe = entity0.SMTP_EMAIL_DE,
						 SmtpHost = entity0.SMTP_HOST,
						 SmtpIndicaCredencial = entity0.SMTP_INDICA_CREDENCIAL,
						 SmtpIndicaSsl = entity0.SMTP_INDICA_SSL,
						 SmtpPorta = entity0.SMTP_PORTA,
						 SmtpSenhaUsuario = entity0.SMTP_SENHA_USUARIO,
						 SmtpUsuario = entity0.SMTP_USUARIO,
						 UidGrupoAcesso = entity0.UID_GRUPO_ACESSO
                     }

                   );
            SetMidServidorBusinessFilter(ref queryResult, entitySearchList);
            return queryResult;
        }

       
        [Ignore()]
        private void SetMidServidorBusinessFilter(ref IQueryable<MidServidor> query, List<EntitySearch> entitySearchList)
        {
                if (entitySearchList.Count > 0)
                {
                    #region Tratamentos para os campos do banco através da condição do MetaData
                    int posField;
                    string tmpOperator;
                    object tmpValue;
                    foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MidServidor"))
                    {
                        foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaCriptografado" || e.Value.ToString() == "true")))
                        {
                            posField = entitySearch.Expressions.IndexOf(expression);
                            // The bounds check keeps posField + 2 inside the list; e.g. a Field at
                            // index 4 needs at least 7 expressions. IndexOf returns the first
                            // equal expression, so a repeated identical Field expression resolves
                            // to its first position.
                            if (posField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[posField + 1].Name == "Operator" && entitySearch.Expressions[posField + 2].Name == "Value")
                            {
                                tmpOperator = entitySearch.Expressions[posField + 1].Value.ToString();
                                tmpValue = entitySearch.Expressions[posField + 2].Value;

                                // A null or empty value adds no filter.
                                if (tmpValue.IsNullOrEmpty() == false)
                                {
                                    // Only == and != are handled; any other operator leaves the
                                    // query unchanged. The value must be a bool, otherwise the
                                    // cast throws InvalidCastException.
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            bool tmpIndicaCriptografado1 = (bool)tmpValue;
                                            // Because the projection sets IndicaCriptografado to
                                            // true, == true keeps every row and == false keeps
                                            // none.
                                            query = query.Where(r => r.IndicaCriptografado == tmpIndicaCriptografado1);
                                            break;
                                        case "!=":
                                            bool tmpIndicaCriptografado2 = (bool)tmpValue;
                                            // Likewise, != false keeps every row and != true keeps
                                            // none.
                                            query = query.Where(r => r.IndicaCriptografado != tmpIndicaCriptografado2);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
			 }
		
        }
        #endregion
        #endregion

        #region Queries With Pagging
		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServidor> GetJsonPagedMidServidor(string serializedEntitySearch, int skip, int take)
        {
            // Same result as GetPagedMidServidor, differing only in HasSideEffects.
            return GetPagedMidServidor(serializedEntitySearch, skip, take);
        }

		[MidServidorQueryCustomAuthorization()]
		[MidServidorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetPagedMidServidor(string serializedEntitySearch, int skip, int take)
        {
			#region QueryCustomAuthorizationAuto
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!",GetPagedMidServidor,GetJsonPagedMidServidor,".Contains("," + base.ServiceContext.Operation.Name + ","))
				{
					var authResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion
			

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string preparedConditions = string.Empty;
            List<ObjectParameter> paramValues = new List<ObjectParameter>();
            var metadataValidation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidServidor), true);


            ObjectContextExtensions.GetEntityQueryExpression(metadataValidation, ref preparedConditions, paramValues, "", "it", 0);
            if (preparedConditions.IsNullOrEmpty()) preparedConditions = "true";
            // Ordering by ID_SERVIDOR gives a stable order, which LINQ to Entities requires before
            // Skip.
            var query = this.ObjectContext.MID_SERVIDOR.Where(preparedConditions, paramValues.ToArray()).OrderBy(entity0 => entity0.ID_SERVIDOR);

            var queryResult = query.Select(entity0 => new MidServidor()
                     {
                         IdServidor = entity0.ID_SERVIDOR,
						 Inativo = entity0.INATIVO,
						 IndicaCriptografado = true,
						 LxTipoServidor = entity0.LX_TIPO_SERVIDOR,
						 ProxyDominioUsuario = entity0.PROXY_DOMINIO_USUARIO,
						 ProxyIndicaUsuarioFixo = entity0.PROXY_INDICA_USUARIO_FIXO,
						 ProxyPorta = entity0.PROXY_PORTA,
						 ProxySenhaUsuario = entity0.PROXY_SENHA_USUARIO,
						 ProxyServidor = entity0.PROXY_SERVIDOR,
						 ProxyUsuario = entity0.PROXY_USUARIO,
						 ProxyUtiliza = entity0.PROXY_UTILIZA,
						 Servidor = entity0.SERVIDOR,
						 SmtpDisplayName = entity0.SMTP_DISPLAY_NAME,
						 SmtpEmailDe = entity0.SMTP_EMAIL_DE,
						 SmtpHost = entity0.SMTP_HOST,
						 SmtpIndicaCredencial = entity0.SMTP_INDICA_CREDENCIAL,
						 SmtpIndicaSsl = entity0.SMTP_INDICA_SSL,
						 SmtpPorta = entity0.SMTP_PORTA,
						 SmtpSenhaUsuario = entity0.SMTP_SENHA_USUARIO,
						 SmtpUsuario = entity0.SMTP_USUARIO,
						 UidGrupoAcesso = entity0.UID_GRUPO_ACESSO
                     }

                   );
            // The business filter runs before Skip and Take, so paging counts only rows that pass
            // it.
            SetMidServidorBusinessFilter(ref queryResult, entitySearchList);
            // E.g. skip 20 and take 10 return the 21st to 30th rows in ID_SERVIDOR order.
            queryResult = queryResult.Skip(skip).Take(take);
            return queryResult;
        }
        #endregion

        #region Queries With Counting
        [Invoke(HasSideEffects = true)]
        [MidServidorQueryCustomAuthorization()]
        [MidServidorQueryCustomAuthorizationAuto()]
        public int GetMidServidorCounting(string serializedEntitySearch)
        {
            // Builds the same database predicate as the search queries from the serialized search.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string preparedConditions = string.Empty;
            List<ObjectParameter> paramValues = new List<ObjectParameter>();
            var metadataValidation = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidServidor), true);


            ObjectContextExtensions.GetEntityQueryExpression(metadataValidation, ref preparedConditions, paramValues, "", "it", 0);
            if (preparedConditions.IsNullOrEmpty()) preparedConditions = "true";
            var query = this.ObjectContext.MID_SERVIDOR.Where(preparedConditions, paramValues.ToArray());

            // Projecting to 1 before Count lets the count run in the database without building
            // MidServidor objects.
            return query.Select(entity => 1).Count();
        }
        #endregion

        #region Updates

        [MidServidorUpdateCustomAuthorization()]
        [MidServidorUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateMidServidor(MidServidor entity)
        {
						#region QueryCustomAuthorizationAuto
			// Same explicit authorization pattern as the queries, but the operation name is
			// compared exactly with UpdateMidServidor.
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!(base.ServiceContext.Operation.Name == "UpdateMidServidor"))
				{
					var authResult = new MidServidorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion
			
            // Applies the update to the shared ObjectContext with no original entity; the base
            // persist step later writes it inside the transaction opened by PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region Inserts

        [Insert]
		[MidServidorInsertCustomAuthorization()]
		[MidServidorInsertCustomAuthorizationAuto()]
        public void InsertMidServidor(MidServidor entity)
        {
						#region QueryCustomAuthorizationAuto
			// Explicit check keyed on the exact name InsertMidServidor.
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!(base.ServiceContext.Operation.Name == "InsertMidServidor"))
				{
					var authResult = new MidServidorInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion
			
            // Inserted entities get their stored keys back through RefreshKeys in Submit once the
            // save succeeds.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region Deletes
		[MidServidorDeleteCustomAuthorizationAuto()]
		[MidServidorDeleteCustomAuthorization()]
        [Delete]
        public void DeleteMidServidor(MidServidor entity)
        {
						#region QueryCustomAuthorizationAuto
			// Explicit check keyed on the exact name DeleteMidServidor.
			if (!IsSecure)
            {
				if (base.AuthorizationContext == null ||
					base.ServiceContext == null ||
					base.ServiceContext.Operation == null ||
					!(base.ServiceContext.Operation.Name == "DeleteMidServidor"))
				{
					var authResult = new MidServidorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
            }
			#endregion
			
            // The delete is only tracked here; it reaches the database in the same transaction as
            // the rest of the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #region Invokes
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public string fvDescriptografia(string senha)
        {
            // Null or empty input is returned as given; anything else is passed to
            // Criptografia.Descriptografa.
            if (!string.IsNullOrEmpty(senha)) { return Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(senha); }
            return senha;
        }


        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void fvTestaEmail(string emailde, string host, bool indicaCredencial, string usuario, string senha, int porta,bool indcaSSL)
        {
            try
            {
                // Sends a test message from emailde to that same address, with the subject also
                // used as the HTML body, using only the SMTP settings passed in rather than a
                // stored record.
                MessageData EnviaEmail = new MessageData();
                EnviaEmail.IsBodyHtml = true;
                EnviaEmail.From = new Tuple<string, string>(emailde, string.Empty);
                EnviaEmail.To = new List<string>() { emailde };
                EnviaEmail.Subject = "Teste de E-mail no cadastro de Servidor";

                EnviaEmail.Body = EnviaEmail.Subject;

                // A new Email sender is built from these settings on every call.
                IEmail EnvioEmail = new Email(new SmtpSettings()
                {
                    SmtpHost = host,
                    SmtpUseCredentials = indicaCredencial,
                    SmtpUserName = usuario,
                    SmtpPassword = senha,
                    SmtpPort = porta,
                    SmtpEnableSSL = indcaSSL,
                });
                EnvioEmail.Send(EnviaEmail);
            }
            catch (DomainException e)
            {
                // Only DomainException is rewrapped, with a Portuguese prefix and the original
                // message; other exceptions from sending propagate unchanged.
                throw new DomainException("Ocorreu um erro ao tentar enviar o e-mail: " + e.Message.ToString());
            }
        }
        #endregion
    }
}
