/*
 * Exposes CadastroCliFor, Filiais (with nested LojasVarejo and LojaTerminais), LojaVendedores and
 * Empresa to clients through a domain service over the Omni_Stage_ERP object context. Reads turn a
 * serialized EntitySearch list into an Entity SQL where-text plus parameters, pass it to each
 * entity's OnSearchingReplacement hook and, for most entities, to OnSearching; every Json-prefixed
 * method simply forwards to its plain twin. Writes enter Submit from the framework, SaveEntities
 * or SubmitData. Submit rebuilds the Filiais hierarchy, lets the base class call the
 * Insert/Update/Delete methods and commit inside the TransactionScope that PersistChangeSet opens,
 * and completes that scope only when no entry has errors. The object context is the injected one
 * or is built lazily once per instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	#region BeltaroOmniFiliaisDomainService.cs

	/// <summary>
	/// EnableClientAccess makes this domain service reachable by clients. The class-level custom
	/// authorization attribute guards the operations alongside the per-method authorization
	/// attributes. The DomainIdentifier attribute assigns an identifier and a code processor type.
	/// </summary>
	[EnableClientAccess()]
	[BeltaroOmniFiliaisDomainServiceCustomAuthorization()]
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewBeltaroOmniFiliaisDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class BeltaroOmniFiliaisDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
	{
		#region Custom Code for SaveChanges Managed by Tools
		// WARNING: You must not rename nor change #region tags, otherwise you will crash the code processor.
		// ATTENTION: You should not edit nor remove #region blocks, otherwise you will crash the code processor.

		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed into the extended object context when CreateObjectContext builds one. It is
		/// ignored when a context was injected, because no new context is constructed then.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Every shorter constructor funnels into the three-argument one. Here the connection
		/// string is empty and both the context and the headers are null, so the context is built
		/// later from an empty connection string.
		/// </summary>
		public BeltaroOmniFiliaisDomainService() : this("", null, null) { }

		/// <summary>
		/// Only the connection string is supplied. The context is created from it on first use of
		/// ObjectContext.
		/// </summary>
		public BeltaroOmniFiliaisDomainService(string connectionString) : this(connectionString, null, null) { }

		/// <summary>
		/// Headers are kept for the lazily created context, and the connection string is empty.
		/// </summary>
		public BeltaroOmniFiliaisDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		/// <summary>
		/// An existing context is injected. CreateObjectContext returns it as is and never calls
		/// RefreshMetadata or sets a timeout on it.
		/// </summary>
		public BeltaroOmniFiliaisDomainService(Omni_Stage_ERP dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		/// <summary>
		/// One list instance is reused by every SaveEntities call. It is cleared at the start of
		/// each call and returned by reference, so a result held from an earlier call is emptied
		/// and refilled by the next one.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Switches Submit into key-recording mode. SaveEntities sets it to true just around its
		/// Submit call, so a Submit entered through the framework or SubmitData records nothing.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Stays null until CreateObjectContext creates it, unless it was injected. After that the
		/// same context serves every query and save on this instance.
		/// </summary>
		private Omni_Stage_ERP dataContext;
		private string connectionString;
		/// <summary>
		/// Makes Initialize idempotent. SubmitData calls Initialize on every use, and without this
		/// flag the base initialization and the authorization context would be redone each time.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set after AdjustHierarchyForSaving has possibly replaced it. It is
		/// assigned at the very start of Submit, so it reflects the latest attempt even when that
		/// attempt threw.
		/// </summary>
		private ChangeSet currentChangeSet;

		/// <summary>
		/// Only stores its arguments; no database work happens here. A null dataContext defers
		/// context creation to CreateObjectContext, which uses connectionString and headers.
		/// </summary>
		public BeltaroOmniFiliaisDomainService(string connectionString, Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		/// <summary>
		/// Saves a batch outside a client request and reports key mappings. Example: two inserted
		/// entries whose keys are -1 and -2 before saving yield two DataKeyMapping items with
		/// TempValue -1 and -2, and RealValue set to the keys read after RefreshKeys.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null rather than an empty list, so callers must handle null.
			// Initialize is not called on this path.
			if (changeSetEntries.Count == 0)
				return null;

			// Results from the previous call are dropped before recording, so the returned list
			// only describes this batch.
			_keyMappings.Clear();
			// The flag must be set before Submit runs, because Submit reads it per entry after the
			// base save.
			_controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			return _keyMappings;
		}

		//
		// Summary:
		//     Initializes the domain service instance.
		//
		// Parameters:
		//   context:
		//     Metadata about the current DomainService request.
		public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
		{
			// Guards the base call so repeated Initialize calls from SubmitData keep the first
			// context.
			if (!_isInitialized)
			{
				base.Initialize(context);

				// Replaces the authorization context with one whose service provider wraps this
				// instance. Authorization attributes evaluated later receive this provider.
				this.AuthorizationContext = new AuthorizationContext(new BeltaroOmniFiliaisServiceProvider(this));

				_isInitialized = true;
			}
		}

		/// <summary>
		/// Called by the base class when ObjectContext is first accessed. It builds the context
		/// only once; later calls return the stored one.
		/// </summary>
		protected override Omni_Stage_ERP CreateObjectContext()
		{
			if (dataContext == null)
			{
				// The extended context receives the stored connection string and headers. A
				// CommandTimeout of int.MaxValue seconds effectively lifts the per-command time
				// limit, so long-running loads are not cut off.
				dataContext = new Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
				// Metadata is refreshed once, right after creation. An injected context skips this
				// step.
				dataContext.RefreshMetadata();
			}

			return dataContext;
		}

		/// <summary>
		/// Returns null until Submit has run at least once on this instance.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Reading ObjectContext triggers CreateObjectContext, so calling this on a fresh instance
		/// creates the context.
		/// </summary>
		[Ignore]
		public Omni_Stage_ERP GetEDM()
		{
			return this.ObjectContext;
		}

		/// <summary>
		/// Applies one change straight onto the object context, outside the change-set pipeline.
		/// Nothing reaches the database until SaveCustomChanges is called, and no authorization or
		/// hook runs on the way.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The null last argument means no parent entity is passed to ApplyChanges.
			changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Submits a single change as a one-entry change set with id 0. The context is initialized
		/// first, because base.Submit needs an initialized service.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by name. ChangeOperation.Insert becomes the string
			// "Insert" and then DomainOperation.Insert, so both enums must share member names or
			// Enum.Parse throws ArgumentException.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

			Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Submits a batch of changes. The entry ids are the list positions 0..n-1, which keeps
		/// them unique within the change set.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so nothing is set up and no hooks fire.
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry carries the changed entity, its original and an operation converted
				// by name, the same way as the single-change overload.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Commits whatever AddCustomChanges staged. AcceptAllChangesAfterSave resets the tracked
		/// entities to unchanged after a successful save. This call runs outside the
		/// TransactionScope that PersistChangeSet opens.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

        /// <summary>
        /// First hook in Submit, called after the hierarchy adjustment. A false result makes Submit
        /// return false before base.Submit runs. It currently returns true, so Submit always
        /// continues past it.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after validation and just before base.Submit, while the transaction scope does not
        /// yet exist.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
		{
        }

		/// <summary>
		/// Last hook, called after the scope is disposed. It runs only when Submit reached its end
		/// without throwing and without the early false return.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is created and before the base persist, so
        /// work done here joins the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from Submit after keys are refreshed and before Complete. The scope is still open
        /// here, so its work is committed or rolled back together with the save.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each root Filiais entry rearrange related entries in the change set before saving.
        /// When any root reports a change, a new ChangeSet is built over the entry collection so
        /// that the base Submit sees the adjusted entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyFixed = false;
            // A root entry is one whose entity is exactly of the type named Filiais and carries no
            // association lists. A subclass with another type name is excluded by the name check
            // even though it passes the is test.
            List<ChangeSetEntry> rootChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Filiais && e.Entity.GetType().Name == "Filiais" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changeSetEntry in rootChangeSetEntries)
            {
                // Filiais.AdjustHierarchyForSaving may change the shared change set. Its return
                // value only records whether it changed anything, and the loop still visits every
                // root.
                if (((Filiais)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    hierarchyFixed = true;
            }
            
            // When no root changed anything, the original ChangeSet object is returned unchanged.
            if (hierarchyFixed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            
            return changeSet;
        }

		/// <summary>
		/// Runs in this order: hierarchy adjustment, validation hook, saving hook, then
		/// base.Submit, which calls the Insert/Update/Delete methods and PersistChangeSet. After
		/// that come key refresh and mapping, the transacted hook, Complete, disposal and the saved
		/// hook. Returns the base result; false also comes back when validation stops the call.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool hasChanges = false;

			try
			{
				// The adjusted set is stored before anything can fail, so GetChangeSet and the
				// later steps all see the same instance.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

				// PersistChangeSet, called inside base.Submit, is what assigns transactionScope.
				// Until then the field is null.
				hasChanges = base.Submit(changeSet);

				// Commits only when no entry reports an error and a scope was actually opened.
				// Otherwise the scope is disposed uncompleted in finally, which rolls back what
				// PersistChangeSet wrote.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object newValue = null;
					object tempValue = null;
					// These are declared outside the loop. keyPropertyName is rewritten per entry
					// in mapping mode, before both of its reads.
					string keyPropertyName = String.Empty;

					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property is used, so a composite key contributes
							// just its first column to the mapping.
							keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							// Captures the key before RefreshKeys, which for an insert is the
							// value the client assigned.
							tempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
						}

						// Only inserted entities refresh their keys from the saved state. For
						// updates and deletes, TempValue and RealValue come out equal.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
							((Entity)changeSetEntry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							// Reads the same key property again after any refresh. For an insert
							// this is the stored key.
							newValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
							// One mapping is added per entry, inserts or not, and each is tagged
							// with the entity's full type name so callers can tell types apart.
							this._keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = changeSetEntry.Entity.GetType().FullName,
								RealValue = newValue,
								TempValue = tempValue
							});
						}
					}

                    // Runs inside the still-open scope. If it throws, Complete is skipped and the
                    // save is rolled back.
                    OnTransactedChanges(changeSet);

					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Any exception, including one from the hooks, is rethrown as a DomainException.
				// That exception carries the caught exception's message and inner exception, not
				// the caught exception object itself.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposes the scope whether the save succeeded or failed, and clears the field.
				// Clearing it ensures a later Submit on this instance never sees a scope from an
				// earlier call.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when nothing was thrown. It also runs when base.Submit returned false
			// or entries had errors, because those paths do not throw.
			OnSavedChanges(changeSet);
			return hasChanges;
		}

		/// <summary>
		/// Shared between PersistChangeSet, which creates it, and Submit, which completes and
		/// disposes it. PersistChangeSet is expected to run only from within Submit so that the
		/// scope gets disposed.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;

		/// <summary>
		/// Wraps the base persist in a new scope stored on the instance. Submit later completes and
		/// disposes that scope.
		/// </summary>
		protected override bool PersistChangeSet()
		{
            // Required joins an ambient transaction when one exists and otherwise starts a new
            // one. ReadCommitted sets the isolation level for a newly started transaction.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
            });

            // The hook receives the base class's current ChangeSet property, which is the set that
            // base.Submit is processing.
            OnTransactingChanges(this.ChangeSet);
			// The result is passed through unchanged. The scope stays open after return so Submit
			// can decide whether to complete it.
			bool returnValue = base.PersistChangeSet();

			return returnValue;
		}

		/// <summary>
		/// Declared without side effects and forwards to GetMetaData, which is declared with side
		/// effects. Both return the same serialized list.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Builds reference metadata for the entity named by entityName and serializes it. Example:
		/// passing the Filiais full name yields three items: Filiais, LojasVarejo with parent
		/// Filiais, and LojaTerminais with parent LojasVarejo. An unrecognized name yields an empty
		/// list.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> beltaroEntitiesList = new List<BeltaroEntityReferenceInfo>();
			// Each entry records the class, namespace, display name and the names of the clear,
			// paged-query and counting methods of this service. GetFunctionalPoints(false)
			// supplies the property list.
			if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFiliais.CadastroCliFor"))
			{
				beltaroEntitiesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "CadastroCliFor",
					NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFiliais",
					ParentClassName = null,
					DisplayName = "CadastroCliFor",
					ClearMethodName = "ClearCadastroCliFor",
					QueryMethodName = "GetPagedCadastroCliFor",
					CountingMethodName = "GetCadastroCliForCounting",
					Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniFiliais.CadastroCliFor).GetFunctionalPoints(false)
				});
			}
			// Filiais is the root of a three-level tree, so the next two blocks test the same
			// Filiais name to append its children.
			if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Filiais"))
			{
				beltaroEntitiesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Filiais",
					NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFiliais",
					ParentClassName = null,
					DisplayName = "Filiais",
					ClearMethodName = "ClearFiliais",
					QueryMethodName = "GetPagedFiliais",
					CountingMethodName = "GetFiliaisCounting",
					Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Filiais).GetFunctionalPoints(false)
				});
			}
			// LojasVarejo is not checked under its own name here. It is described only when
			// Filiais is requested, with ParentClassName pointing to Filiais.
			if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Filiais"))
			{
				beltaroEntitiesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LojasVarejo",
					NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFiliais",
					ParentClassName = "Filiais",
					DisplayName = "LojasVarejo",
					ClearMethodName = "ClearLojasVarejo",
					QueryMethodName = "GetPagedLojasVarejo",
					CountingMethodName = "GetLojasVarejoCounting",
					Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniFiliais.LojasVarejo).GetFunctionalPoints(false)
				});
			}
			// LojaTerminais is the third level, with LojasVarejo as its parent. It likewise
			// appears only for a Filiais request.
			if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Filiais"))
			{
				beltaroEntitiesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LojaTerminais",
					NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFiliais",
					ParentClassName = "LojasVarejo",
					DisplayName = "LojaTerminais",
					ClearMethodName = "ClearLojaTerminais",
					QueryMethodName = "GetPagedLojaTerminais",
					CountingMethodName = "GetLojaTerminaisCounting",
					Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniFiliais.LojaTerminais).GetFunctionalPoints(false)
				});
			}
			// LojaVendedores is a standalone entity with no parent.
			if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFiliais.LojaVendedores"))
			{
				beltaroEntitiesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LojaVendedores",
					NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFiliais",
					ParentClassName = null,
					DisplayName = "LojaVendedores",
					ClearMethodName = "ClearLojaVendedores",
					QueryMethodName = "GetPagedLojaVendedores",
					CountingMethodName = "GetLojaVendedoresCounting",
					Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniFiliais.LojaVendedores).GetFunctionalPoints(false)
				});
			}
			// Empresa is a standalone entity with no parent.
			if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Empresa"))
			{
				beltaroEntitiesList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "Empresa",
					NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFiliais",
					ParentClassName = null,
					DisplayName = "Empresa",
					ClearMethodName = "ClearEmpresa",
					QueryMethodName = "GetPagedEmpresa",
					CountingMethodName = "GetEmpresaCounting",
					Properties = typeof(Beltaro.ETLOmni.BO.BeltaroOmniFiliais.Empresa).GetFunctionalPoints(false)
				});
			}

			// The list is serialized as a whole, so callers receive one string even when it holds
			// several entries.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntitiesList);
		}

		#endregion

		#region Clear Data Results

		/// <summary>
		/// Forwards to ClearCadastroCliFor and differs from it only in the declared HasSideEffects
		/// flag.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<CadastroCliFor> ClearJsonCadastroCliFor()
		{
			return ClearCadastroCliFor();
		}

		/// <summary>
		/// Returns a list with one default-constructed instance, giving clients an empty template
		/// row instead of data.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<CadastroCliFor> ClearCadastroCliFor()
		{
			return new List<CadastroCliFor>() { new CadastroCliFor() };
		}
		
		/// <summary>
		/// Forwards to ClearFiliais and differs only in the HasSideEffects flag.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<Filiais> ClearJsonFiliais()
		{
			return ClearFiliais();
		}

		/// <summary>
		/// Returns a one-branch template of the whole hierarchy: one Filiais holding one
		/// LojasVarejo, which holds one LojaTerminais, all default-constructed.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Filiais> ClearFiliais()
		{
			List<Filiais> testList = new List<Filiais>();
			testList.Add(new Filiais());
			
			
			// The child collection is assigned a new List first, so the cast on the next line
			// succeeds. Assigning any other collection type there would make the cast throw.
			testList[0].LojasVarejoList = new List<LojasVarejo>();
			((List<LojasVarejo>)testList[0].LojasVarejoList).Add(new LojasVarejo());
			
			((List<LojasVarejo>)((List<LojasVarejo>)testList[0].LojasVarejoList))[0].LojaTerminaisList = new List<LojaTerminais>();
			((List<LojaTerminais>)((List<LojasVarejo>)((List<LojasVarejo>)testList[0].LojasVarejoList))[0].LojaTerminaisList).Add(new LojaTerminais());
			
			// Exactly one root is returned, with one child at each level below it.
			return testList;
		}

		/// <summary>
		/// Forwards to ClearLojasVarejo.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<LojasVarejo> ClearJsonLojasVarejo()
		{
			return ClearLojasVarejo();
		}

		/// <summary>
		/// Builds a two-level template: one LojasVarejo with one default LojaTerminais in its list.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LojasVarejo> ClearLojasVarejo()
		{
			List<LojasVarejo> testList = new List<LojasVarejo>();
			testList.Add(new LojasVarejo());
			
			
			// As in ClearFiliais, the cast that follows relies on a List having just been
			// assigned.
			testList[0].LojaTerminaisList = new List<LojaTerminais>();
			((List<LojaTerminais>)testList[0].LojaTerminaisList).Add(new LojaTerminais());
			
			return testList;
		}

		/// <summary>
		/// Forwards to ClearLojaTerminais.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaTerminais> ClearJsonLojaTerminais()
		{
			return ClearLojaTerminais();
		}

		/// <summary>
		/// Returns one default instance. LojaTerminais has no children to prefill.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaTerminais> ClearLojaTerminais()
		{
			return new List<LojaTerminais>() { new LojaTerminais() };
		}

		/// <summary>
		/// Forwards to ClearLojaVendedores.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaVendedores> ClearJsonLojaVendedores()
		{
			return ClearLojaVendedores();
		}

		/// <summary>
		/// Returns one default instance.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaVendedores> ClearLojaVendedores()
		{
			return new List<LojaVendedores>() { new LojaVendedores() };
		}

		/// <summary>
		/// Forwards to ClearEmpresa.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<Empresa> ClearJsonEmpresa()
		{
			return ClearEmpresa();
		}

		/// <summary>
		/// Returns one default instance.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Empresa> ClearEmpresa()
		{
			return new List<Empresa>() { new Empresa() };
		}

		#endregion

		#region Queries

		/// <summary>
		/// Forwards to GetCadastroCliFor, so the two return the same query.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliFor()
		{
			return GetCadastroCliFor();
		}

		/// <summary>
		/// Unfiltered query. OnSearchingReplacement receives null for the where-text, the
		/// parameters and the search list, and supplies the base query. OnSearching is then called
		/// with false, which is the flag the NoAssociations variant sets to true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetCadastroCliFor()
		{
			IQueryable<CadastroCliFor> query = CadastroCliFor.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<CadastroCliFor> selectQuery;
			// An identity projection gives a fresh query object that OnSearching can replace
			// through its ref parameter.
			selectQuery = query.Select(entity0 => entity0);

			// OnSearching may swap selectQuery for another query, and the returned value is
			// whatever it leaves there.
			CadastroCliFor.OnSearching(ref selectQuery, false, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetCadastroCliForNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliForNoAssociations()
		{
			return GetCadastroCliForNoAssociations();
		}

		/// <summary>
		/// Same as GetCadastroCliFor, except that OnSearching receives true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetCadastroCliForNoAssociations()
		{
			IQueryable<CadastroCliFor> query = CadastroCliFor.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<CadastroCliFor> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			CadastroCliFor.OnSearching(ref selectQuery, true, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetFiliais.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetJsonFiliais()
		{
			return GetFiliais();
		}

		/// <summary>
		/// Unfiltered Filiais query, shaped by OnSearching with the flag set to false.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetFiliais()
		{
			IQueryable<Filiais> query = Filiais.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<Filiais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Filiais.OnSearching(ref selectQuery, false, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojasVarejo.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetJsonLojasVarejo()
		{
			return GetLojasVarejo();
		}

		/// <summary>
		/// Unlike the root entities, LojasVarejo skips OnSearching. The query is whatever
		/// OnSearchingReplacement returns, passed through an identity Select.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetLojasVarejo()
		{
			IQueryable<LojasVarejo> query = LojasVarejo.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<LojasVarejo> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojaTerminais.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetJsonLojaTerminais()
		{
			return GetLojaTerminais();
		}

		/// <summary>
		/// Like LojasVarejo, this skips OnSearching and returns the replacement query as is.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetLojaTerminais()
		{
			IQueryable<LojaTerminais> query = LojaTerminais.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<LojaTerminais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetFiliaisNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetJsonFiliaisNoAssociations()
		{
			return GetFiliaisNoAssociations();
		}

		/// <summary>
		/// Same base query as GetFiliais, but OnSearching receives true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetFiliaisNoAssociations()
		{
			IQueryable<Filiais> query = Filiais.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<Filiais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Filiais.OnSearching(ref selectQuery, true, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojasVarejoNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetJsonLojasVarejoNoAssociations()
		{
			return GetLojasVarejoNoAssociations();
		}

		/// <summary>
		/// Identical to GetLojasVarejo. This entity has no OnSearching step, so there is no flag to
		/// vary.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetLojasVarejoNoAssociations()
		{
			IQueryable<LojasVarejo> query = LojasVarejo.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<LojasVarejo> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojaTerminaisNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetJsonLojaTerminaisNoAssociations()
		{
			return GetLojaTerminaisNoAssociations();
		}

		/// <summary>
		/// Identical to GetLojaTerminais for the same reason.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetLojaTerminaisNoAssociations()
		{
			IQueryable<LojaTerminais> query = LojaTerminais.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<LojaTerminais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojaVendedores.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetJsonLojaVendedores()
		{
			return GetLojaVendedores();
		}

		/// <summary>
		/// Unfiltered LojaVendedores query, with OnSearching flag false.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetLojaVendedores()
		{
			IQueryable<LojaVendedores> query = LojaVendedores.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<LojaVendedores> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			LojaVendedores.OnSearching(ref selectQuery, false, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojaVendedoresNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetJsonLojaVendedoresNoAssociations()
		{
			return GetLojaVendedoresNoAssociations();
		}

		/// <summary>
		/// Same as GetLojaVendedores, with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetLojaVendedoresNoAssociations()
		{
			IQueryable<LojaVendedores> query = LojaVendedores.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<LojaVendedores> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			LojaVendedores.OnSearching(ref selectQuery, true, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetEmpresa.
		/// </summary>
		[Query(HasSideEffects = false)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetJsonEmpresa()
		{
			return GetEmpresa();
		}

		/// <summary>
		/// Unfiltered Empresa query, with OnSearching flag false.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetEmpresa()
		{
			IQueryable<Empresa> query = Empresa.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<Empresa> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Empresa.OnSearching(ref selectQuery, false, null);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetEmpresaNoAssociations.
		/// </summary>
		[Query(HasSideEffects = false)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetJsonEmpresaNoAssociations()
		{
			return GetEmpresaNoAssociations();
		}

		/// <summary>
		/// Same as GetEmpresa, with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetEmpresaNoAssociations()
		{
			IQueryable<Empresa> query = Empresa.OnSearchingReplacement(this.ObjectContext, null, null, null);
			IQueryable<Empresa> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Empresa.OnSearching(ref selectQuery, true, null);

			return selectQuery;
		}
		#endregion

		#region Search Queries Extensions
		/// <summary>
		/// Stores a serialized search definition in the web cache under the Guid's string form. The
		/// ById query methods later read it back by that key. The value 8 is passed through to
		/// WebCacheHelper as given.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Removes the cached definition. Later ById calls with this Guid then get no cached
		/// string.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Looks up the cached definition by Guid. The as-cast turns a missing or non-string entry
		/// into null, and the search method's IsNullOrEmpty check then handles it like an empty
		/// search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetCadastroCliForByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup as above, delegating to the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the Filiais search with associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetFiliaisByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFiliaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the LojasVarejo search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojasVarejoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the LojaTerminais search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaTerminaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the Filiais NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetFiliaisByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the LojasVarejo NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the LojaTerminais NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the LojaVendedores search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaVendedoresByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the LojaVendedores NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the Empresa search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetEmpresaByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEmpresaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Cache lookup, then the Empresa NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetEmpresaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEmpresaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query by example. ReadQueryFromEntityObject turns the sample entity into EntitySearch
		/// criteria, which are serialized and handed to the string-based search. Server-side
		/// callers therefore go through the same deserialization path as remote clients.
		/// </summary>
		[Ignore]
		public IEnumerable<CadastroCliFor> GetCadastroCliForByExample(CadastroCliFor entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetCadastroCliForByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same example-to-search round trip, ending in the NoAssociations search.
		/// </summary>
		[Ignore]
		public IEnumerable<CadastroCliFor> GetCadastroCliForByExampleNoAssociations(CadastroCliFor entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Builds criteria from a Filiais sample and runs the Filiais search.
		/// </summary>
		[Ignore]
		public IEnumerable<Filiais> GetFiliaisByExample(Filiais entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetFiliaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Builds criteria from a LojasVarejo sample.
		/// </summary>
		[Ignore]
		public IEnumerable<LojasVarejo> GetLojasVarejoByExample(LojasVarejo entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojasVarejoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Builds criteria from a LojaTerminais sample.
		/// </summary>
		[Ignore]
		public IEnumerable<LojaTerminais> GetLojaTerminaisByExample(LojaTerminais entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaTerminaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Filiais example search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<Filiais> GetFiliaisByExampleNoAssociations(Filiais entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// LojasVarejo example search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<LojasVarejo> GetLojasVarejoByExampleNoAssociations(LojasVarejo entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// LojaTerminais example search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<LojaTerminais> GetLojaTerminaisByExampleNoAssociations(LojaTerminais entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Builds criteria from a LojaVendedores sample.
		/// </summary>
		[Ignore]
		public IEnumerable<LojaVendedores> GetLojaVendedoresByExample(LojaVendedores entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaVendedoresByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// LojaVendedores example search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<LojaVendedores> GetLojaVendedoresByExampleNoAssociations(LojaVendedores entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Builds criteria from an Empresa sample.
		/// </summary>
		[Ignore]
		public IEnumerable<Empresa> GetEmpresaByExample(Empresa entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetEmpresaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Empresa example search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<Empresa> GetEmpresaByExampleNoAssociations(Empresa entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetEmpresaByEntitySearchNoAssociations(serializedEntitySearch);
		}	
		/// <summary>
		/// Forwards to GetCadastroCliForByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearch(string serializedEntitySearch)
		{
			return GetCadastroCliForByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Filtered query. It deserializes the criteria, builds an Entity SQL where-text with
		/// parameters, and gives the base query to OnSearchingReplacement, then applies OnSearching
		/// with false. The parsing steps here recur in every search, paged and counting method
		/// below, which differ only in entity type and final hook.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string becomes an empty criteria list, so the query matches all rows
			// instead of failing to deserialize.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Criteria are rewritten against the CadastroCliFor type into a separate list, which
			// is used only to build the where-text. The original list is what the hooks receive.
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliFor), true);
			// Fills queryWhereExpression and parameters. The empty prefix, the alias it and the
			// starting index 0 are passed as given.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			// With no criteria the where-text stays empty. The literal true is then used so the
			// predicate is valid and matches every row.
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			// The where-text, its parameters and the original criteria all go to the entity hook,
			// which builds the actual query.
			IQueryable<CadastroCliFor> query = CadastroCliFor.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<CadastroCliFor> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			// OnSearching also sees the original criteria, so it can apply filters that the
			// where-text does not express.
			CadastroCliFor.OnSearching(ref selectQuery, false, entitySearchList);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as GetCadastroCliForByEntitySearch, with OnSearching receiving true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliFor), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<CadastroCliFor> query = CadastroCliFor.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<CadastroCliFor> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			CadastroCliFor.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}

		/// <summary>
		/// Turns Field/Operator/Value triples for the FiltroRep and TabelaRep properties into LINQ
		/// Where calls on the query. Only criteria whose EntityName is CadastroCliFor are used, and
		/// each recognized triple adds one more AND-ed filter.
		/// </summary>
		[Ignore]
		private void SetCadastroCliForBusinessFilter(ref IQueryable<CadastroCliFor> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				int fieldIndex;
				string operation;
				object valueO;
				string valueS;

				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "CadastroCliFor"))
				{
					// A field matches by property name or by the exact expression text it maps to,
					// so criteria written either way are picked up.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'NOME_CLIFOR=' + CADASTRO_CLI_FOR.NOME_CLIFOR")))
						{
							// IndexOf finds the first expression equal to this one, which locates
							// the Operator and Value that must follow it.
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							// Requires the two items after the field to be an Operator and then a
							// Value, with both inside the list. Example: with 3 expressions and
							// the field at index 0, 0+2 < 3 holds; with the field at index 1 the
							// triple is incomplete and skipped.
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								// A null or empty value adds no filter, so blank criteria do not
								// restrict results.
								if (!valueO.IsNullOrEmpty())
								{
									// Like patterns are mapped to string methods by where the %
									// signs sit. Example: %abc% becomes Contains abc, %abc becomes
									// EndsWith abc, and abc% or plain abc becomes StartsWith abc.
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											// Replace strips every %, including inner ones, so
											// a%b% turns into StartsWith ab.
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// Operators other than these five add no filter, so
									// comparisons such as greater-than are ignored here.
									switch (operation)
									{
										case "==":
												// The value is cast to string, so a non-string value
												// throws InvalidCastException. Copying it into a
												// local first makes the lambda capture a fixed value
												// that becomes a query parameter.
												var filtroRepBAAF2CEB50976156F298175E33DE0651 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep == filtroRepBAAF2CEB50976156F298175E33DE0651);
												break;
										case "!=":
												var filtroRep5C340EAC07CC2BB30B8CBF260E0EC068 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep != filtroRep5C340EAC07CC2BB30B8CBF260E0EC068);
												break;
										case "Contains":
												var filtroRepB390FCB42F8425535DBCAA2D1BB6A935 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.Contains(filtroRepB390FCB42F8425535DBCAA2D1BB6A935));
												break;
										case "StartsWith":
												var filtroRep5A1C637D91BFB5A651E7E95F189ED50A = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.StartsWith(filtroRep5A1C637D91BFB5A651E7E95F189ED50A));
												break;
										case "EndsWith":
												var filtroRep78B6628064864EB34B8FCCD50F9B01FE = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.EndsWith(filtroRep78B6628064864EB34B8FCCD50F9B01FE));
												break;
									}
								}
							}
						}

					// Same triple handling for TabelaRep, matched by property name or by the
					// literal table-name text.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CADASTRO_CLI_FOR'")))
						{
							// Locates the Operator and Value for this TabelaRep field in the same
							// way as for FiltroRep.
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									// Same Like-to-method mapping as the FiltroRep loop.
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// Same five operators, applied to TabelaRep.
									switch (operation)
									{
										case "==":
												var tabelaRepBAAF2CEB50976156F298175E33DE0651 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep == tabelaRepBAAF2CEB50976156F298175E33DE0651);
												break;
										case "!=":
												var tabelaRep5C340EAC07CC2BB30B8CBF260E0EC068 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep != tabelaRep5C340EAC07CC2BB30B8CBF260E0EC068);
												break;
										case "Contains":
												var tabelaRepB390FCB42F8425535DBCAA2D1BB6A935 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.Contains(tabelaRepB390FCB42F8425535DBCAA2D1BB6A935));
												break;
										case "StartsWith":
												var tabelaRep5A1C637D91BFB5A651E7E95F189ED50A = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.StartsWith(tabelaRep5A1C637D91BFB5A651E7E95F189ED50A));
												break;
										case "EndsWith":
												var tabelaRep78B6628064864EB34B8FCCD50F9B01FE = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.EndsWith(tabelaRep78B6628064864EB34B8FCCD50F9B01FE));
												break;
									}
								}
							}
						}
				}
			}
		}
	
		/// <summary>
		/// Forwards to GetFiliaisByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetJsonFiliaisByEntitySearch(string serializedEntitySearch)
		{
			return GetFiliaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Search pipeline for Filiais, with criteria rewritten against the Filiais type and
		/// OnSearching flag false.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetFiliaisByEntitySearch(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Filiais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<Filiais> query = Filiais.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<Filiais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Filiais.OnSearching(ref selectQuery, false, entitySearchList);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojasVarejoByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearch(string serializedEntitySearch)
		{
			return GetLojasVarejoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Search pipeline for LojasVarejo. The result is the replacement query with no OnSearching
		/// step.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearch(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojasVarejo> query = LojasVarejo.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojasVarejo> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetLojaTerminaisByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetJsonLojaTerminaisByEntitySearch(string serializedEntitySearch)
		{
			return GetLojaTerminaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Search pipeline for LojaTerminais, likewise without OnSearching.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearch(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTerminais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojaTerminais> query = LojaTerminais.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojaTerminais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to the Filiais NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetJsonFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Filiais search with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Filiais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<Filiais> query = Filiais.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<Filiais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Filiais.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to the LojasVarejo NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same as the LojasVarejo search, since there is no OnSearching flag to vary.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojasVarejo> query = LojasVarejo.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojasVarejo> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to the LojaTerminais NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetJsonLojaTerminaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same as the LojaTerminais search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetLojaTerminaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTerminais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojaTerminais> query = LojaTerminais.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojaTerminais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}

		/// <summary>
		/// Same triple-to-Where translation as the CadastroCliFor version. It reads only criteria
		/// named Filiais and matches FiltroRep by name or by its FILIAL expression text.
		/// </summary>
		[Ignore]
		private void SetFiliaisBusinessFilter(ref IQueryable<Filiais> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int fieldIndex;
				string operation;
				object valueO;
				string valueS;

				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "Filiais"))
				{
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + FILIAIS.FILIAL")))
						{
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							// Needs a following Operator and Value inside the list, as in the
							// CadastroCliFor version.
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									// Like handling: leading and trailing % gives Contains,
									// leading only gives EndsWith, and anything else gives
									// StartsWith, with every % removed.
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// Unlisted operators add no filter. The string cast throws on
									// a non-string value.
									switch (operation)
									{
										case "==":
												var filtroRep7C18933573B5EF89269CE7B8A638B681 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep == filtroRep7C18933573B5EF89269CE7B8A638B681);
												break;
										case "!=":
												var filtroRepAD4D4E05175FF871DE29E59260757A61 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep != filtroRepAD4D4E05175FF871DE29E59260757A61);
												break;
										case "Contains":
												var filtroRep480159E9BE5463C1D38A353EF7BB74A7 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.Contains(filtroRep480159E9BE5463C1D38A353EF7BB74A7));
												break;
										case "StartsWith":
												var filtroRep61EB54FE5E40F56962BF369528A51C5A = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.StartsWith(filtroRep61EB54FE5E40F56962BF369528A51C5A));
												break;
										case "EndsWith":
												var filtroRep806CF4EB1BF63963FAB29CD78B652D8E = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.EndsWith(filtroRep806CF4EB1BF63963FAB29CD78B652D8E));
												break;
									}
								}
							}
						}

					// TabelaRep is matched by name or by the literal FILIAIS text.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'FILIAIS'")))
						{
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// The same five operators apply to TabelaRep.
									switch (operation)
									{
										case "==":
												var tabelaRep7C18933573B5EF89269CE7B8A638B681 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep == tabelaRep7C18933573B5EF89269CE7B8A638B681);
												break;
										case "!=":
												var tabelaRepAD4D4E05175FF871DE29E59260757A61 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep != tabelaRepAD4D4E05175FF871DE29E59260757A61);
												break;
										case "Contains":
												var tabelaRep480159E9BE5463C1D38A353EF7BB74A7 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.Contains(tabelaRep480159E9BE5463C1D38A353EF7BB74A7));
												break;
										case "StartsWith":
												var tabelaRep61EB54FE5E40F56962BF369528A51C5A = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.StartsWith(tabelaRep61EB54FE5E40F56962BF369528A51C5A));
												break;
										case "EndsWith":
												var tabelaRep806CF4EB1BF63963FAB29CD78B652D8E = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.EndsWith(tabelaRep806CF4EB1BF63963FAB29CD78B652D8E));
												break;
									}
								}
							}
						}
				}
			}
		}
	
		/// <summary>
		/// Forwards to GetLojaVendedoresByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetJsonLojaVendedoresByEntitySearch(string serializedEntitySearch)
		{
			return GetLojaVendedoresByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Search pipeline for LojaVendedores, with OnSearching flag false.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearch(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendedores), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojaVendedores> query = LojaVendedores.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojaVendedores> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			LojaVendedores.OnSearching(ref selectQuery, false, entitySearchList);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to the LojaVendedores NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetJsonLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// LojaVendedores search with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendedores), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojaVendedores> query = LojaVendedores.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojaVendedores> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			LojaVendedores.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}

		/// <summary>
		/// Triple-to-Where translation for LojaVendedores criteria, matching FiltroRep by name or
		/// by its VENDEDOR expression text.
		/// </summary>
		[Ignore]
		private void SetLojaVendedoresBusinessFilter(ref IQueryable<LojaVendedores> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int fieldIndex;
				string operation;
				object valueO;
				string valueS;

				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaVendedores"))
				{
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'VENDEDOR=' + LOJA_VENDEDORES.VENDEDOR")))
						{
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							// The bounds and order check on the Operator and Value items matches
							// the other entities.
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									// Same Like-to-method mapping, with all % removed from the
									// value.
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// Five operators are supported, and any other adds nothing.
									switch (operation)
									{
										case "==":
												var filtroRep118A7748F63640EC4C932ACFD4F20A57 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep == filtroRep118A7748F63640EC4C932ACFD4F20A57);
												break;
										case "!=":
												var filtroRep18C636DABB7C9F8BDAE6C956EC6F7623 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep != filtroRep18C636DABB7C9F8BDAE6C956EC6F7623);
												break;
										case "Contains":
												var filtroRep7BD926C21007622BB14DA8F3373C1CFB = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.Contains(filtroRep7BD926C21007622BB14DA8F3373C1CFB));
												break;
										case "StartsWith":
												var filtroRep19797529B60DD7228E83401C14985623 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.StartsWith(filtroRep19797529B60DD7228E83401C14985623));
												break;
										case "EndsWith":
												var filtroRepDFDCFDF0B500AC4050B2D21911F3CF08 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.EndsWith(filtroRepDFDCFDF0B500AC4050B2D21911F3CF08));
												break;
									}
								}
							}
						}

					// TabelaRep is matched by name or by the literal LOJA_VENDEDORES text.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDEDORES'")))
						{
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// The same five operators apply to TabelaRep.
									switch (operation)
									{
										case "==":
												var tabelaRep118A7748F63640EC4C932ACFD4F20A57 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep == tabelaRep118A7748F63640EC4C932ACFD4F20A57);
												break;
										case "!=":
												var tabelaRep18C636DABB7C9F8BDAE6C956EC6F7623 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep != tabelaRep18C636DABB7C9F8BDAE6C956EC6F7623);
												break;
										case "Contains":
												var tabelaRep7BD926C21007622BB14DA8F3373C1CFB = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.Contains(tabelaRep7BD926C21007622BB14DA8F3373C1CFB));
												break;
										case "StartsWith":
												var tabelaRep19797529B60DD7228E83401C14985623 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.StartsWith(tabelaRep19797529B60DD7228E83401C14985623));
												break;
										case "EndsWith":
												var tabelaRepDFDCFDF0B500AC4050B2D21911F3CF08 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.EndsWith(tabelaRepDFDCFDF0B500AC4050B2D21911F3CF08));
												break;
									}
								}
							}
						}
				}
			}
		}
	
		/// <summary>
		/// Forwards to GetEmpresaByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetJsonEmpresaByEntitySearch(string serializedEntitySearch)
		{
			return GetEmpresaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Search pipeline for Empresa, with OnSearching flag false.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetEmpresaByEntitySearch(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Empresa), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<Empresa> query = Empresa.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<Empresa> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Empresa.OnSearching(ref selectQuery, false, entitySearchList);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to the Empresa NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetJsonEmpresaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetEmpresaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Empresa search with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetEmpresaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Empresa), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<Empresa> query = Empresa.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<Empresa> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Empresa.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}

		/// <summary>
		/// Triple-to-Where translation for Empresa criteria. Its FiltroRep match text converts the
		/// numeric EMPRESA column to a trimmed string, so the criterion must carry that exact text
		/// to be recognized.
		/// </summary>
		[Ignore]
		private void SetEmpresaBusinessFilter(ref IQueryable<Empresa> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int fieldIndex;
				string operation;
				object valueO;
				string valueS;

				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "Empresa"))
				{
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")))
						{
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							// Operator and Value must directly follow the field, within bounds.
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									// Same Like-to-method mapping as the other entities.
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// Five operators are supported, with a string cast on the
									// value.
									switch (operation)
									{
										case "==":
												var filtroRep3BEC361EEE5D22360C702A2747D73F2E = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep == filtroRep3BEC361EEE5D22360C702A2747D73F2E);
												break;
										case "!=":
												var filtroRepB7DB901D993743D5DB1AC97EF8168971 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep != filtroRepB7DB901D993743D5DB1AC97EF8168971);
												break;
										case "Contains":
												var filtroRep5BC71D0A35DD8D6C42746FDDFC238EDF = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.Contains(filtroRep5BC71D0A35DD8D6C42746FDDFC238EDF));
												break;
										case "StartsWith":
												var filtroRep4A3EF572F39BC68027C2BD97DB960BD1 = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.StartsWith(filtroRep4A3EF572F39BC68027C2BD97DB960BD1));
												break;
										case "EndsWith":
												var filtroRepF01EBE623A17EE0188F4B727B0EA62CB = (string)valueO; // Property
												query = query.Where(r => r.FiltroRep.EndsWith(filtroRepF01EBE623A17EE0188F4B727B0EA62CB));
												break;
									}
								}
							}
						}

					// TabelaRep is matched by name or by the literal EMPRESA text.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'EMPRESA'")))
						{
							fieldIndex = entitySearch.Expressions.IndexOf(expression);
							if (fieldIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
							{
								operation = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								valueO = entitySearch.Expressions[fieldIndex + 2].Value;
								if (!valueO.IsNullOrEmpty())
								{
									if (operation == "Like")
									{
										valueS = valueO.ToString();
										if (valueS.Right(1) == "%" && valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "Contains";
										}
										else if (valueS.Left(1) == "%")
										{
											valueS = valueS.Replace("%", "");
											operation = "EndsWith";
										}
										else
										{
											valueS = valueS.Replace("%", "");
											operation = "StartsWith";
										}
										valueO = valueS;
									}

									// The same five operators apply to TabelaRep.
									switch (operation)
									{
										case "==":
												var tabelaRep3BEC361EEE5D22360C702A2747D73F2E = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep == tabelaRep3BEC361EEE5D22360C702A2747D73F2E);
												break;
										case "!=":
												var tabelaRepB7DB901D993743D5DB1AC97EF8168971 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep != tabelaRepB7DB901D993743D5DB1AC97EF8168971);
												break;
										case "Contains":
												var tabelaRep5BC71D0A35DD8D6C42746FDDFC238EDF = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.Contains(tabelaRep5BC71D0A35DD8D6C42746FDDFC238EDF));
												break;
										case "StartsWith":
												var tabelaRep4A3EF572F39BC68027C2BD97DB960BD1 = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.StartsWith(tabelaRep4A3EF572F39BC68027C2BD97DB960BD1));
												break;
										case "EndsWith":
												var tabelaRepF01EBE623A17EE0188F4B727B0EA62CB = (string)valueO; // Property
												query = query.Where(r => r.TabelaRep.EndsWith(tabelaRepF01EBE623A17EE0188F4B727B0EA62CB));
												break;
									}
								}
							}
						}
				}
			}
		}
	
		/// <summary>
		/// Forwards to GetPagedCadastroCliFor with the same arguments.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetJsonPagedCadastroCliFor(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedCadastroCliFor(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Builds the same filtered query as the NoAssociations search, with OnSearching flag true,
		/// and returns it as an IQueryable for the caller to shape further.
		/// </summary>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization()]
		public IQueryable<CadastroCliFor> GetPagedCadastroCliFor(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliFor), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<CadastroCliFor> query = CadastroCliFor.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<CadastroCliFor> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			CadastroCliFor.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}

		/// <summary>
		/// Counts matches for the same criteria, but queries the CADASTRO_CLI_FOR table directly
		/// instead of going through OnSearchingReplacement or OnSearching. Its result therefore
		/// reflects only the where-text and the INDICA_FILIAL condition.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetCadastroCliForCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliFor), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			// The string overload of Where runs Entity SQL in which it names the row, the same
			// alias used when building the text. The added condition keeps only rows whose
			// INDICA_FILIAL is true.
			IQueryable<CADASTRO_CLI_FOR> query = this.ObjectContext.CADASTRO_CLI_FOR.Where(queryWhereExpression, parameters.ToArray()).Where(entity => entity.INDICA_FILIAL);
			// Projecting to a constant before Count avoids materializing entities. Only the count
			// is returned.
			return query.Select(entity => 1).Count();
		}
	
		/// <summary>
		/// Forwards to GetPagedFiliais.
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetJsonPagedFiliais(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedFiliais(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Filtered Filiais query with OnSearching flag true, the same as the Filiais
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization()]
		public IQueryable<Filiais> GetPagedFiliais(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Filiais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<Filiais> query = Filiais.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<Filiais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Filiais.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetPagedLojasVarejo.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetJsonPagedLojasVarejo(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojasVarejo(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Filtered LojasVarejo query from the replacement hook, without OnSearching.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization()]
		public IQueryable<LojasVarejo> GetPagedLojasVarejo(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojasVarejo> query = LojasVarejo.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojasVarejo> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}
		
		/// <summary>
		/// Forwards to GetPagedLojaTerminais.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetJsonPagedLojaTerminais(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaTerminais(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Filtered LojaTerminais query from the replacement hook, without OnSearching.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTerminaisQueryCustomAuthorization()]
		public IQueryable<LojaTerminais> GetPagedLojaTerminais(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTerminais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojaTerminais> query = LojaTerminais.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojaTerminais> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			return selectQuery;
		}

		/// <summary>
		/// Counts FILIAIS rows matching the where-text alone. Unlike the CadastroCliFor count, no
		/// extra column condition is added and no entity hook runs.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetFiliaisCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Filiais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			ObjectQuery<FILIAIS> query = this.ObjectContext.FILIAIS.Where(queryWhereExpression, parameters.ToArray());;
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Counts LOJAS_VAREJO rows matching the where-text built against the LojasVarejo type.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetLojasVarejoCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			ObjectQuery<LOJAS_VAREJO> query = this.ObjectContext.LOJAS_VAREJO.Where(queryWhereExpression, parameters.ToArray());;
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Counts LOJA_TERMINAIS rows matching the where-text built against the LojaTerminais type.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetLojaTerminaisCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTerminais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			ObjectQuery<LOJA_TERMINAIS> query = this.ObjectContext.LOJA_TERMINAIS.Where(queryWhereExpression, parameters.ToArray());;
			return query.Select(entity => 1).Count();
		}
	
		/// <summary>
		/// Forwards to GetPagedLojaVendedores.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetJsonPagedLojaVendedores(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaVendedores(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Filtered LojaVendedores query with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization()]
		public IQueryable<LojaVendedores> GetPagedLojaVendedores(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendedores), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<LojaVendedores> query = LojaVendedores.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<LojaVendedores> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			LojaVendedores.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}

		/// <summary>
		/// Counts LOJA_VENDEDORES rows matching the where-text, bypassing the entity hooks.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetLojaVendedoresCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendedores), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			ObjectQuery<LOJA_VENDEDORES> query = this.ObjectContext.LOJA_VENDEDORES.Where(queryWhereExpression, parameters.ToArray());;
			return query.Select(entity => 1).Count();
		}
		/// <summary>
		/// Forwards to GetPagedEmpresa.
		/// </summary>
		[Query(HasSideEffects = false)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetJsonPagedEmpresa(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedEmpresa(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Filtered Empresa query with OnSearching flag true.
		/// </summary>
		[Query(HasSideEffects = true)]
		[EmpresaQueryCustomAuthorization()]
		public IQueryable<Empresa> GetPagedEmpresa(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Empresa), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			IQueryable<Empresa> query = Empresa.OnSearchingReplacement(this.ObjectContext, queryWhereExpression, parameters, entitySearchList);
			IQueryable<Empresa> selectQuery;
			selectQuery = query.Select(entity0 => entity0);

			Empresa.OnSearching(ref selectQuery, true, entitySearchList);

			return selectQuery;
		}

		/// <summary>
		/// Counts EMPRESA rows matching the where-text, bypassing the entity hooks.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetEmpresaCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Empresa), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplaced, ref queryWhereExpression, parameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty()) queryWhereExpression = "true";
			ObjectQuery<EMPRESA> query = this.ObjectContext.EMPRESA.Where(queryWhereExpression, parameters.ToArray());;
			return query.Select(entity => 1).Count();
		}
		#endregion

		#region Update methods

		/// <summary>
		/// Called by base.Submit for each CadastroCliFor update entry. The entity applies itself to
		/// the context with no original and no parent, and the actual save happens later in
		/// PersistChangeSet.
		/// </summary>
		[Update]
		[CadastroCliForUpdateCustomAuthorization()]
		public void UpdateCadastroCliFor(CadastroCliFor entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Applies a Filiais update with no parent, because Filiais is the root of its hierarchy.
		/// </summary>
		[Update]
		[FiliaisUpdateCustomAuthorization()]
		public void UpdateFiliais(Filiais entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// The child update is skipped when its parent Filiais is being deleted in the same change
		/// set. Example: a change set deleting a Filiais and updating one of its LojasVarejo
		/// applies only the delete. With no parent or no change set, the update is applied and the
		/// parent is passed along.
		/// </summary>
		[Update]
		[LojasVarejoUpdateCustomAuthorization()]
		public void UpdateLojasVarejo(LojasVarejo entity)
		{
			if (entity.Filiais.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Filiais) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Filiais);
		}

		/// <summary>
		/// Same rule one level down: skipped when the parent LojasVarejo is being deleted in this
		/// change set, otherwise applied with the parent passed in.
		/// </summary>
		[Update]
		[LojaTerminaisUpdateCustomAuthorization()]
		public void UpdateLojaTerminais(LojaTerminais entity)
		{
			if (entity.LojasVarejo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojasVarejo) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LojasVarejo);
		}

		/// <summary>
		/// Applies a LojaVendedores update with no parent.
		/// </summary>
		[Update]
		[LojaVendedoresUpdateCustomAuthorization()]
		public void UpdateLojaVendedores(LojaVendedores entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Applies an Empresa update with no parent.
		/// </summary>
		[Update]
		[EmpresaUpdateCustomAuthorization()]
		public void UpdateEmpresa(Empresa entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}
		#endregion

		#region Insert methods

		/// <summary>
		/// Called by base.Submit for inserts. Keys produced by the save are read back afterwards in
		/// Submit through RefreshKeys.
		/// </summary>
		[Insert]
		[CadastroCliForInsertCustomAuthorization()]
		public void InsertCadastroCliFor(CadastroCliFor entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Inserts a root Filiais. Its children arrive as their own change-set entries.
		/// </summary>
		[Insert]
		[FiliaisInsertCustomAuthorization()]
		public void InsertFiliais(Filiais entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// The child insert is skipped when its parent Filiais is being deleted in this change set,
		/// and otherwise applied with that parent.
		/// </summary>
		[Insert]
		[LojasVarejoInsertCustomAuthorization()]
		public void InsertLojasVarejo(LojasVarejo entity)
		{
			if (entity.Filiais.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Filiais) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Filiais);
		}

		/// <summary>
		/// The terminal insert is skipped when the parent LojasVarejo is being deleted in this
		/// change set.
		/// </summary>
		[Insert]
		[LojaTerminaisInsertCustomAuthorization()]
		public void InsertLojaTerminais(LojaTerminais entity)
		{
			if (entity.LojasVarejo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojasVarejo) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LojasVarejo);
		}

		/// <summary>
		/// Inserts a LojaVendedores with no parent.
		/// </summary>
		[Insert]
		[LojaVendedoresInsertCustomAuthorization()]
		public void InsertLojaVendedores(LojaVendedores entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Inserts an Empresa with no parent.
		/// </summary>
		[Insert]
		[EmpresaInsertCustomAuthorization()]
		public void InsertEmpresa(Empresa entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
		#endregion

		#region Delete methods

		/// <summary>
		/// Applies a CadastroCliFor delete with no parent.
		/// </summary>
		[Delete]
		[CadastroCliForDeleteCustomAuthorization()]
		public void DeleteCadastroCliFor(CadastroCliFor entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

		/// <summary>
		/// Applies the delete of a root Filiais. Child delete methods check for this operation to
		/// skip their own work.
		/// </summary>
		[Delete]
		[FiliaisDeleteCustomAuthorization()]
		public void DeleteFiliais(Filiais entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

		/// <summary>
		/// When the parent Filiais is also being deleted in this change set, this child delete is
		/// not applied separately. Otherwise it is applied with the parent passed in.
		/// </summary>
		[Delete]
		[LojasVarejoDeleteCustomAuthorization()]
		public void DeleteLojasVarejo(LojasVarejo entity)
		{
			if (entity.Filiais.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Filiais) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Filiais);
		}

		/// <summary>
		/// Likewise skipped when the parent LojasVarejo is being deleted in the same change set.
		/// </summary>
		[Delete]
		[LojaTerminaisDeleteCustomAuthorization()]
		public void DeleteLojaTerminais(LojaTerminais entity)
		{
			if (entity.LojasVarejo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LojasVarejo) != ChangeOperation.Delete)
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LojasVarejo);
		}

		/// <summary>
		/// Applies a LojaVendedores delete with no parent.
		/// </summary>
		[Delete]
		[LojaVendedoresDeleteCustomAuthorization()]
		public void DeleteLojaVendedores(LojaVendedores entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

		/// <summary>
		/// Applies an Empresa delete with no parent.
		/// </summary>
		[Delete]
		[EmpresaDeleteCustomAuthorization()]
		public void DeleteEmpresa(Empresa entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
		#endregion		
	}
	#endregion
}
