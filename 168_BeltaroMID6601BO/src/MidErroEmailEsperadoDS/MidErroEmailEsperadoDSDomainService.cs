/*
 * Exposes the MID_ERRO_EMAIL_ESPERADO table to clients as a RIA domain service whose entity,
 * MidErroEmailEsperado, carries only IdErroEmailEsperado and MsgErro. Reads go through query
 * methods that all project those two columns, optionally filtered by a serialized EntitySearch
 * list that is turned into an Entity SQL predicate, and optionally ordered and paged. Writes come
 * from the framework, from SubmitData or from SaveEntities, and all pass through the overridden
 * Submit. Submit runs the entity hooks, lets the base class call the Insert/Update/Delete methods
 * and PersistChangeSet, then completes or discards the TransactionScope that PersistChangeSet
 * opened. Shared per-instance state covers the lazily built ObjectContext, the one-shot
 * initialization flag, the IsSecure flag and the key-mapping list.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Xml.Linq;
using System.Web;
using System.Web.Configuration;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web.Configuration;
using System.Collections;
using System.Collections.Generic;
using Beltaro.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidErroEmailEsperadoDS
{
	/// <summary>
	/// Contexto de serviço de MidErroEmailEsperadoDS.
	/// </summary>
	[MidErroEmailEsperadoDSDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewMidErroEmailEsperadoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public class MidErroEmailEsperadoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
	{
		#region Variáveis

		/// <summary>
		/// True only while SaveEntities is running its Submit call; it tells Submit to record a
		/// temporary-to-real key pair for every entry.
		/// </summary>
		private bool _controlKeyMapping;
		/// <summary>
		/// Supplied by a constructor or created lazily by CreateObjectContext; once set, every
		/// ObjectContext access on this instance reuses it.
		/// </summary>
		private Beltaro.MID6601.EDM.MID6601 dataContext;
		/// <summary>
		/// Passed to ExtendedMID6601 only when no data context was injected; the parameterless and
		/// header-only constructors leave it as the empty string.
		/// </summary>
		private string connectionString = "";
		/// <summary>
		/// Keeps Initialize from running twice, so SubmitData can call Initialize on every request
		/// and still keep the first AuthorizationContext.
		/// </summary>
		private bool _isInitialized = false;			

		/// <summary>
		/// Conjunto de alterações atual
		/// </summary>
		private ChangeSet currentChangeSet;

		/// <summary>
		/// Transação que temos para manter integridade na hora de persistir.
		/// </summary>
		private TransactionScope transactionScope;
		#endregion
		#region Propriedades

		/// <summary>
		/// Indica que o usuário está trafegando informações através da chave de segurança do sistema.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Indica que existem cabeçalhos que foram enviados na requisição.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		#endregion 

		#region Construtores

		/// <summary>
		/// Construtor MidErroEmailEsperadoDSDomainService.
		/// </summary>
		public MidErroEmailEsperadoDSDomainService()
		{
		}

		/// <summary>
		/// Construtor MidErroEmailEsperadoDSDomainService com parâmetro de string de conexão.
		/// </summary>
		public MidErroEmailEsperadoDSDomainService(string connectionString)
		{
			// Keeps the string for CreateObjectContext; no context is built here, so connection
			// problems only appear on first data access.
			this.connectionString = connectionString;
		}

		/// <summary>
		/// Construtor MidErroEmailEsperadoDSDomainService com parâmetro de cabeçalhos.
		/// </summary>
		public MidErroEmailEsperadoDSDomainService(Dictionary<string, string> headers)
		{
			// Headers are later handed to ExtendedMID6601 when the context is created lazily.
			this.Headers = headers;
		}

		/// <summary>
		/// Construtor MidErroEmailEsperadoDSDomainService com parâmetros de contexto de dados e cabeçalhos.
		/// </summary>
		public MidErroEmailEsperadoDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
		{
			// An injected context takes priority in CreateObjectContext, which then never builds
			// its own or changes its CommandTimeout.
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		/// <summary>
		/// Construtor MidErroEmailEsperadoDSDomainService com parâmetros de string de conexão, contexto de dados e cabeçalhos.
		/// </summary>
		public MidErroEmailEsperadoDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
		{
			// All three values are stored as given; because dataContext is set, connectionString
			// is ignored by CreateObjectContext unless dataContext is null.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		#endregion

		/// <summary>
		/// Lista de mapeamento de chaves primárias.
		/// Onde contém o valor temporário no lado cliente, e o valor definitivo, ambos da chave primária de uma entidade.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Salva mais de uma entidade dentro de uma única transação.
		/// Obs.: Não deve-se usar este método para operações como INSERT, UPDATE e DELETE, que possuem os seus métodos específicos.
		/// </summary>
		/// <param name="changeSetEntries">Lista de entidades às serem salvas</param>
		[Ignore()]		
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null rather than an empty list, so callers must check for
			// null before reading the mappings.
			if (changeSetEntries.Count == 0)
				return null;

			// The returned list is this same field, so a later SaveEntities call on this instance
			// clears the list a previous caller received.
			_keyMappings.Clear();
			// The flag must be set before Submit and reset after it; Submit reads it inside its
			// key-mapping loop.
			_controlKeyMapping = true;
			var changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries);
			// If Submit throws, the next line does not run and the flag stays true for later
			// Submit calls on this instance.
			Submit(changeSet);
			_controlKeyMapping = false;
			return _keyMappings;
		}
				/// <summary>
				/// Runs the base initialization and installs the authorization context only on the
				/// first call; later calls with another DomainServiceContext are ignored.
				/// </summary>
				public override void Initialize(DomainServiceContext context)
		{
			if(!_isInitialized)
			{
				// Must run before AuthorizationContext is assigned and before any Submit, because
				// the base class keeps the service context that the authorization checks later
				// read.
				base.Initialize(context);

				// Fornecer AuthorizationContext
				this.AuthorizationContext = new AuthorizationContext(new MidErroEmailEsperadoDSServiceProvider(this));

				_isInitialized = true;
			}
		}

		/// <summary>
		/// Called by the base LinqToEntitiesDomainService the first time ObjectContext is needed;
		/// returning the cached field means every call shares one context.
		/// </summary>
		protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				// Builds the extended context from the stored connection string and request
				// headers, so a service made with only headers uses the empty connection string.
				this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, this.Headers);
				// int.MaxValue seconds effectively lets commands run without a client-side time
				// limit.
				this.dataContext.CommandTimeout = int.MaxValue;
				this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}
		[Ignore()]		
		public ChangeSet GetChangeSet()
		{
			// Returns the change set stored at the start of the last Submit, or null if Submit has
			// not run on this instance.
			return currentChangeSet;
		}		
				[Ignore()]		
		public Beltaro.MID6601.EDM.MID6601 GetEDM()
		{
			// Going through ObjectContext triggers CreateObjectContext, so this also creates the
			// context when none exists yet.
			return this.ObjectContext;
		}		
				[Ignore()]		
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change straight to the shared ObjectContext without Submit, hooks or a
			// transaction; SaveCustomChanges must be called afterwards to persist it.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}				
				[Ignore()]		
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
            // The ChangeOperation value is converted to DomainOperation by name, so both enums
            // must share that member name or Enum.Parse throws; the single entry always gets id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			// Initialize has to come before Submit because the base Submit relies on an
			// initialized service context.
			this.Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
		}		
		
		/// <summary>
		/// Salva uma lista de ChangeSetEntry
		/// </summary>
		/// <param name="context">Contexto do serviço</param>
		/// <param name="entityChanges">Lista das mudanças</param>
	    [Ignore()]		
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing or submitting anything.
			if (entityChanges.Count == 0)
				return;
			
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its list index, so for three changes the ids are 0, 1 and 2,
				// unique within the change set as the base class requires.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			this.Initialize(context);
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}

		/// <summary>
		/// Salva o changeSet atual.
		/// </summary>
		[Ignore()]	
		public void SaveCustomChanges()
		{
			// Saves whatever is pending in the ObjectContext outside Submit, so OnSavingChanges,
			// key mapping and the TransactionScope from PersistChangeSet are not involved.
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Returning false here makes Submit return false before anything is saved; it currently
		/// accepts every change set.
		/// </summary>
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Gives each MidErroEmailEsperado in the change set a chance to act before the base Submit
		/// invokes the Insert/Update/Delete methods, passing the operation the change set records
		/// for it.
		/// </summary>
		void OnSavingChanges(ChangeSet changeSet)
		{
			// Entries of other types are skipped by the type filter, so a mixed change set only
			// notifies this entity type.
			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidErroEmailEsperado))
			{
				((MidErroEmailEsperado)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}
		}

		/// <summary>
		/// Called after the transaction scope is disposed, and only when Submit did not throw.
		/// </summary>
		void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called from PersistChangeSet after the TransactionScope exists and before the base class
		/// writes to the database.
		/// </summary>
		void OnTransactingChanges(ChangeSet changeSet)
		{
		
		}

		/// <summary>
		/// Called inside Submit after key mapping and before Complete, so work done here still
		/// takes part in the transaction.
		/// </summary>
		void OnTransactedChanges(ChangeSet changeSet)
		{
		
		}

		/// <summary>
		/// Receives the change set before validation; whatever it returns is what validation, hooks
		/// and the base Submit see.
		/// </summary>
		ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Wraps the base pipeline: store the change set, adjust, validate, run the saving hooks,
		/// let the base class call the operation methods and PersistChangeSet, then map keys and
		/// complete the transaction.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false when validation rejects the change set, and in that case the method
			// returns before OnSavedChanges.
			bool hasChanges = false;

			try
			{
				// Guarda o conjunto de alterações.
				this.currentChangeSet = changeSet;

				// Ajustar a hierarquia do conjunto de alterações.
				changeSet = AdjustHierarchyForSaving(changeSet);

				// Returning here still goes through finally, but no transaction scope has been
				// opened yet, so nothing is disposed.
				if (!OnValidatingChanges(changeSet))
					return false;

				// Runs before base.Submit so entity-side preparation happens before the operation
				// methods call ApplyChanges.
				OnSavingChanges(changeSet);

				// The base Submit calls the Insert/Update/Delete methods and then
				// PersistChangeSet, which is where transactionScope gets created.
				hasChanges = base.Submit(changeSet);				

				// A non-null transactionScope shows PersistChangeSet ran; if the change set has
				// errors the scope is only disposed in finally, so the transaction is not
				// committed.
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{
					#region Mapeamento da chave primária

					// value1 and value2 hold one entity's first key value before and after
					// RefreshKeys; key holds that key property's name.
					object value2 = null;
					object value1 = null;
					string key = String.Empty;

					// Runs for every entry, but only inserted Entity instances get refreshed keys;
					// other entries record the same value twice when mapping is on.
					foreach (ChangeSetEntry e in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property is recorded, so an entity with a
							// composite key maps just its first key column.
							key = e.Entity.GetType().GetKeyProperties().First();
							// Read before RefreshKeys, so this is the value the client sent, for
							// example a temporary key of -1 for a new row.
							value1 = e.Entity.GetPropertyValue(key);
						}

						// After persistence only inserts have database-generated keys to pull back
						// into the entity.
						if (e.Entity is Entity && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert)						
							((Entity)e.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							// Read after RefreshKeys, so for the earlier example it could now be
							// 42, giving a mapping with TempValue -1 and RealValue 42.
							value2 = e.Entity.GetPropertyValue(key);

							// Stores the type's full name so the client can tell which entity set
							// a temporary key belongs to.
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = e.Entity.GetType().FullName, RealValue = value2, TempValue = value1 });
						}
					}

					#endregion

					// Runs after keys are refreshed and before Complete, so it still sees real
					// keys inside the open transaction.
					OnTransactedChanges(changeSet);

					// Completa a transação afim de evitar em modo abort.
					this.transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Every exception leaves as a DomainException carrying the original message and
				// the original's inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposing the transaction scope
				if (!transactionScope.IsNull())
				{
					// Disposing without Complete rolls the transaction back; after Complete it
					// commits, so this one call decides commit or rollback.
					transactionScope.Dispose();
					// Clearing the field lets the next PersistChangeSet open a fresh scope and
					// keeps a later Submit from disposing this one again.
					transactionScope = null;
				}
			}

			// Reached only when no exception escaped, after the transaction has been committed or
			// rolled back.
			OnSavedChanges(changeSet);

			return hasChanges;
		}

		/// <summary>
		/// Opens the TransactionScope that Submit later completes and disposes, so every database
		/// write in the base persistence joins one ReadCommitted transaction.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// Initialize the transaction scope with the appropriate options.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			// Delegate the transacting notification.
			this.OnTransactingChanges(this.ChangeSet);

			// Persist the changeset.
			bool hasChanges = base.PersistChangeSet();


			// The scope is deliberately still open here; Submit decides whether to complete it
			// after key mapping.
			return hasChanges;
		}
				
		/// <summary>
		/// Retorna uma string contendo os metadados das propriedades da entidade informada.
		/// </summary>
		/// <param name="entityName">Nome da entidade de referência.</param>
		/// <returns>Lista de propriedades da entidade e das associações ligadas a ela</returns>
		[Invoke(HasSideEffects = false)]	
		public string GetJsonMetaData(string entityName)
		{
			// Json twin of GetMetaData with HasSideEffects false; it returns the same string.
			return this.GetMetaData(entityName);		
		}
		
		/// <summary>
		/// Retorna uma string contendo os metadados das propriedades da entidade informada.
		/// </summary>
		/// <param name="entityName">Nome da entidade de referência.</param>
		/// <returns>Lista de propriedades da entidade e das associações ligadas a ela</returns>
		[Invoke(HasSideEffects = true)]	
		public string GetMetaData(string entityName)
		{	
			// An unrecognised entity name leaves this list empty, so the result is a serialized
			// empty list rather than an error.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> items = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			
			// Matches only the fully qualified name of MidErroEmailEsperado; a short name such as
			// "MidErroEmailEsperado" yields the empty list.
			if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado" }))
			{
				// Names the methods a client uses to clear, page and count this entity, and these
				// strings must match the method names below.
				items.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
				{ 
					ClassName = "MidErroEmailEsperado", 
					NameSpace = "Beltaro.MID6601.BO.MidErroEmailEsperadoDS", 
					ParentClassName = null,
					DisplayName = "MidErroEmailEsperado",
					ClearMethodName = "ClearMidErroEmailEsperado",
					QueryMethodName = "GetPagedMidErroEmailEsperado",
					CountingMethodName = "GetMidErroEmailEsperadoCounting",
					Properties = Type.GetType("Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado").GetFunctionalPoints(false)
				});
				
			}

			// Serializes through SerializationManager, the same helper the search methods use to
			// deserialize their input.
			return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(items);
		}		
		
		/// <summary>
		/// Metodo que limpa a entidade.
		/// </summary>
		/// <returns>Entidade zerada</returns>
		[Query(HasSideEffects = false)]
		public IEnumerable<MidErroEmailEsperado> ClearJsonMidErroEmailEsperado()
		{			
			// Json twin differing only in the HasSideEffects flag.
			return this.ClearMidErroEmailEsperado();
		}
		
		/// <summary>
		/// Metodo que limpa a entidade.
		/// </summary>
		/// <returns>Entidade zerada</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidErroEmailEsperado> ClearMidErroEmailEsperado()
		{			
			// Returns one newly constructed entity with default values; nothing is read from the
			// database.
			List<MidErroEmailEsperado> items = new List<MidErroEmailEsperado>();
			
			items.Add(new MidErroEmailEsperado());
			
			return items;
		}				
		
		/// <summary>
		/// Obtém a entidade completa pela consulta InnerJoin.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetJsonMidErroEmailEsperado()
		{					
			// Json twin differing only in the HasSideEffects flag; the Operation.Name check in the
			// target lists this name too.
			return this.GetMidErroEmailEsperado();
		}
				
		
		/// <summary>
		/// Obtém a entidade completa pela consulta InnerJoin.
		/// </summary>
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<MidErroEmailEsperado> GetMidErroEmailEsperado()
		{	
			// Once IsSecure is true on this instance, every later query or write method skips the
			// explicit authorization below.
			if (!this.IsSecure)
			{
				// When the current operation is one of these two names, the explicit check is
				// skipped; when reached from another operation, the Auto attribute's Authorize
				// runs here instead.
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidErroEmailEsperado,GetJsonMidErroEmailEsperado,".Contains(",{0},".FormatWith(this.ServiceContext.Operation.Name))))
				{
					var result = new MidErroEmailEsperadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					// Marks the instance as authorized so nested calls in the same request do not
					// repeat the check.
					this.IsSecure = true;
				}
			}


			// The query is built but not run here; the framework can compose further filtering
			// before it executes.
			ObjectSet<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> set = this.ObjectContext.MID_ERRO_EMAIL_ESPERADO;
			// Both columns are copied into the client entity in SQL, so no EDM entities are
			// tracked by the context.
			IQueryable<MidErroEmailEsperado> query = set.Select(entity0 => new MidErroEmailEsperado
			{
				IdErroEmailEsperado = entity0.ID_ERRO_EMAIL_ESPERADO,
				MsgErro = entity0.MSG_ERRO
			});
			
			return query;
		}				
				

		/// <summary>
		/// Obtém a entidade sem a consulta InnerJoin.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetJsonMidErroEmailEsperadoNoAssociations()
		{					
			// Json twin differing only in the HasSideEffects flag.
			return this.GetMidErroEmailEsperadoNoAssociations();
		}
		
		/// <summary>
		/// Obtém a entidade sem a consulta InnerJoin.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		public IQueryable<MidErroEmailEsperado> GetMidErroEmailEsperadoNoAssociations()
		{	
			// Same authorization pattern as GetMidErroEmailEsperado, keyed to this method's own
			// operation names.
			if (!this.IsSecure)
			{
				// The comma-wrapped list and ",name," pattern stop one operation name from
				// matching inside a longer one.
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidErroEmailEsperadoNoAssociations,GetJsonMidErroEmailEsperadoNoAssociations,".Contains(",{0},".FormatWith(this.ServiceContext.Operation.Name))))
				{
					var result = new MidErroEmailEsperadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// Builds the same projection as GetMidErroEmailEsperado; both variants return
			// identical results.
			ObjectSet<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> set = this.ObjectContext.MID_ERRO_EMAIL_ESPERADO;
			IQueryable<MidErroEmailEsperado> query = set.Select(entity0 => new MidErroEmailEsperado
			{
				IdErroEmailEsperado = entity0.ID_ERRO_EMAIL_ESPERADO,
				MsgErro = entity0.MSG_ERRO
			});
			
			// Returned unexecuted, like the other query methods.
			return query;
		}				
				

		/// <summary>
        /// Adiciona a busca na web cache.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca.</param>
        /// <param name="searchDefinition">Definições da busca.</param>
		[Invoke(HasSideEffects = true)]		
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition string under the GUID's text so the ByEntitySearchId
			// queries can fetch it later.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}		
		
		/// <summary>
        /// Remove a chave da busca na web cache.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca.</param>
		[Invoke(HasSideEffects = true)]		
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the entry stored by AddEntitySearchId for the same GUID.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}		
		
		/// <summary>
        /// Obtém a lista de entidades pela chave da busca na web cache.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca.</param>
		[Query(HasSideEffects = true)]	
		public IQueryable<MidErroEmailEsperado> GetMidErroEmailEsperadoByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry gives null, which is then passed on as the
			// search definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			// Delegates so filtering, projection and the authorization branch come from
			// GetMidErroEmailEsperadoByEntitySearch.
			return this.GetMidErroEmailEsperadoByEntitySearch(searchDefinition);
		}
		
		/// <summary>
        /// Obtém a lista de entidades pela chave da busca na web cache.
        /// </summary>
        /// <param name="entitySearchId">Identificador da busca.</param>
		[Query(HasSideEffects = true)]	
		public IQueryable<MidErroEmailEsperado> GetMidErroEmailEsperadoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup as above, feeding the NoAssociations search.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			// The result matches GetMidErroEmailEsperadoByEntitySearchId, since both search
			// methods project the same columns.
			return this.GetMidErroEmailEsperadoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Obtém a lista de entidades pelo exemplo informado
		/// </summary>
		/// <param name="entity">Objeto de busca</param>
		[Ignore()]
		public IEnumerable<MidErroEmailEsperado> GetMidErroEmailEsperadoByExample(MidErroEmailEsperado entity)
		{
			// Reads the search criteria from the example entity's values.
			List<Beltaro.Tools.EntitySearch> searchPropertiesExamples = EntitySearch.ReadQueryFromEntityObject(entity);

			// Create the query expression
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchPropertiesExamples);

			// Round-trips through serialization so the example search uses exactly the same
			// string-based path as client searches.
			return this.GetMidErroEmailEsperadoByEntitySearch(serializedEntitySearch);
		}		
		
		/// <summary>
		/// Obtém a lista de entidades pelo exemplo informado, sem as associações setadas
		/// </summary>
		/// <param name="entity">Objeto de busca</param>
		[Ignore()]
		public IEnumerable<MidErroEmailEsperado> GetMidErroEmailEsperadoByExampleNoAssociations(MidErroEmailEsperado entity)
		{
			// Same conversion as GetMidErroEmailEsperadoByExample.
			List<Beltaro.Tools.EntitySearch> searchPropertiesExamples = EntitySearch.ReadQueryFromEntityObject(entity);

			// Create the query expression
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchPropertiesExamples);

			// The only difference from the previous method is the target search method.
			return this.GetMidErroEmailEsperadoByEntitySearchNoAssociations(serializedEntitySearch);
		}	
		
		/// <summary>
		/// Obtém a lista de entidades pela expressão informada com a consulta InnerJoin.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetJsonMidErroEmailEsperadoByEntitySearch(string serializedEntitySearch)
		{					
			// Json twin differing only in the HasSideEffects flag.
			return this.GetMidErroEmailEsperadoByEntitySearch(serializedEntitySearch);
		}				
		
		/// <summary>
		/// Obtém a lista de entidades pela expressão informada com a consulta InnerJoin.
		/// </summary>
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<MidErroEmailEsperado> GetMidErroEmailEsperadoByEntitySearch(string serializedEntitySearch)
		{			
			// Same authorization pattern as the other queries; calls from ByExample or
			// ByEntitySearchId reach the explicit check unless the current operation name is in
			// the list.
			if (!this.IsSecure)
			{
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidErroEmailEsperadoByEntitySearch,GetJsonMidErroEmailEsperadoByEntitySearch,".Contains(",{0},".FormatWith(this.ServiceContext.Operation.Name))))
				{
					var result = new MidErroEmailEsperadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// A null or empty input gives an empty criteria list, which later becomes the
			// predicate "true" and returns all rows.
			List<EntitySearch> searchPropertiesExamples = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Create the query expression
			string filterExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Maps the client-side field names in the criteria to the names filtering needs for
			// this entity type before the predicate is built.
			List<EntitySearch> replacedSearchPropertiesExamples = EntitySearch.ReplaceFieldToFilterDataKey(searchPropertiesExamples, typeof(Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado), true);
			// Fills filterExpression with Entity SQL over the alias "it" and adds the matching
			// ObjectParameter values to parameters.
			ObjectContextExtensions.GetEntityQueryExpression(replacedSearchPropertiesExamples, ref filterExpression, parameters, "", "it", 0);

			// ObjectQuery.Where needs a non-empty predicate, and "true" selects every row.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			// Execute the query
			ObjectQuery<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> objectQuery = this.ObjectContext.MID_ERRO_EMAIL_ESPERADO.Where(filterExpression, parameters.ToArray());
			// Filtering happens on the EDM type before projecting to the two client fields.
			IQueryable<MidErroEmailEsperado> query = objectQuery.Select(entity0 => new MidErroEmailEsperado
			{
				IdErroEmailEsperado = entity0.ID_ERRO_EMAIL_ESPERADO,
				MsgErro = entity0.MSG_ERRO
			});
			
			// Returned unexecuted so the framework can still apply client-side paging or sorting.
			return query;
		}		

		/// <summary>
		/// Obtém a lista de entidades pela expressão informada sem a consulta InnerJoin.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetJsonMidErroEmailEsperadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{					
			// Json twin differing only in the HasSideEffects flag.
			return this.GetMidErroEmailEsperadoByEntitySearchNoAssociations(serializedEntitySearch);
		}				
		
		/// <summary>
		/// Obtém a lista de entidades pela expressão informada sem a consulta InnerJoin.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetMidErroEmailEsperadoByEntitySearchNoAssociations(string serializedEntitySearch)
		{		
			// Same authorization pattern, keyed to this method's operation names.
			if (!this.IsSecure)
			{
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidErroEmailEsperadoByEntitySearchNoAssociations,GetJsonMidErroEmailEsperadoByEntitySearchNoAssociations,".Contains(",{0},".FormatWith(this.ServiceContext.Operation.Name))))
				{
					var result = new MidErroEmailEsperadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// Same criteria handling as GetMidErroEmailEsperadoByEntitySearch: empty or null input
			// means no filter.
			List<EntitySearch> searchPropertiesExamples = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Create the query expression
			string filterExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Field replacement targets the same entity type as the other search methods.
			List<EntitySearch> replacedSearchPropertiesExamples = EntitySearch.ReplaceFieldToFilterDataKey(searchPropertiesExamples, typeof(Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado), true);
			// Builds the Entity SQL predicate and parameters the same way as the other searches.
			ObjectContextExtensions.GetEntityQueryExpression(replacedSearchPropertiesExamples, ref filterExpression, parameters, "", "it", 0);

			// "true" keeps the predicate valid when no criteria were given.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			// Execute the query
			ObjectQuery<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> objectQuery = this.ObjectContext.MID_ERRO_EMAIL_ESPERADO.Where(filterExpression, parameters.ToArray());
			// Same projection as the other searches, so both variants return identical rows.
			IQueryable<MidErroEmailEsperado> query = objectQuery.Select(entity0 => new MidErroEmailEsperado
			{
				IdErroEmailEsperado = entity0.ID_ERRO_EMAIL_ESPERADO,
				MsgErro = entity0.MSG_ERRO
			});
			
			// Returned unexecuted.
			return query;
		}				
				
	   
		/// <summary>
		/// Obtém a lista de entidades com paginação.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetJsonPagedMidErroEmailEsperado(string serializedEntitySearch, int skip, int take)
		{					
			// Json twin differing only in the HasSideEffects flag.
			return this.GetPagedMidErroEmailEsperado(serializedEntitySearch, skip, take);
		}				
		
		/// <summary>
		/// Obtém a lista de entidades com paginação.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		public IQueryable<MidErroEmailEsperado> GetPagedMidErroEmailEsperado(string serializedEntitySearch, int skip, int take)
		{		
			// Same authorization pattern, keyed to the paged operation names.
			if (!this.IsSecure)
			{
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMidErroEmailEsperado,GetJsonPagedMidErroEmailEsperado,".Contains(",{0},".FormatWith(this.ServiceContext.Operation.Name))))
				{
					var result = new MidErroEmailEsperadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// Same criteria handling as the search methods, so paging and counting read the same
			// filter format.
			List<EntitySearch> searchPropertiesExamples = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// Create the query expression
			string filterExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Field names are replaced for this entity type exactly as the search methods do.
			List<EntitySearch> replacedSearchPropertiesExamples = EntitySearch.ReplaceFieldToFilterDataKey(searchPropertiesExamples, typeof(Beltaro.MID6601.BO.MidErroEmailEsperadoDS.MidErroEmailEsperado), true);
			// Produces the same predicate as GetMidErroEmailEsperadoCounting for the same input,
			// so page contents and total count agree.
			ObjectContextExtensions.GetEntityQueryExpression(replacedSearchPropertiesExamples, ref filterExpression, parameters, "", "it", 0);

			// With no criteria the paged query walks the whole table.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			// Execute the query
			ObjectQuery<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> objectQuery = this.ObjectContext.MID_ERRO_EMAIL_ESPERADO.Where(filterExpression, parameters.ToArray());
			// LINQ to Entities requires an ordering before Skip; ordering by the ID also keeps
			// pages stable between requests.
			IOrderedQueryable<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> orderedQuery = objectQuery.OrderBy(entity0 => entity0.ID_ERRO_EMAIL_ESPERADO);
			// With skip 20 and take 10, rows 21 to 30 in ID order are returned; negative values
			// are passed to Skip and Take unchecked.
			IQueryable<MidErroEmailEsperado> query = orderedQuery.Select(entity0 => new MidErroEmailEsperado
			{
				IdErroEmailEsperado = entity0.ID_ERRO_EMAIL_ESPERADO,
				MsgErro = entity0.MSG_ERRO
			}).Skip(skip).Take(take);

			// Returned unexecuted, so the database query runs when the framework enumerates it.
			return query;
		}		

		/// <summary>
		/// Counts the rows matching the same filter format that GetPagedMidErroEmailEsperado uses,
		/// so a client can work out how many pages exist.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidErroEmailEsperadoQueryCustomAuthorization]
		[MidErroEmailEsperadoQueryCustomAuthorizationAuto]
		public int GetMidErroEmailEsperadoCounting(string serializedEntitySearch)
		{
			// Null or empty input counts every row.
			List<EntitySearch> searchPropertiesExamples = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			List<EntitySearch> replacedSearchPropertiesExamples = EntitySearch.ReplaceFieldToFilterDataKey(searchPropertiesExamples, typeof(MidErroEmailEsperado), true);

			// Create the query expression
			string filterExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Builds the same Entity SQL predicate and parameters as the paged query.
			ObjectContextExtensions.GetEntityQueryExpression(replacedSearchPropertiesExamples, ref filterExpression, parameters, "", "it", 0);

			// "true" counts the whole table when there are no criteria.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			// Execute the query
			ObjectQuery<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO> objectQuery = this.ObjectContext.MID_ERRO_EMAIL_ESPERADO.Where(filterExpression, parameters.ToArray());
			// Builds a lambda that ignores its row argument so that only the number of rows
			// matters.
			ParameterExpression parameter = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO), "entity");
			// Projecting each row to the constant 1 before Count keeps the SQL from selecting
			// entity columns; the query runs right here and returns an int.
			return objectQuery.Select(Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO,int>>(Expression.Constant(1,typeof(int)), parameter)).Count();
		}
					
		/// <summary>
		/// Atualiza a entidade MidErroEmailEsperado no serviço de operação.
		/// </summary>
		/// <param name="entity">Entidade MidErroEmailEsperado atualizada.</param>
		[Update]
		[MidErroEmailEsperadoUpdateCustomAuthorizationAuto]
		[MidErroEmailEsperadoUpdateCustomAuthorization]
		public void UpdateMidErroEmailEsperado(MidErroEmailEsperado entity)
		{
			// Same authorization pattern as the queries, but matching a single exact operation
			// name.
			if (!this.IsSecure)
			{
				// When the framework dispatches this method as UpdateMidErroEmailEsperado, the
				// explicit check is skipped; when it is called under any other operation name, it
				// runs.
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidErroEmailEsperado"))
				{
					var result = new MidErroEmailEsperadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// Only marks the change on the ObjectContext with no original entity; the actual write
			// happens later in PersistChangeSet inside the transaction scope.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);			
		}

		/// <summary>
		/// Insere a entidade MidErroEmailEsperado no serviço de operação.
		/// </summary>
		/// <param name="entity">Entidade MidErroEmailEsperado adicionada.</param>
		[Insert]
		[MidErroEmailEsperadoInsertCustomAuthorizationAuto]
		[MidErroEmailEsperadoInsertCustomAuthorization]
		public void InsertMidErroEmailEsperado(MidErroEmailEsperado entity)
		{
			// Same authorization pattern, keyed to the insert operation name.
			if (!this.IsSecure)
			{
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidErroEmailEsperado"))
				{
					var result = new MidErroEmailEsperadoInsertCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// Queues the insert on the context; the generated key is read back by RefreshKeys in
			// Submit after persistence.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);			
		}
		
		/// <summary>
		/// Remove a entidade MidErroEmailEsperado no serviço de operação.
		/// </summary>
		/// <param name="entity">Entidade MidErroEmailEsperado removida.</param>
		[Delete]
		[MidErroEmailEsperadoDeleteCustomAuthorization]
		[MidErroEmailEsperadoDeleteCustomAuthorizationAuto]
		public void DeleteMidErroEmailEsperado(MidErroEmailEsperado entity)
		{
			// Same authorization pattern, keyed to the delete operation name.
			if (!this.IsSecure)
			{
				if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidErroEmailEsperado"))
				{
					var result = new MidErroEmailEsperadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);

					this.IsSecure = true;
				}
			}


			// Queues the delete on the context; it is written when PersistChangeSet runs.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);			
		}

		/// <summary>
		/// Delegates to MidErroEmailEsperadoRules and returns its result, without using this
		/// service's ObjectContext or transaction scope.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public bool LimparFilaReenvioEmail()
		{          
			// A fresh rules object is created on every call, so it holds no state between
			// invocations.
			var rules = new Beltaro.MID6601.BO.Classes.MidErroEmailEsperadoRules();

			return rules.LimparFilaEmailsReenviar();		
		}
	}
}
