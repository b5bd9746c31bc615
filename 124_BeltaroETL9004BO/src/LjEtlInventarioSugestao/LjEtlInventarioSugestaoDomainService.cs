/*
 * Serves INVENTARIO_SUGESTAO rows whose ENVIA_LOJA is true, with their INVENTARIO_SUGESTAO_PRODUTO
 * rows, as InventarioSugestao and InventarioSugestaoProduto objects through a RIA domain service
 * that offers plain, search-filtered, paged and counting queries plus insert, update and delete.
 * Searches arrive as serialized EntitySearch lists, either directly, from a web cache keyed by a
 * Guid, or built from an example entity, and they become an Entity SQL filter plus LINQ filters.
 * Saves run through Submit: the hierarchy is adjusted, then base.Submit calls the change methods
 * and PersistChangeSet, which opens the TransactionScope that Submit completes or disposes.
 * IsSecure is set once a manual authorization check passes, and nested calls then skip that check.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao
{
	///<summary>
	///Classe de serviço 
	/// </summary>
	[EnableClientAccess]
	[LjEtlInventarioSugestaoDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlInventarioSugestaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class LjEtlInventarioSugestaoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// True only while SaveEntities is inside its Submit call. It makes Submit record a
		/// before-and-after key pair for every change set entry.
		/// </summary>
		private bool _controlKeyMapping;
		/// <summary>
		/// Holds the context handed to a constructor, or the one CreateObjectContext builds on
		/// first use. Once set, it is reused for the life of this service instance.
		/// </summary>
		private Beltaro.POS9531.EDM.POS9531 dataContext;
		/// <summary>
		/// Passed to ExtendedPOS9531 only when no context was supplied. The parameterless and
		/// header-only constructors leave it as an empty string.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Guards Initialize so that base initialization and the authorization context run once.
		/// SubmitData calls Initialize on every use, so the guard matters.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set of the latest Submit, after hierarchy adjustment, and GetChangeSet
		/// returns it.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// PersistChangeSet opens this during base.Submit. Submit then completes it, disposes it
		/// and sets it back to null. It stays null when persistence is never reached.
		/// </summary>
		private TransactionScope transactionScope;

		/// <summary>
		/// Set to true once a manual authorization check passes. After that, every later query or
		/// change method on this instance skips its own check.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Handed to ExtendedPOS9531 when the context is created here.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// Uses an empty connection string, no context and no headers, so the context is built
		/// lazily on first use.
		/// </summary>
		public LjEtlInventarioSugestaoDomainService()
			: this("", null, null)
		{
		}
		/// <summary>
		/// The context is built later from this connection string, with no headers.
		/// </summary>
		public LjEtlInventarioSugestaoDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}
		
		/// <summary>
		/// Takes headers only, so the connection string stays empty.
		/// </summary>
		public LjEtlInventarioSugestaoDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		/// <summary>
		/// Reuses the given context, so CreateObjectContext never builds one and connectionString
		/// goes unused.
		/// </summary>
		public LjEtlInventarioSugestaoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}
		
		/// <summary>
		/// Submit fills this while _controlKeyMapping is true, and SaveEntities returns it. Each
		/// SaveEntities call clears and refills this same list instance, so a list returned earlier
		/// changes with the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Every other constructor ends here. It only stores the arguments and leaves creating the
		/// context to CreateObjectContext.
		/// </summary>
		public LjEtlInventarioSugestaoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		/// <summary>
		/// Submits a batch outside the normal request path and reports how each entry's key value
		/// looked before and after the save.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty entry list returns null, not an empty list, and Submit is never called.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}
			_keyMappings.Clear();
			// Turning the flag on makes Submit record key pairs. It is turned off only after
			// Submit returns, so an exception from Submit leaves it set until the next call resets
			// it.
			_controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			// Holds one mapping per change set entry, in the order Submit walked them, for updates
			// and deletes as well as inserts.
			return _keyMappings;
		}

		public override void Initialize(DomainServiceContext context)
		{
			// Repeated calls do nothing, so the authorization context built on the first call is
			// kept.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				// Authorization attributes are checked against a service provider that wraps this
				// instance.
				this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlInventarioSugestaoServiceProvider(this));
				this._isInitialized = true;
			}
		}

		protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
		{
			// A context passed to a constructor is returned unchanged.
			if (this.dataContext == null)
			{
				// A CommandTimeout of int.MaxValue seconds means commands on this context
				// effectively never time out on the client side.
				this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
				this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Null until the first Submit runs on this instance.
			return this.currentChangeSet;
		}

		[Ignore]
		public Beltaro.POS9531.EDM.POS9531 GetEDM()
		{
			// ObjectContext goes through CreateObjectContext, so this returns the supplied or
			// lazily built context.
			return this.ObjectContext;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change to the context only. Nothing reaches the database until
			// SaveCustomChanges or a Submit saves it.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// ChangeOperation is converted to DomainOperation by member name, so Enum.Parse throws
			// ArgumentException for a name DomainOperation lacks. The single entry gets id 0.
			ChangeSetEntry[] changes = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			// Initialize must run before Submit so the authorization context exists. Repeated
			// calls return at once.
			this.Initialize(context);
			Submit(new ChangeSet(changes));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing or submitting anything.
			if (entityChanges.Count == 0)
			{
				return;
			}
			List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its list index, so three changes become ids 0, 1 and 2,
				// unique within the change set. Operations are mapped by name, as in the
				// single-entity overload.
				changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			this.Initialize(context);
			Submit(new ChangeSet(changes));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges staged, outside any TransactionScope that Submit
			// opens. AcceptAllChangesAfterSave then marks the saved objects unchanged in the
			// context.
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}

		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Returns true for every change set, so Submit's early return of false is never taken.
			return true;
		}

		/// <summary>
		/// Runs after hierarchy adjustment and validation, just before base.Submit.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Runs after the transaction scope is disposed, and only when Submit neither threw nor
		/// stopped at validation.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Runs inside PersistChangeSet after the scope opens and before the base persist.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Runs after keys are refreshed and just before the scope is completed, and only when the
		/// change set has no errors.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Method that adjusts associations after changed to keep hierarchical prerequisites from being broken.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			// Becomes true when any parent entity reports that it changed something. That decides
			// whether a new ChangeSet is built.
			bool changesWereMade = false;

			// Only entries whose entity type name is exactly InventarioSugestao and that carry no
			// association data are adjusted. A subclass with another type name, or an entry with
			// associations, is left alone.
			List<ChangeSetEntry> inventarioSugestaoChangeSetEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is InventarioSugestao) && (e.Entity.GetType().Name == "InventarioSugestao") && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry changeSetEntry in inventarioSugestaoChangeSetEntries)
			{
				// The entity may edit other entries of changeSet, which is why the whole set is
				// passed along with its own entry.
				if (((InventarioSugestao)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
				{
					changesWereMade = true;
				}
			}

			// When anything changed, a fresh ChangeSet is built from the same, now edited, entry
			// list. Otherwise the original object is returned.
			return changesWereMade ? new ChangeSet(changeSet.ChangeSetEntries) : changeSet;
		}

		/// <summary>
		/// Flow: adjust the hierarchy, validate, then base.Submit. On success, refresh inserted
		/// keys, optionally record key mappings and commit. The scope is always disposed, and
		/// OnSavedChanges runs last.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false if validation stops the call before base.Submit runs.
			bool result = false;

			try
			{
				// The adjusted set replaces the parameter, so every later step and GetChangeSet
				// see it.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				//Valida
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				//Salvando
				this.OnSavingChanges(changeSet);
				
				// base.Submit calls the Insert, Update and Delete methods below for the entries
				// and then PersistChangeSet, which opens transactionScope.
				result = base.Submit(changeSet);

				//Salvo
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					// Keys are refreshed and the transaction committed only when the change set
					// has no errors and a scope was opened. On errors the finally block disposes
					// the scope without Complete, so the transaction is not committed.
					object realValue = null;
					object tempValue = null;
					string keyPropertyName = string.Empty;

					// Entries are walked in change set order, which is also the order of the
					// mappings added to _keyMappings.
					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used. First throws if the entity type
                            // reports no key properties.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the key value the entity carried
                            // into the save.
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }
                    
						// Only inserted entities deriving from Beltaro.Data.Entity get their keys
						// refreshed. Updated and deleted entities keep theirs.
						if ((changeSetEntry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
						{
							((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
						}

						if (_controlKeyMapping)
						{
							// Read after RefreshKeys. For example, if RefreshKeys turns an
							// inserted key 0 into 57, the mapping holds TempValue 0 and RealValue
							// 57, while an updated row yields the same value twice.
							realValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
							_keyMappings.Add(
								new DataKeyMapping
								{
									EntityTypeName = changeSetEntry.Entity.GetType().FullName,
									RealValue = realValue,
									TempValue = tempValue
								});
						}
					}

					OnTransactedChanges(changeSet);

					// Complete marks the transaction to commit when the scope is disposed in the
					// finally block below.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any exception is rewrapped as a DomainException carrying its message and its own
				// InnerException, not the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on success, on failure and on the early validation return, so the scope
				// never outlives the call and the next Submit starts from null.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Skipped when an exception was thrown or validation returned false.
			OnSavedChanges(changeSet);

			// Holds the value base.Submit returned, or false if validation stopped the call.
			return result;
		}

		/// <summary>
		/// Wraps the framework's persist step in a transaction that Submit finishes.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists and otherwise starts one, at
			// ReadCommitted. Opening it before base.PersistChangeSet lets the context's save
			// enlist in it.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
			// this.ChangeSet is the set the framework is persisting, the same one Submit passed to
			// base.Submit.
			OnTransactingChanges(this.ChangeSet);
			bool result = base.PersistChangeSet();
			return result;
		}

		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// Gives the same result as GetMetaData, through an operation marked without side
			// effects.
			return this.GetMetaData(entityName);
		}

		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			// Stays empty for any other entity name and then serializes as an empty list.
			List<BeltaroEntityReferenceInfo> entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

			// InList here tests against a single full type name.
			if (entityName.InList("Beltaro.ETL9004.BO.LjEtlInventarioSugestao.InventarioSugestao"))
			{
				entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "InventarioSugestao",
					NameSpace = "Beltaro.ETL9004.BO.LjEtlInventarioSugestao",
					ParentClassName = null,
					DisplayName = "InventarioSugestao",
					ClearMethodName = "ClearInventarioSugestao",
					QueryMethodName = "GetPagedInventarioSugestao",
					CountingMethodName = "GetInventarioSugestaoCounting",
					Properties = typeof(Beltaro.ETL9004.BO.LjEtlInventarioSugestao.InventarioSugestao).GetFunctionalPoints()
				});
			}
			// Uses the same test as the block above, so a request for InventarioSugestao returns
			// two entries: the parent, then its InventarioSugestaoProduto child with
			// ParentClassName set. A child type name alone matches neither block.
			if (entityName.InList("Beltaro.ETL9004.BO.LjEtlInventarioSugestao.InventarioSugestao"))
			{
				entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "InventarioSugestaoProduto",
					NameSpace = "Beltaro.ETL9004.BO.LjEtlInventarioSugestao",
					ParentClassName = "InventarioSugestao",
					DisplayName = "InventarioSugestaoProduto",
					ClearMethodName = "ClearInventarioSugestaoProduto",
					QueryMethodName = "GetPagedInventarioSugestaoProduto",
					CountingMethodName = "GetInventarioSugestaoProdutoCounting",
					Properties = typeof(Beltaro.ETL9004.BO.LjEtlInventarioSugestao.InventarioSugestaoProduto).GetFunctionalPoints()
				});
			}

			// The Clear, query and counting method names in each entry name operations on this
			// service. Renaming those operations means changing these strings too.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfoList);
		}

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition under the Guid's text so the ByEntitySearchId queries
			// can read it back.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Drops the cached definition, so later ByEntitySearchId calls with this Guid find
			// nothing cached.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<InventarioSugestao> GetInventarioSugestaoByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache value becomes null through the as cast.
			// GetInventarioSugestaoByEntitySearch then treats it as a search with no criteria and
			// returns every row its fixed filters allow.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetInventarioSugestaoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoByEntitySearchId(Guid entitySearchId)
		{
			// Uses the same cache lookup as above, feeding the product search, where a missing
			// entry means no criteria.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetInventarioSugestaoProdutoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<InventarioSugestao> GetInventarioSugestaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Uses the same cache lookup, feeding the parent search without the child list.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetInventarioSugestaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Uses the same cache lookup, feeding the product search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return this.GetInventarioSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<InventarioSugestao> GetInventarioSugestaoByExample(InventarioSugestao entity)
		{
			// Criteria are read from the example entity and serialized, because the search method
			// accepts only the serialized form and deserializes it again.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetInventarioSugestaoByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoByExample(InventarioSugestaoProduto entity)
		{
			// Uses the same example-to-criteria round trip as the parent version, typed for
			// products.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetInventarioSugestaoProdutoByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<InventarioSugestao> GetInventarioSugestaoByExampleNoAssociations(InventarioSugestao entity)
		{
			// Uses the same round trip, feeding the search that omits the child list.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetInventarioSugestaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoByExampleNoAssociations(InventarioSugestaoProduto entity)
		{
			// Uses the same round trip for products.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetInventarioSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<InventarioSugestao> ClearInventarioSugestao()
		{
			// Returns a blank template: one empty InventarioSugestao whose child list holds one
			// empty InventarioSugestaoProduto.
			List<InventarioSugestao> result = new List<InventarioSugestao>();
			result.Add(new InventarioSugestao());
			// The child list is assigned as a List, so the cast on the next line succeeds.
			result[0].InventarioSugestaoProdutoList = new List<InventarioSugestaoProduto>();
			((List<InventarioSugestaoProduto>)result[0].InventarioSugestaoProdutoList).Add(new InventarioSugestaoProduto());

			return result;
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<InventarioSugestaoProduto> ClearInventarioSugestaoProduto()
		{
			// Returns one blank product with no parent template around it.
			return new List<InventarioSugestaoProduto> { new InventarioSugestaoProduto() };
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetInventarioSugestao()
		{
			// Operation names are wrapped in commas so only whole names match. Operation
			// GetJsonInventarioSugestao finds ',GetJsonInventarioSugestao,' and skips this block,
			// while GetInventarioSugestaoNoAssociations does not match ',GetInventarioSugestao,'.
			// The block runs when IsSecure is false and the call is not this operation or its Json
			// twin, such as a call from another method or one with no service context.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestao,GetJsonInventarioSugestao,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				// The Auto attribute is evaluated by hand here. Any result other than Allowed
				// throws DomainException with that result's message.
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// One success skips this check for every later call on this instance.
				this.IsSecure = true;
			}

			// Every InventarioSugestao query in this service keeps only rows with ENVIA_LOJA true.
			IQueryable<INVENTARIO_SUGESTAO> query = this.ObjectContext.INVENTARIO_SUGESTAO.Where(entity0 => entity0.ENVIA_LOJA);

			// The projection runs in the database. StringConvert right-aligns the number in a
			// space-padded field, so Trim is needed: key 123 becomes 'INVENTARIO_SUGESTAO=123'.
			// TabelaRep is the same constant for every row.
			IQueryable<InventarioSugestao> result = query.Select(entity0 => new InventarioSugestao
			{
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescSugestao = entity0.DESC_SUGESTAO,
				Emissao = entity0.EMISSAO,
				EnviaLoja = entity0.ENVIA_LOJA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO1,
				Obs = entity0.OBS,
				Responsavel = entity0.RESPONSAVEL,
				FiltroRep = "INVENTARIO_SUGESTAO=" + SqlFunctions.StringConvert((decimal)entity0.INVENTARIO_SUGESTAO1).Trim(),
				TabelaRep = "INVENTARIO_SUGESTAO",
				InventarioSugestaoProdutoList = from entity1 in ObjectContext.INVENTARIO_SUGESTAO_PRODUTO.Where(entity1 => entity1.INVENTARIO_SUGESTAO == entity0.INVENTARIO_SUGESTAO1)
								 select new InventarioSugestaoProduto
								 {
								 	// Children come from a correlated subquery matching
								 	// INVENTARIO_SUGESTAO to the parent key, so each parent
								 	// carries all its product rows, not just a filtered subset.
								 	CodFilial = entity1.COD_FILIAL,
								 	CorProduto = entity1.COR_PRODUTO,
								 	DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
								 	InventarioSugestao1 = entity1.INVENTARIO_SUGESTAO,
								 	Motivo = entity1.MOTIVO,
								 	Ordem = entity1.ORDEM,
								 	Produto = entity1.PRODUTO,
								 	Seq = entity1.SEQ,
								 	Timestamp = entity1.TIMESTAMP
								 }});

			// False is passed here. The NoAssociations and paged variants, which project no child
			// list, pass true.
			InventarioSugestao.OnSearching(ref result, false, null);

			return result;
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetInventarioSugestaoProduto()
		{
			// Uses the same comma-delimited name test as GetInventarioSugestao, with the product
			// operation names.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoProduto,GetJsonInventarioSugestaoProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// No ENVIA_LOJA filter applies to product rows, and OnSearching is not called for
			// them.
			IQueryable<INVENTARIO_SUGESTAO_PRODUTO> query = this.ObjectContext.INVENTARIO_SUGESTAO_PRODUTO;

			return query.Select(entity0 => new InventarioSugestaoProduto
			{
				CodFilial = entity0.COD_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO,
				Motivo = entity0.MOTIVO,
				Ordem = entity0.ORDEM,
				Produto = entity0.PRODUTO,
				Seq = entity0.SEQ,
				Timestamp = entity0.TIMESTAMP
			});
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetInventarioSugestaoNoAssociations()
		{
			// Uses the same manual check, keyed to the NoAssociations operation names.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoNoAssociations,GetJsonInventarioSugestaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Applies the same ENVIA_LOJA filter and projection as GetInventarioSugestao, without
			// the child subquery.
			IQueryable<INVENTARIO_SUGESTAO> query = this.ObjectContext.INVENTARIO_SUGESTAO.Where(entity0 => entity0.ENVIA_LOJA);

			IQueryable<InventarioSugestao> result = query.Select(entity0 => new InventarioSugestao
			{
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescSugestao = entity0.DESC_SUGESTAO,
				Emissao = entity0.EMISSAO,
				EnviaLoja = entity0.ENVIA_LOJA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO1,
				Obs = entity0.OBS,
				Responsavel = entity0.RESPONSAVEL,
				FiltroRep = "INVENTARIO_SUGESTAO=" + SqlFunctions.StringConvert((decimal)entity0.INVENTARIO_SUGESTAO1).Trim(),
				TabelaRep = "INVENTARIO_SUGESTAO"
			});

			InventarioSugestao.OnSearching(ref result, true, null);

			return result;
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoNoAssociations()
		{
			// Uses the same manual check for the product NoAssociations operations. The query
			// below equals GetInventarioSugestaoProduto's.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoProdutoNoAssociations,GetJsonInventarioSugestaoProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			IQueryable<INVENTARIO_SUGESTAO_PRODUTO> query = this.ObjectContext.INVENTARIO_SUGESTAO_PRODUTO;

			return query.Select(entity0 => new InventarioSugestaoProduto
			{
				CodFilial = entity0.COD_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO,
				Motivo = entity0.MOTIVO,
				Ordem = entity0.ORDEM,
				Produto = entity0.PRODUTO,
				Seq = entity0.SEQ,
				Timestamp = entity0.TIMESTAMP
			});
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetInventarioSugestaoByEntitySearch(string serializedEntitySearch)
		{
			// Uses the same manual check, keyed to the search operation names.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoByEntitySearch,GetJsonInventarioSugestaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// A null or empty string means no criteria. Otherwise the text must deserialize to a
			// List<EntitySearch>, and errors from that step are not caught here.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			// The criteria are converted for the InventarioSugestao type. The original list is
			// kept for the business filter and OnSearching below.
			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestao), true);
			// Appends an Entity SQL predicate over the alias 'it' to filterExpression, and its
			// values to queryParameters, which are passed with it to Where.
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			// With no criteria the predicate is empty, and ObjectQuery.Where rejects an empty
			// predicate, so 'true' is used and keeps every row.
			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			// The Entity SQL filter runs first on the ObjectQuery, then the ENVIA_LOJA LINQ
			// filter. Both become one database query.
			IQueryable<INVENTARIO_SUGESTAO> query = this.ObjectContext.INVENTARIO_SUGESTAO.Where(filterExpression, queryParameters.ToArray()).Where(entity0 => entity0.ENVIA_LOJA);

			IQueryable<InventarioSugestao> result = query.Select(entity0 => new InventarioSugestao
			{
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescSugestao = entity0.DESC_SUGESTAO,
				Emissao = entity0.EMISSAO,
				EnviaLoja = entity0.ENVIA_LOJA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO1,
				Obs = entity0.OBS,
				Responsavel = entity0.RESPONSAVEL,
				FiltroRep = "INVENTARIO_SUGESTAO=" + SqlFunctions.StringConvert((decimal)entity0.INVENTARIO_SUGESTAO1).Trim(),
				TabelaRep = "INVENTARIO_SUGESTAO",
				InventarioSugestaoProdutoList = from entity1 in ObjectContext.INVENTARIO_SUGESTAO_PRODUTO.Where(entity1 => entity1.INVENTARIO_SUGESTAO == entity0.INVENTARIO_SUGESTAO1)
								 select new InventarioSugestaoProduto
								 {
								 	// Uses the same child subquery as GetInventarioSugestao, keyed
								 	// on the parent's INVENTARIO_SUGESTAO1.
								 	CodFilial = entity1.COD_FILIAL,
								 	CorProduto = entity1.COR_PRODUTO,
								 	DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
								 	InventarioSugestao1 = entity1.INVENTARIO_SUGESTAO,
								 	Motivo = entity1.MOTIVO,
								 	Ordem = entity1.ORDEM,
								 	Produto = entity1.PRODUTO,
								 	Seq = entity1.SEQ,
								 	Timestamp = entity1.TIMESTAMP
								 }});

			// FiltroRep and TabelaRep exist only in the projection, so criteria on them are
			// applied here to the projected query, after the Entity SQL filter.
			this.SetInventarioSugestaoBusinessFilter(ref result, entitySearchList);

			InventarioSugestao.OnSearching(ref result, false, entitySearchList);

			return result;
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoByEntitySearch(string serializedEntitySearch)
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoProdutoByEntitySearch,GetJsonInventarioSugestaoProdutoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Deserializes and builds the filter the same way as the parent search, typed for
			// InventarioSugestaoProduto.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestaoProduto), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			// The product search has no ENVIA_LOJA filter, business filter or OnSearching step.
			ObjectQuery<INVENTARIO_SUGESTAO_PRODUTO> query = this.ObjectContext.INVENTARIO_SUGESTAO_PRODUTO.Where(filterExpression, queryParameters.ToArray());

			return query.Select(entity0 => new InventarioSugestaoProduto
			{
				CodFilial = entity0.COD_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO,
				Motivo = entity0.MOTIVO,
				Ordem = entity0.ORDEM,
				Produto = entity0.PRODUTO,
				Seq = entity0.SEQ,
				Timestamp = entity0.TIMESTAMP
			});
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetInventarioSugestaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoByEntitySearchNoAssociations,GetJsonInventarioSugestaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Uses the same deserialization and filter building as
			// GetInventarioSugestaoByEntitySearch.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestao), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			// Applies the same filters as GetInventarioSugestaoByEntitySearch, without the child
			// subquery.
			IQueryable<INVENTARIO_SUGESTAO> query = this.ObjectContext.INVENTARIO_SUGESTAO.Where(filterExpression, queryParameters.ToArray()).Where(entity0 => entity0.ENVIA_LOJA);

			IQueryable<InventarioSugestao> result = query.Select(entity0 => new InventarioSugestao
			{
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescSugestao = entity0.DESC_SUGESTAO,
				Emissao = entity0.EMISSAO,
				EnviaLoja = entity0.ENVIA_LOJA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO1,
				Obs = entity0.OBS,
				Responsavel = entity0.RESPONSAVEL,
				FiltroRep = "INVENTARIO_SUGESTAO=" + SqlFunctions.StringConvert((decimal)entity0.INVENTARIO_SUGESTAO1).Trim(),
				TabelaRep = "INVENTARIO_SUGESTAO"
			});

			// Applies the business filter before OnSearching, in the same order as the search with
			// children.
			this.SetInventarioSugestaoBusinessFilter(ref result, entitySearchList);

			InventarioSugestao.OnSearching(ref result, true, entitySearchList);

			return result;
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetInventarioSugestaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetInventarioSugestaoProdutoByEntitySearchNoAssociations,GetJsonInventarioSugestaoProdutoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			// Follows the same steps as GetInventarioSugestaoProductoByEntitySearch, with the same
			// result shape.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestaoProduto), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			ObjectQuery<INVENTARIO_SUGESTAO_PRODUTO> query = this.ObjectContext.INVENTARIO_SUGESTAO_PRODUTO.Where(filterExpression, queryParameters.ToArray());

			return query.Select(entity0 => new InventarioSugestaoProduto
			{
				CodFilial = entity0.COD_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO,
				Motivo = entity0.MOTIVO,
				Ordem = entity0.ORDEM,
				Produto = entity0.PRODUTO,
				Seq = entity0.SEQ,
				Timestamp = entity0.TIMESTAMP
			});
		}

		/// <summary>
		/// Turns criteria on the computed FiltroRep and TabelaRep values into LINQ filters on the
		/// projected query, which it replaces through ref.
		/// </summary>
		[Ignore]
		private void SetInventarioSugestaoBusinessFilter(ref IQueryable<InventarioSugestao> query, List<EntitySearch> entitySearchList)
		{
			// An empty criteria list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				// Only criteria aimed at InventarioSugestao are read. Each is a flat list in which
				// a Field is followed by an Operator and then a Value.
				foreach (EntitySearch currentEntitySearch in entitySearchList.Where(e => e.EntityName == "InventarioSugestao"))
				{
					// A FiltroRep field can be named either by its property name or by the exact
					// projection expression text. Any other field is ignored by this loop.
					foreach (EntitySearchExpression currentEntitySearchExpression in currentEntitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'INVENTARIO_SUGESTAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)INVENTARIO_SUGESTAO.INVENTARIO_SUGESTAO1)).Trim()"))))
					{
						// IndexOf gives the field's position, so the operator and value are read
						// from the next two slots.
						int currentIndex = currentEntitySearch.Expressions.IndexOf(currentEntitySearchExpression);
						// The triple is used only when both following slots exist and carry the
						// right names. With four expressions and the field at index 2, the bounds
						// test fails and the field is skipped.
						if (((currentIndex + 2) < currentEntitySearch.Expressions.Count) && currentEntitySearch.Expressions[currentIndex + 1].Name == "Operator" && currentEntitySearch.Expressions[currentIndex + 2].Name == "Value")
						{
							var expressionOperator = currentEntitySearch.Expressions[currentIndex + 1].Value.ToString();
							object tmpValue = currentEntitySearch.Expressions[currentIndex + 2].Value;
							// A null or empty value adds no filter.
							if (!tmpValue.IsNullOrEmpty())
							{
								// Like patterns become string calls. '%abc%' becomes Contains
								// 'abc', '%abc' becomes EndsWith 'abc', and anything else, 'abc%'
								// or plain 'abc', becomes StartsWith 'abc'.
								if (expressionOperator == "Like")
								{
									string tmpString = tmpValue.ToString();
									if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
									{
										// Every percent sign is removed, not only the ends, so
										// 'a%b%' becomes StartsWith 'ab'. A lone '%' matches both
										// end tests and becomes Contains '', which keeps every
										// row.
										tmpString = tmpString.Replace("%", "");
										expressionOperator = "Contains";
									}
									else if (tmpString.Left(1) == "%")
									{
										tmpString = tmpString.Replace("%", "");
										expressionOperator = "EndsWith";
									}
									else
									{
										tmpString = tmpString.Replace("%", "");
										expressionOperator = "StartsWith";
									}
									tmpValue = tmpString;
								}
								// Operators other than ==, !=, Contains, StartsWith and EndsWith,
								// after the Like mapping, add no filter.
								switch (expressionOperator)
								{
									case "==":
									{
										// The value must already be a string. The cast throws
										// InvalidCastException for any other type.
										string tmpFiltroRep1 = (string)tmpValue;
										// Each case copies the value into its own local, so the
										// lambda captures one fixed value for the query.
										query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
										break;
									}
									case "!=":
									{
										string tmpFiltroRep2 = (string)tmpValue;
										query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
										break;
									}
									case "Contains":
									{
										string tmpFiltroRep7 = (string)tmpValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									}
									case "StartsWith":
									{
										string tmpFiltroRep8 = (string)tmpValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									}
									case "EndsWith":
									{
										string tmpFiltroRep9 = (string)tmpValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
									}
								}
							}
						}
					}
					// Parses TabelaRep the same way. Every row's TabelaRep is
					// 'INVENTARIO_SUGESTAO', so '==' with that text keeps all rows and '!=' with
					// it drops all of them.
					foreach (EntitySearchExpression currentEntitySearchExpression in currentEntitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'INVENTARIO_SUGESTAO'"))))
					{
						int currentIndex = currentEntitySearch.Expressions.IndexOf(currentEntitySearchExpression);
						if (((currentIndex + 2) < currentEntitySearch.Expressions.Count) && currentEntitySearch.Expressions[currentIndex + 1].Name == "Operator" && currentEntitySearch.Expressions[currentIndex + 2].Name == "Value")
						{
							var expressionOperator = currentEntitySearch.Expressions[currentIndex + 1].Value.ToString();
							object tmpValue = currentEntitySearch.Expressions[currentIndex + 2].Value;
							if (!tmpValue.IsNullOrEmpty())
							{
								if (expressionOperator == "Like")
								{
									string tmpString = tmpValue.ToString();
									if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
									{
										tmpString = tmpString.Replace("%", "");
										expressionOperator = "Contains";
									}
									else if (tmpString.Left(1) == "%")
									{
										tmpString = tmpString.Replace("%", "");
										expressionOperator = "EndsWith";
									}
									else
									{
										tmpString = tmpString.Replace("%", "");
										expressionOperator = "StartsWith";
									}
									tmpValue = tmpString;
								}
								switch (expressionOperator)
								{
									case "==":
									{
										string tmpTabelaRep1 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
										break;
									}
									case "!=":
									{
										string tmpTabelaRep2 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
										break;
									}
									case "Contains":
									{
										string tmpTabelaRep7 = (string)tmpValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									}
									case "StartsWith":
									{
										string tmpTabelaRep8 = (string)tmpValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									}
									case "EndsWith":
									{
										string tmpTabelaRep9 = (string)tmpValue;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This paged search is the QueryMethodName that GetMetaData reports for
		/// InventarioSugestao.
		/// </summary>
		[Query(HasSideEffects = true)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetPagedInventarioSugestao(string serializedEntitySearch, int skip, int take)
		{
			// Uses the same manual check, keyed to the paged operation names.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedInventarioSugestao,GetJsonPagedInventarioSugestao,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestao), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			// Skip below depends on the key ordering set here. Pages follow key order, so skip 20
			// and take 10 give the 21st to 30th matching rows.
			IQueryable<INVENTARIO_SUGESTAO> query = this.ObjectContext.INVENTARIO_SUGESTAO.Where(filterExpression, queryParameters.ToArray()).OrderBy(entity0 => entity0.INVENTARIO_SUGESTAO1).Where(entity0 => entity0.ENVIA_LOJA);

			IQueryable<InventarioSugestao> result = query.Select(entity0 => new InventarioSugestao
			{
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescSugestao = entity0.DESC_SUGESTAO,
				Emissao = entity0.EMISSAO,
				EnviaLoja = entity0.ENVIA_LOJA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO1,
				Obs = entity0.OBS,
				Responsavel = entity0.RESPONSAVEL,
				FiltroRep = "INVENTARIO_SUGESTAO=" + SqlFunctions.StringConvert((decimal)entity0.INVENTARIO_SUGESTAO1).Trim(),
				TabelaRep = "INVENTARIO_SUGESTAO"
			});

			// This filter is applied before Skip and Take, so the page is cut from the filtered
			// rows; OnSearching works within the page that was already cut.
			this.SetInventarioSugestaoBusinessFilter(ref result, entitySearchList);

			result = result.Skip(skip).Take(take);

			InventarioSugestao.OnSearching(ref result, true, entitySearchList);

			return result;
		}

		[Query(HasSideEffects = true)]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		public IQueryable<InventarioSugestaoProduto> GetPagedInventarioSugestaoProduto(string serializedEntitySearch, int skip, int take)
		{
			// Uses the same manual check for the paged product operations. The two attributes are
			// listed in the reverse order of the other methods.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedInventarioSugestaoProduto,GetJsonPagedInventarioSugestaoProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestaoProduto), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			// Sorts by COD_FILIAL, then COR_PRODUTO, INVENTARIO_SUGESTAO and PRODUTO, so rows tied
			// on earlier columns fall back to later ones. Skip and Take are applied to the
			// projection at the end.
			IQueryable<INVENTARIO_SUGESTAO_PRODUTO> query = this.ObjectContext.INVENTARIO_SUGESTAO_PRODUTO.Where(filterExpression, queryParameters.ToArray()).OrderBy(entity0 => entity0.COD_FILIAL).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.INVENTARIO_SUGESTAO).ThenBy(entity0 => entity0.PRODUTO);

			return query.Select(entity0 => new InventarioSugestaoProduto
			{
				CodFilial = entity0.COD_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				InventarioSugestao1 = entity0.INVENTARIO_SUGESTAO,
				Motivo = entity0.MOTIVO,
				Ordem = entity0.ORDEM,
				Produto = entity0.PRODUTO,
				Seq = entity0.SEQ,
				Timestamp = entity0.TIMESTAMP
			}).Skip(skip).Take(take);
		}

		[Invoke(HasSideEffects = true)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public int GetInventarioSugestaoCounting(string serializedEntitySearch)
		{
			// Builds the same Entity SQL filter as the searches, but has no manual authorization
			// step. Only the attributes on the method apply.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestao), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			// Applies the same ENVIA_LOJA rule as the InventarioSugestao queries, so the count
			// covers the rows that pass their Entity SQL and ENVIA_LOJA filters.
			IQueryable<INVENTARIO_SUGESTAO> query = this.ObjectContext.INVENTARIO_SUGESTAO.Where(filterExpression, queryParameters.ToArray()).Where(entity => entity.ENVIA_LOJA);

			// Selecting a constant lets the count run in the database without building entities.
			return query.Select(entity => 1).Count();
		}

		[Invoke(HasSideEffects = true)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public int GetInventarioSugestaoProdutoCounting(string serializedEntitySearch)
		{
			// Builds the product filter as in the product searches, and this method also has no
			// manual authorization step.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> additionalEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(InventarioSugestaoProduto), true);
			ObjectContextExtensions.GetEntityQueryExpression(additionalEntitySearchList, ref filterExpression, queryParameters, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
			{
				filterExpression = "true";
			}

			ObjectQuery<INVENTARIO_SUGESTAO_PRODUTO> query = this.ObjectContext.INVENTARIO_SUGESTAO_PRODUTO.Where(filterExpression, queryParameters.ToArray());

			// Counts every product row that passes the Entity SQL filter, with no further
			// condition.
			return query.Select(entity => 1).Count();
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<InventarioSugestao> ClearJsonInventarioSugestao()
		{
			// Json twins are marked without side effects and only delegate, so both names return
			// the same data.
			return this.ClearInventarioSugestao();
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<InventarioSugestaoProduto> ClearJsonInventarioSugestaoProduto()
		{
			return this.ClearInventarioSugestaoProduto();
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetJsonInventarioSugestao()
		{
			// The inner method's comma list includes this Json operation name, so its manual check
			// is skipped when this is the requested operation.
			return this.GetInventarioSugestao();
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetJsonInventarioSugestaoProduto()
		{
			return this.GetInventarioSugestaoProduto();
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetJsonInventarioSugestaoNoAssociations()
		{
			return this.GetInventarioSugestaoNoAssociations();
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetJsonInventarioSugestaoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetInventarioSugestaoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetJsonInventarioSugestaoProdutoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetInventarioSugestaoProdutoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetJsonInventarioSugestaoProdutoNoAssociations()
		{
			return this.GetInventarioSugestaoProdutoNoAssociations();
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetJsonInventarioSugestaoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetInventarioSugestaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetJsonInventarioSugestaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetInventarioSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoQueryCustomAuthorization]
		[InventarioSugestaoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestao> GetJsonPagedInventarioSugestao(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedInventarioSugestao(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = false)]
		[InventarioSugestaoProdutoQueryCustomAuthorization]
		[InventarioSugestaoProdutoQueryCustomAuthorizationAuto]
		public IQueryable<InventarioSugestaoProduto> GetJsonPagedInventarioSugestaoProduto(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedInventarioSugestaoProduto(serializedEntitySearch, skip, take);
		}

		[InventarioSugestaoUpdateCustomAuthorization]
		[InventarioSugestaoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateInventarioSugestao(InventarioSugestao entity)
		{
			// Change methods compare against one exact operation name, with no Json twin. The
			// manual check runs whenever the method is reached some other way.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateInventarioSugestao")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// The entity applies itself to the context as an update with no original. The save
			// happens later, in PersistChangeSet.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		[InventarioSugestaoInsertCustomAuthorization]
		[InventarioSugestaoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertInventarioSugestao(InventarioSugestao entity)
		{
			// Uses the same exact-name check, for the insert operation.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertInventarioSugestao")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Applied as an insert with no original. Keys are refreshed after the save in Submit.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		[InventarioSugestaoDeleteCustomAuthorization]
		[InventarioSugestaoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteInventarioSugestao(InventarioSugestao entity)
		{
			// Uses the same exact-name check, for the delete operation.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteInventarioSugestao")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Applied as a delete. Product children get no separate call here; their own delete
			// method handles them.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		[InventarioSugestaoProdutoUpdateCustomAuthorization]
		[InventarioSugestaoProdutoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateInventarioSugestaoProduto(InventarioSugestaoProduto entity)
		{
			// Uses the same exact-name check, for the product update operation.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateInventarioSugestaoProduto")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// When the parent is being deleted in the same change set, the child is skipped and
			// its change is not applied on its own. A child with no parent, or one called outside
			// a change set, is applied normally.
			if (!entity.InventarioSugestao.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.InventarioSugestao) == ChangeOperation.Delete)
			{
				return;
			}

			// Unlike the parent methods, the parent object is passed to ApplyChanges as a fourth
			// argument.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.InventarioSugestao);
		}

		[InventarioSugestaoProdutoInsertCustomAuthorization]
		[InventarioSugestaoProdutoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertInventarioSugestaoProduto(InventarioSugestaoProduto entity)
		{
			// Uses the same exact-name check, for the product insert operation.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertInventarioSugestaoProduto")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Applies the same parent-deletion skip as UpdateInventarioSugestaoProduto.
			if (!entity.InventarioSugestao.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.InventarioSugestao) == ChangeOperation.Delete)
			{
				return;
			}

			// Applied as an insert, with the parent passed along.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.InventarioSugestao);
		}

		[InventarioSugestaoProdutoDeleteCustomAuthorization]
		[InventarioSugestaoProdutoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteInventarioSugestaoProduto(InventarioSugestaoProduto entity)
		{
			// Uses the same exact-name check, for the product delete operation.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteInventarioSugestaoProduto")))
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioSugestaoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// Applies the same parent-deletion skip, so a child whose parent is deleted in this
			// change set gets no delete call of its own.
			if (!entity.InventarioSugestao.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.InventarioSugestao) == ChangeOperation.Delete)
			{
				return;
			}

			// Applied as a delete, with the parent passed along.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.InventarioSugestao);
		}
	}
}
