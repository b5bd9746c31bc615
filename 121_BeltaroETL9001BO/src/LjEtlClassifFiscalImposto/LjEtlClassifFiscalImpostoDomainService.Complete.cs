/*
 * Exposes the CLASSIF_FISCAL_IMPOSTO table as ClassifFiscalImposto domain entities. Query methods
 * project table rows into entities and can filter them with a serialized list of EntitySearch
 * criteria, page them or count them; update, insert and delete methods attach changes to the
 * shared object context. Every query and change method uses the same authorization pattern: unless
 * IsSecure is already set, a method that is not the operation being dispatched runs its
 * authorization attribute itself and then sets IsSecure. Saves go through Submit. The base
 * pipeline calls PersistChangeSet, which opens a ReadCommitted TransactionScope. Submit then
 * refreshes inserted keys, records temporary-to-real key mappings when SaveEntities asked for
 * them, and completes or disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto
{
	/// <summary>
	/// Domain service over the POS9531 object context. Besides the client-facing query and change
	/// operations, it offers methods marked with IgnoreAttribute so that server code can submit
	/// change sets directly and read the context or the last change set.
	/// </summary>
	[LjEtlClassifFiscalImpostoDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlClassifFiscalImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess]
	public class LjEtlClassifFiscalImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Set by SaveEntities only for the length of its Submit call. While it is true, Submit
		/// appends one DataKeyMapping per change set entry to _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Reused list that SaveEntities clears and then returns. The caller gets this same
		/// instance, so a later SaveEntities call clears what an earlier caller received.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new System.Collections.Generic.List<DataKeyMapping>();
		
		/// <summary>
		/// Once true, every authorization check in the query and change methods is skipped for the
		/// rest of this instance's life. The checks themselves set it after their first successful
		/// authorization.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to ExtendedPOS9531 when CreateObjectContext builds the context lazily. It is
		/// ignored when a context was supplied to the constructor.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		#region Construtor

		/// <summary>
		/// Either injected through the constructor or created on first use by CreateObjectContext.
		/// After that the same instance is returned for every access to ObjectContext.
		/// </summary>
		private Beltaro.POS9531.EDM.POS9531 dataContext;
		private string connectionString;
		/// <summary>
		/// Guards Initialize, so the SubmitData overloads can call it on every submission without
		/// re-running base initialization or replacing the AuthorizationContext.
		/// </summary>
		private bool _isInitialized = false;

		/// <summary>
		/// The shorter constructors all delegate to the three-argument one and fill the missing
		/// arguments with an empty connection string or nulls.
		/// </summary>
		public LjEtlClassifFiscalImpostoDomainService() : this("", null, null)
		{
		}

		public LjEtlClassifFiscalImpostoDomainService(string connectionString) : this(connectionString, null, null)
		{
		}

		public LjEtlClassifFiscalImpostoDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}

		public LjEtlClassifFiscalImpostoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}

		/// <summary>
		/// Only stores the arguments. No context is created here; that happens in
		/// CreateObjectContext on first use when dataContext is null.
		/// </summary>
		public LjEtlClassifFiscalImpostoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		
		#endregion

		#region Mapping Id Passed with Id Entitded

		/// <summary>
		/// Submits the received change set entries and returns the mapping between the temporary and the real key values
		/// of the saved entities, so that it can be passed back to the client side.
		/// </summary>
		/// <param name="changeSetEntries"></param>
		/// <returns></returns>
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// detect if there are any changes at all, if not no save needed. No more processing.
			if (changeSetEntries.Count == 0) return null;

			// The list is shared state, so leftovers from a previous call are removed before
			// Submit appends this call's mappings.
			_keyMappings.Clear();
			
			_controlKeyMapping = true;

			// Submit fills _keyMappings while the flag is set. The list holds entries only if the
			// save had no errors and a transaction scope had been opened.
			this.Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;

			return _keyMappings;
		}

		#endregion

		#region Inicialização
		
		/// <summary>
		/// The authorization context wraps a LjEtlClassifFiscalImpostoServiceProvider around this
		/// instance. Later authorization attributes can therefore reach this service through it.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);

				var authorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlClassifFiscalImpostoServiceProvider(this));

				AuthorizationContext = authorizationContext;

				_isInitialized = true;
			}
		}
		
		#endregion

		#region ObjectContext
		
		/// <summary>
		/// Called by the base class when ObjectContext is first needed. CommandTimeout is set to
		/// Int32.MaxValue so that long queries are not cut off by a timeout, and RefreshMetadata
		/// runs once right after the context is built.
		/// </summary>
		protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9531(this.connectionString, Headers) { CommandTimeout = Int32.MaxValue };
				this.dataContext.RefreshMetadata();
			}
			
			return this.dataContext;
		}
		
		#endregion

		#region Gets preenchidos pelo construtor de acordo com as funcionalidades que utilizam a classe
		
		/// <summary>
		/// Retorna o ChangeSet atual do DomainService. Este metodo é util em casos especificos para saber o ultimo ChangeSet que
		/// passou na validação da aplicação.
		/// </summary>
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			// Holds the change set last assigned in Submit. It is null until Submit has run on
			// this instance.
			return currentChangeSet;
		}

		/// <summary>
		/// Retorna o contexto do EntityFrameworkDomainService atual.
		/// </summary>
		[IgnoreAttribute()]
		public Beltaro.POS9531.EDM.POS9531 GetEDM()
		{
			// Reading ObjectContext makes the base class call CreateObjectContext if no context
			// exists yet, so this returns the same shared context the query methods use.
			return this.ObjectContext;
		}
		
		#endregion

		#region Scripts Especificos
		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Attaches the change to the shared context without saving it. The change is written
			// only by a later SaveCustomChanges call or a Submit.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Wraps the single change in a one-entry change set with id 0. The ChangeOperation is
			// mapped to DomainOperation by enum name, so Insert becomes DomainOperation.Insert. A
			// name that DomainOperation lacks makes Enum.Parse throw.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1]
			                                    	{
			                                    		new ChangeSetEntry(0, changedEntity
			                                    		                      , originalEntity
			                                    		                      , (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString()))
			                                    	};

			// Initialize must run before Submit so that the service context and the
			// AuthorizationContext exist. The _isInitialized guard makes repeated calls harmless.
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so nothing is initialized or submitted.
			if (entityChanges.Count == 0) return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			
			// Entry ids are the list positions 0 to n-1. Each operation is converted by enum name,
			// exactly as in the single-entity overload.
			for (int i = 0; i < entityChanges.Count; i++)
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity
				                                           , entityChanges[i].Original
				                                           , (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString())));
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			// Saves straight through the object context, outside the TransactionScope that Submit
			// opens. AcceptAllChangesAfterSave resets the tracked entity states once the save
			// succeeds.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}		
		#endregion

		#region Validacao e Transacao

		/// <summary>
		/// Hook for Submit. Returning false here makes Submit return false before OnSavingChanges
		/// or the base submit runs.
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
		}
		
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Hook whose result replaces the change set in Submit. It is also what GetChangeSet later
		/// returns.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Order of steps: adjust and store the change set, validate, run the base submit (which
		/// calls PersistChangeSet and so creates transactionScope), post-process keys, complete the
		/// scope, and always dispose it in finally. A scope that is disposed without Complete rolls
		/// the transaction back. That happens when the change set has errors or an exception is
		/// thrown.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool savecompleted = false;

			try
			{
				// Stores the adjusted change set both locally and in currentChangeSet, so
				// GetChangeSet sees the set that was actually submitted.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);

				// The base pipeline runs the Update, Insert and Delete methods for each entry and
				// then calls PersistChangeSet, which opens the transaction scope.
				savecompleted = base.Submit(changeSet);

				// Key post-processing and Complete run only when there are no errors and
				// PersistChangeSet actually created a scope.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object newkey = null, tempkey = null;
					var keypropertyname = string.Empty;
					
					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						// The temporary key is read before RefreshKeys. Only the first key
						// property is read, so for an entity with several key properties a single
						// value is mapped.
						if (_controlKeyMapping)
						{
							keypropertyname = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							tempkey = changeSetEntry.Entity.GetPropertyValue(keypropertyname);
						}
						
						// Only Entity instances being inserted get their keys refreshed from the
						// context. For updates and deletes the temporary and real values recorded
						// below are the same.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
							((Entity)changeSetEntry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							newkey = changeSetEntry.Entity.GetPropertyValue(keypropertyname);

							// EntityTypeName uses the full type name, so the client can match each
							// mapping to the entity type and its temporary key.
							_keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = newkey, TempValue = tempkey });
						}
					}
					
					OnTransactedChanges(changeSet);

					// Commits the work that PersistChangeSet saved. The commit happens only after
					// every entry's keys have been refreshed and mapped.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any failure in the steps above surfaces to callers as a DomainException carrying
				// the original message. The finally block still disposes the scope.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is cleared on every path, so the next Submit starts without a leftover
				// scope from this one.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Runs after the scope has been disposed, whatever savecompleted is. It is skipped
			// only when validation returns false or an exception propagates.
			OnSavedChanges(changeSet);

			return savecompleted;
		}

		private ChangeSet currentChangeSet;

		private TransactionScope transactionScope;

		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if the caller already has one. ReadCommitted
			// sets the isolation level for a transaction created here. The scope stays open until
			// Submit completes and disposes it.
			transactionScope = new TransactionScope(TransactionScopeOption.Required
			                                        , new TransactionOptions()
			                                          	{
			                                          		IsolationLevel = IsolationLevel.ReadCommitted
			                                          	});

			OnTransactingChanges(this.ChangeSet);

			var persisted = base.PersistChangeSet();

			return persisted;
		}
		#endregion

		#region Invocações diretas
		
		[Invoke()]
        public string GetJsonMetaData(string entityName)
        {
            // Delegates to GetMetaData so that both operation names return the same serialized
            // text.
            return GetMetaData(entityName);
        }
		
		[Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> listEntityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
			
            // InList is given a single name, so only this exact full type name produces an entry.
            // Any other name yields a serialized empty list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto.ClassifFiscalImposto"))
            {
                // ClearMethodName, QueryMethodName and CountingMethodName name the operations of
                // this service that correspond to ClearClassifFiscalImposto,
                // GetPagedClassifFiscalImposto and GetClassifFiscalImpostoCounting.
                listEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo 
				{ 
					ClassName = "ClassifFiscalImposto", 
					NameSpace = "Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto", 
					ParentClassName = null, 
					DisplayName = "ClassifFiscalImposto", 
					ClearMethodName = "ClearClassifFiscalImposto", 
					QueryMethodName = "GetPagedClassifFiscalImposto", 
					CountingMethodName = "GetClassifFiscalImpostoCounting", 
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto.ClassifFiscalImposto").GetFunctionalPoints(false) 
				});
            }
			
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(listEntityReferenceInfo);
        }
		#endregion

		#region ClassifFiscalImposto
		#region QueryMethod

		[Query()]
        public IEnumerable<ClassifFiscalImposto> ClearJsonClassifFiscalImposto()
        {
            return ClearClassifFiscalImposto();
        }
		
		[Query(HasSideEffects = true)]
        public IEnumerable<ClassifFiscalImposto> ClearClassifFiscalImposto()
        {
			// Returns a list holding one freshly constructed entity with default property values.
			// The database is not touched.
			List<ClassifFiscalImposto> entityList = new List<ClassifFiscalImposto>
			{
				new ClassifFiscalImposto()
			};

			return entityList;
        }
		
		[ClassifFiscalImpostoQueryCustomAuthorization]
		[Query()]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		public IQueryable<ClassifFiscalImposto> GetJsonClassifFiscalImposto()
		{
			return GetClassifFiscalImposto();
		}
		
					[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[ClassifFiscalImpostoQueryCustomAuthorization]
		public IQueryable<ClassifFiscalImposto> GetClassifFiscalImposto()
		{
			// The authorization check runs here only when the call is not the operation currently
			// being dispatched, or when no service or authorization context exists. For the
			// dispatched operation, the attributes on this method are left to the framework. The
			// comma-wrapped list makes the name test exact. For example,
			// ",GetClassifFiscalImposto," does not match inside
			// ",GetClassifFiscalImpostoNoAssociations,".
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetClassifFiscalImposto,GetJsonClassifFiscalImposto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var valResult = new ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					// Later calls on this instance skip all authorization checks, including those
					// in the update, insert and delete methods.
					IsSecure = true;
				}
			}
			
			// The query is only built here. It runs against the database when the caller
			// enumerates the returned IQueryable.
			var entitySet = this.ObjectContext.CLASSIF_FISCAL_IMPOSTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
			// FiltroRep joins the five key-like columns as name=value pairs separated by "{#}".
			// For example, rows with FINAL A, INICIAL B, FILIAL C, ID_IMPOSTO 5 and UF SP give
			// "CLASSIF_FISCAL_FINAL=A{#}CLASSIF_FISCAL_INICIAL=B{#}CODIGO_FILIAL=C{#}ID_IMPOSTO=5{#}UF=SP".
			// StringConvert pads the number with leading spaces, hence the Trim. TabelaRep is the
			// same constant for every row.
			IQueryable<ClassifFiscalImposto> returnDomain = entitySet.Select(entity0 => new ClassifFiscalImposto()
																							{
																							Aliquota = entity0.ALIQUOTA, 
																							ClassifFiscalFinal = entity0.CLASSIF_FISCAL_FINAL, 
																							ClassifFiscalInicial = entity0.CLASSIF_FISCAL_INICIAL, 
																							CodigoFilial = entity0.CODIGO_FILIAL, 
																							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
																							IdImposto = entity0.ID_IMPOSTO, 
																							Inativo = entity0.INATIVO, 
																							LxHash = entity0.LX_HASH, 
																							Uf = entity0.UF, 
																							FiltroRep = "CLASSIF_FISCAL_FINAL=" + entity0.CLASSIF_FISCAL_FINAL + "{#}" + "CLASSIF_FISCAL_INICIAL=" + entity0.CLASSIF_FISCAL_INICIAL + "{#}" + "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}" + "ID_IMPOSTO=" + (SqlFunctions.StringConvert((decimal?) (decimal) entity0.ID_IMPOSTO)).Trim() + "{#}" + "UF=" + entity0.UF, 
																							TabelaRep = "CLASSIF_FISCAL_IMPOSTO"
																							});
			
			// The second argument is false here and true in the NoAssociations variant. It is the
			// only difference between the two query methods.
			ClassifFiscalImposto.OnSearching(ref returnDomain, false, new List<EntitySearch>());
			
			return returnDomain;
		}
		
		[ClassifFiscalImpostoQueryCustomAuthorization]
		[Query()]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		public IQueryable<ClassifFiscalImposto> GetJsonClassifFiscalImpostoNoAssociations()
		{
			return GetClassifFiscalImpostoNoAssociations();
		}
		
					[ClassifFiscalImpostoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		public IQueryable<ClassifFiscalImposto> GetClassifFiscalImpostoNoAssociations()
		{
			// Same authorization pattern as GetClassifFiscalImposto, with this operation's own
			// pair of names.
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetClassifFiscalImpostoNoAssociations,GetJsonClassifFiscalImpostoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var valResult = new ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			var entitySet = this.ObjectContext.CLASSIF_FISCAL_IMPOSTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
			IQueryable<ClassifFiscalImposto> returnDomain = entitySet.Select(entity0 => new ClassifFiscalImposto()
																							{
																							Aliquota = entity0.ALIQUOTA, 
																							ClassifFiscalFinal = entity0.CLASSIF_FISCAL_FINAL, 
																							ClassifFiscalInicial = entity0.CLASSIF_FISCAL_INICIAL, 
																							CodigoFilial = entity0.CODIGO_FILIAL, 
																							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
																							IdImposto = entity0.ID_IMPOSTO, 
																							Inativo = entity0.INATIVO, 
																							LxHash = entity0.LX_HASH, 
																							Uf = entity0.UF, 
																							FiltroRep = "CLASSIF_FISCAL_FINAL=" + entity0.CLASSIF_FISCAL_FINAL + "{#}" + "CLASSIF_FISCAL_INICIAL=" + entity0.CLASSIF_FISCAL_INICIAL + "{#}" + "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}" + "ID_IMPOSTO=" + (SqlFunctions.StringConvert((decimal?) (decimal) entity0.ID_IMPOSTO)).Trim() + "{#}" + "UF=" + entity0.UF, 
																							TabelaRep = "CLASSIF_FISCAL_IMPOSTO"
																							});
			
			ClassifFiscalImposto.OnSearching(ref returnDomain, true, new List<EntitySearch>());
			
			return returnDomain;
		}

		#endregion
		#region QueryByEntitySearch

		
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Caches the serialized search text under the Guid's string form. A later
			// GetClassifFiscalImpostoByEntitySearchId call can then refer to it by id instead of
			// sending the text again.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		
		[Query(HasSideEffects = true)]
		public IQueryable<ClassifFiscalImposto> GetClassifFiscalImpostoByEntitySearchId(Guid entitySearchId)
		{
			// The as-cast yields null when the entry is missing or not a string. The search method
			// treats null as no criteria and returns every row.
			string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetClassifFiscalImpostoByEntitySearch(entitySearch);
		}
		
		[Query(HasSideEffects=true)]
		public IQueryable<ClassifFiscalImposto> GetClassifFiscalImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetClassifFiscalImpostoByEntitySearchNoAssociations(entitySearch);
		}
		
		[IgnoreAttribute()]
		public IEnumerable<ClassifFiscalImposto> GetClassifFiscalImpostoByExample(ClassifFiscalImposto entity)
        {
            // Builds search criteria from the example entity's property values. They are
            // serialized only because the search method takes a string, which it deserializes
            // again.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetClassifFiscalImpostoByEntitySearch(serializedEntitySearch);
        }
		
		[IgnoreAttribute()]
        public IEnumerable<ClassifFiscalImposto> GetClassifFiscalImpostoByExampleNoAssociations(ClassifFiscalImposto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetClassifFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
		[ClassifFiscalImpostoQueryCustomAuthorization]
		[Query()]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		public IQueryable<ClassifFiscalImposto> GetJsonClassifFiscalImpostoByEntitySearch(string serializedEntitySearch)
		{
			return GetClassifFiscalImpostoByEntitySearch(serializedEntitySearch);
		}
		
					[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[ClassifFiscalImpostoQueryCustomAuthorization]
		public IQueryable<ClassifFiscalImposto> GetClassifFiscalImpostoByEntitySearch(string serializedEntitySearch)
		{
			// Same authorization pattern as the other query methods, with this operation's own
			// pair of names.
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetClassifFiscalImpostoByEntitySearch,GetJsonClassifFiscalImpostoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var valResult = new ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Null or empty input means no criteria, which gives an empty list.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var commandText = string.Empty;
			var parameters = new List<ObjectParameter>();

			// Only the list returned by ReplaceFieldToFilterDataKey feeds the Entity SQL text. The
			// untouched entitySearchList goes to the business filter and OnSearching further down.
			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref commandText, parameters, "", "it", 0);
			
            // Where needs a valid predicate, so an empty expression becomes "true" and matches all
            // rows.
            if (commandText.IsNullOrEmpty())
                commandText = "true";
                // Where with a string applies commandText as an Entity SQL predicate over the
                // alias "it", with the collected ObjectParameters bound by name.
                var entitySetTemp = this.ObjectContext.CLASSIF_FISCAL_IMPOSTO.Where(commandText, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
			IQueryable<ClassifFiscalImposto> returnDomain = entitySetTemp.Select(entity0 => new ClassifFiscalImposto()
																							{
																							Aliquota = entity0.ALIQUOTA, 
																							ClassifFiscalFinal = entity0.CLASSIF_FISCAL_FINAL, 
																							ClassifFiscalInicial = entity0.CLASSIF_FISCAL_INICIAL, 
																							CodigoFilial = entity0.CODIGO_FILIAL, 
																							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
																							IdImposto = entity0.ID_IMPOSTO, 
																							Inativo = entity0.INATIVO, 
																							LxHash = entity0.LX_HASH, 
																							Uf = entity0.UF, 
																							FiltroRep = "CLASSIF_FISCAL_FINAL=" + entity0.CLASSIF_FISCAL_FINAL + "{#}" + "CLASSIF_FISCAL_INICIAL=" + entity0.CLASSIF_FISCAL_INICIAL + "{#}" + "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}" + "ID_IMPOSTO=" + (SqlFunctions.StringConvert((decimal?) (decimal) entity0.ID_IMPOSTO)).Trim() + "{#}" + "UF=" + entity0.UF, 
																							TabelaRep = "CLASSIF_FISCAL_IMPOSTO"
																							});
			
			// Applied after the projection because FiltroRep and TabelaRep exist only on the
			// projected entity, not as table columns.
			SetClassifFiscalImpostoBusinessFilter(ref returnDomain, entitySearchList);
			ClassifFiscalImposto.OnSearching(ref returnDomain, false, entitySearchList);
			return returnDomain;
		}
		
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		[Query()]
		[ClassifFiscalImpostoQueryCustomAuthorization]
		public IQueryable<ClassifFiscalImposto> GetJsonClassifFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetClassifFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
					[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[ClassifFiscalImpostoQueryCustomAuthorization]
		public IQueryable<ClassifFiscalImposto> GetClassifFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same authorization pattern, with this operation's own pair of names.
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetClassifFiscalImpostoByEntitySearchNoAssociations,GetJsonClassifFiscalImpostoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var valResult = new ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// From here on the steps match GetClassifFiscalImpostoByEntitySearch. The only
			// difference is the true flag passed to OnSearching below.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var commandText = string.Empty;
			var parameters = new List<ObjectParameter>();

			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref commandText, parameters, "", "it", 0);
			
            if (commandText.IsNullOrEmpty())
                commandText = "true";
                var entitySetTemp = this.ObjectContext.CLASSIF_FISCAL_IMPOSTO.Where(commandText, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
			IQueryable<ClassifFiscalImposto> returnDomain = entitySetTemp.Select(entity0 => new ClassifFiscalImposto()
																							{
																							Aliquota = entity0.ALIQUOTA, 
																							ClassifFiscalFinal = entity0.CLASSIF_FISCAL_FINAL, 
																							ClassifFiscalInicial = entity0.CLASSIF_FISCAL_INICIAL, 
																							CodigoFilial = entity0.CODIGO_FILIAL, 
																							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
																							IdImposto = entity0.ID_IMPOSTO, 
																							Inativo = entity0.INATIVO, 
																							LxHash = entity0.LX_HASH, 
																							Uf = entity0.UF, 
																							FiltroRep = "CLASSIF_FISCAL_FINAL=" + entity0.CLASSIF_FISCAL_FINAL + "{#}" + "CLASSIF_FISCAL_INICIAL=" + entity0.CLASSIF_FISCAL_INICIAL + "{#}" + "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}" + "ID_IMPOSTO=" + (SqlFunctions.StringConvert((decimal?) (decimal) entity0.ID_IMPOSTO)).Trim() + "{#}" + "UF=" + entity0.UF, 
																							TabelaRep = "CLASSIF_FISCAL_IMPOSTO"
																							});
			
			SetClassifFiscalImpostoBusinessFilter(ref returnDomain, entitySearchList);
			ClassifFiscalImposto.OnSearching(ref returnDomain, true, entitySearchList);
			return returnDomain;
		}
		
		/// <summary>
		/// Expects each entity filter's Expressions to hold triples in the order Field, Operator,
		/// Value. A field whose next two entries are not Operator and Value is skipped. Only
		/// filters for the entity name "ClassifFiscalImposto" are considered.
		/// </summary>
		[IgnoreAttribute()]
		private void SetClassifFiscalImpostoBusinessFilter(ref IQueryable<ClassifFiscalImposto> query, List<EntitySearch> entitySearchList)
		{	
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entityFilter in entitySearchList.Where(e => e.EntityName == "ClassifFiscalImposto"))
				{
					#region Criterio: FiltroRep
					// A field matches either by its property name or by the textual form of the
					// expression that builds FiltroRep.
					foreach (EntitySearchExpression exprField in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CLASSIF_FISCAL_FINAL=' + CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL + '{#}CLASSIF_FISCAL_INICIAL=' + CLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL + '{#}CODIGO_FILIAL=' + CLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL + '{#}ID_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO)).Trim() + '{#}UF=' + CLASSIF_FISCAL_IMPOSTO.UF")))
					{
						// IndexOf returns the first position holding this expression object, and
						// the operator and value are read from the two entries after it.
						int indexOf = entityFilter.Expressions.IndexOf(exprField);
						if (indexOf + 2 < entityFilter.Expressions.Count && 
						    entityFilter.Expressions[indexOf + 1].Name == "Operator" && 
						    entityFilter.Expressions[indexOf + 2].Name == "Value")
						{
							string comparisonOperator = entityFilter.Expressions[indexOf + 1].Value.ToString();
							object comparisonValue = entityFilter.Expressions[indexOf + 2].Value;
							
							// A null or empty value adds no condition for this field.
							if (!comparisonValue.IsNullOrEmpty())
							{
								// Like patterns are turned into string methods. "%abc%" becomes
								// Contains "abc", "%abc" becomes EndsWith "abc", and anything else
								// (e.g. "abc%" or "abc") becomes StartsWith. Every % is removed,
								// including inner ones, so "a%b%" becomes StartsWith "ab".
								if (comparisonOperator == "Like")
								{
									string valuesLikeToCompare = comparisonValue.ToString();
									
									if (valuesLikeToCompare.Right(1) == "%" && valuesLikeToCompare.Left(1) == "%") 
									{
										valuesLikeToCompare = valuesLikeToCompare.Replace("%", "");
										comparisonOperator = "Contains";
									}
									else if (valuesLikeToCompare.Left(1) == "%") 
									{
										valuesLikeToCompare = valuesLikeToCompare.Replace("%", "");
										comparisonOperator = "EndsWith";
									}
									else 
									{
										valuesLikeToCompare = valuesLikeToCompare.Replace("%", "");
										comparisonOperator = "StartsWith";
									}
									
									comparisonValue = valuesLikeToCompare;
								}

								// Only these five operators add a condition. Any other operator,
								// such as ">", is silently ignored. The value is cast to string,
								// so it must be a string.
								switch (comparisonOperator)
								{
									case "==":
									   	// Each case copies the value into its own local before the
									   	// lambda captures it.
									   	string tmpFiltroRep1 = (string)comparisonValue;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
			   							break;
									case "!=":
									   	string tmpFiltroRep2 = (string)comparisonValue;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
									   	string tmpFiltroRep7 = (string)comparisonValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
			   							break;
									case "StartsWith":
									   	string tmpFiltroRep8 = (string)comparisonValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
			   							break;
									case "EndsWith":
									   	string tmpFiltroRep9 = (string)comparisonValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
			   							break;
								}
							}
						}
					}
					#endregion
					
					#region Criterio: TabelaRep
					// TabelaRep is the constant "CLASSIF_FISCAL_IMPOSTO" on every row. An == test
					// with that value keeps all rows, and any other value keeps none.
					foreach (EntitySearchExpression exprField in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLASSIF_FISCAL_IMPOSTO'")))
					{
						int indexOf = entityFilter.Expressions.IndexOf(exprField);
						if (indexOf + 2 < entityFilter.Expressions.Count && 
						    entityFilter.Expressions[indexOf + 1].Name == "Operator" && 
						    entityFilter.Expressions[indexOf + 2].Name == "Value")
						{
							string comparisonOperator = entityFilter.Expressions[indexOf + 1].Value.ToString();
							object comparisonValue = entityFilter.Expressions[indexOf + 2].Value;
							
							// Same triple handling and Like conversion as the FiltroRep block
							// above, applied to TabelaRep.
							if (!comparisonValue.IsNullOrEmpty())
							{
								if (comparisonOperator == "Like")
								{
									string valuesLikeToCompare = comparisonValue.ToString();
									
									if (valuesLikeToCompare.Right(1) == "%" && valuesLikeToCompare.Left(1) == "%") 
									{
										valuesLikeToCompare = valuesLikeToCompare.Replace("%", "");
										comparisonOperator = "Contains";
									}
									else if (valuesLikeToCompare.Left(1) == "%") 
									{
										valuesLikeToCompare = valuesLikeToCompare.Replace("%", "");
										comparisonOperator = "EndsWith";
									}
									else 
									{
										valuesLikeToCompare = valuesLikeToCompare.Replace("%", "");
										comparisonOperator = "StartsWith";
									}
									
									comparisonValue = valuesLikeToCompare;
								}

								switch (comparisonOperator)
								{
									case "==":
									   	string tmpTabelaRep1 = (string)comparisonValue;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
			   							break;
									case "!=":
									   	string tmpTabelaRep2 = (string)comparisonValue;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
									   	string tmpTabelaRep7 = (string)comparisonValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
			   							break;
									case "StartsWith":
									   	string tmpTabelaRep8 = (string)comparisonValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
			   							break;
									case "EndsWith":
									   	string tmpTabelaRep9 = (string)comparisonValue;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
			   							break;
								}
							}
						}
					}
					#endregion
				}
			}
		}
		
		#endregion
		#region QueryMethodPaged
		
		[ClassifFiscalImpostoQueryCustomAuthorization]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		[Query()]
		public IQueryable<ClassifFiscalImposto> GetJsonPagedClassifFiscalImposto(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedClassifFiscalImposto(serializedEntitySearch, skip, take);
		}
		
					[Query(HasSideEffects = true)]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		[ClassifFiscalImpostoQueryCustomAuthorization]
		public IQueryable<ClassifFiscalImposto> GetPagedClassifFiscalImposto(string serializedEntitySearch, int skip, int take)
		{
			// Same authorization pattern, with this operation's own pair of names.
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedClassifFiscalImposto,GetJsonPagedClassifFiscalImposto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var valResult = new ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var commandText = string.Empty;
			var parameters = new List<ObjectParameter>();

			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref commandText, parameters, "", "it", 0);
			
             if (commandText.IsNullOrEmpty())
                commandText = "true";
             // Paging needs a stable order, so rows are sorted by all five FiltroRep columns
             // instead of by DATA_PARA_TRANSFERENCIA as in the other queries.
             var entitySetTemp =  this.ObjectContext.CLASSIF_FISCAL_IMPOSTO.Where(commandText, parameters.ToArray()).OrderBy(entity0 => entity0.CLASSIF_FISCAL_FINAL).ThenBy(entity0 => entity0.CLASSIF_FISCAL_INICIAL).ThenBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_IMPOSTO).ThenBy(entity0 => entity0.UF);
		    IQueryable<ClassifFiscalImposto> returnDomain = entitySetTemp.Select(entity0 => new ClassifFiscalImposto()
																							{
																							Aliquota = entity0.ALIQUOTA, 
																							ClassifFiscalFinal = entity0.CLASSIF_FISCAL_FINAL, 
																							ClassifFiscalInicial = entity0.CLASSIF_FISCAL_INICIAL, 
																							CodigoFilial = entity0.CODIGO_FILIAL, 
																							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
																							IdImposto = entity0.ID_IMPOSTO, 
																							Inativo = entity0.INATIVO, 
																							LxHash = entity0.LX_HASH, 
																							Uf = entity0.UF, 
																							FiltroRep = "CLASSIF_FISCAL_FINAL=" + entity0.CLASSIF_FISCAL_FINAL + "{#}" + "CLASSIF_FISCAL_INICIAL=" + entity0.CLASSIF_FISCAL_INICIAL + "{#}" + "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}" + "ID_IMPOSTO=" + (SqlFunctions.StringConvert((decimal?) (decimal) entity0.ID_IMPOSTO)).Trim() + "{#}" + "UF=" + entity0.UF, 
																							TabelaRep = "CLASSIF_FISCAL_IMPOSTO"
																							});
			// The business filter is applied before paging; OnSearching is applied to the query
			// that has already been paged.
			SetClassifFiscalImpostoBusinessFilter(ref returnDomain, entitySearchList);
			// Skip 20 and Take 10, for example, return rows 21 to 30 of the sorted, filtered
			// result.
			returnDomain = returnDomain.Skip(skip).Take(take);
			ClassifFiscalImposto.OnSearching(ref returnDomain, true, entitySearchList);
			return returnDomain;
		}
		
		#endregion
		#region QueryMethodCounting

		[ClassifFiscalImpostoQueryCustomAuthorization]
		[Invoke(HasSideEffects = true)]
		[ClassifFiscalImpostoQueryCustomAuthorizationAuto]
		public int GetClassifFiscalImpostoCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// The name list holds a single operation, because no Json variant of the count
				// exists.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetClassifFiscalImpostoCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var valResult = new ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			var commandText = string.Empty;
			var parameters = new List<ObjectParameter>();

			var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref commandText, parameters, "", "it", 0);
			
            if (commandText.IsNullOrEmpty())
                commandText = "true";
            
            // Only the Entity SQL predicate is applied here. No business filter or OnSearching
            // step runs for the count.
            ObjectQuery<CLASSIF_FISCAL_IMPOSTO> objectQuery = this.ObjectContext.CLASSIF_FISCAL_IMPOSTO.Where(commandText, parameters.ToArray());
			// Projecting to a constant lets the count run in the database without materializing
			// any rows.
			return objectQuery.Select(entity => 1).Count();
		}

		#endregion
		#region UpdateMethod

		[ClassifFiscalImpostoUpdateCustomAuthorization]
		[Update()]
		[ClassifFiscalImpostoUpdateCustomAuthorizationAuto]
		public void UpdateClassifFiscalImposto(ClassifFiscalImposto entity)
		{
			if (!IsSecure)
			{
				// Change methods compare the operation name exactly instead of using a comma list,
				// because each has only one operation name.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateClassifFiscalImposto")
				{
					var valResult = new ClassifFiscalImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Passing a null original attaches the entity as updated. Nothing is written until
			// PersistChangeSet saves the context inside the Submit transaction.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		#endregion
		#region InsertMethod
		
		[Insert()]
		[ClassifFiscalImpostoInsertCustomAuthorization]
		[ClassifFiscalImpostoInsertCustomAuthorizationAuto]
		public void InsertClassifFiscalImposto(ClassifFiscalImposto entity)
		{
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertClassifFiscalImposto")
				{
					var valResult = new ClassifFiscalImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Marks the entity for insertion in the shared context. After the save, Submit calls
			// RefreshKeys on it to pick up the real key values.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}
		
		#endregion
		#region DeleteMethod
		
		[ClassifFiscalImpostoDeleteCustomAuthorization]
		[Delete()]
		[ClassifFiscalImpostoDeleteCustomAuthorizationAuto]
		public void DeleteClassifFiscalImposto(ClassifFiscalImposto entity)
		{
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteClassifFiscalImposto")
				{
					var valResult = new ClassifFiscalImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (valResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(valResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Marks the entity for deletion. The row is removed only when Submit persists the
			// change set and completes its transaction scope.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		#endregion
		#endregion
	}
}
