/*
 * Exposes the FATURAMENTO_SEQUENCIAIS table as a WCF RIA Services domain service over the POS9503
 * Entity Framework context, projecting each row into a FaturamentoSequenciais object that carries
 * two computed fields. Reads share one pipeline: a serialized EntitySearch list becomes an Entity
 * SQL filter on the table, then a LINQ projection, then LINQ filters on the computed fields, and
 * finally the OnSearching hook. Writes go through Submit. The base class calls the Insert, Update
 * and Delete methods and then PersistChangeSet, which opens a TransactionScope and keeps it in a
 * field. Submit then completes or disposes that scope and, when SaveEntities asks for it, records
 * the temporary and refreshed key values. Initialize must run before Submit; the SubmitData
 * overloads call it themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias
{
	using POS9503 = Beltaro.POS9503.EDM.POS9503;
	#region Domain Service Class
	/// <summary>
	/// LjEtlFaturamentoSequenciasDomainService
	/// </summary>
	[EnableClientAccess()]
	[LjEtlFaturamentoSequenciasDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlFaturamentoSequenciasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class LjEtlFaturamentoSequenciasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
	{
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to ExtendedPOS9503 when the context is built lazily, so it must be set before
		/// ObjectContext is first used.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		/// <summary>
		/// True only while SaveEntities runs Submit; it tells Submit to record one DataKeyMapping
		/// per change set entry.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Makes Initialize run its body once per instance, so repeated SubmitData calls keep the
		/// first AuthorizationContext.
		/// </summary>
		private bool _isInitialized;

		#region Constructors
		/// <summary>
		/// Every constructor chains to the three-argument one; an empty connection string and a
		/// null context leave the context to be built in CreateObjectContext.
		/// </summary>
		public LjEtlFaturamentoSequenciasDomainService()
			: this("", null, null)
		{
		}

		public LjEtlFaturamentoSequenciasDomainService(string connectionString)
			: this(connectionString, null, null)
		{

		}

		public LjEtlFaturamentoSequenciasDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		public LjEtlFaturamentoSequenciasDomainService(POS9503 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{

		}

		/// <summary>
		/// Filled by Submit and returned by SaveEntities. It is cleared at the start of each
		/// SaveEntities call, so the same list object is reused and overwritten by the next call.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		public LjEtlFaturamentoSequenciasDomainService(string connectionString, POS9503 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			// A non-null context passed here is used as is and never replaced, so its own
			// connection and timeout settings apply.
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		#endregion

		 /// <summary>
		 /// base.Initialize and the AuthorizationContext creation run only on the first call. Later
		 /// calls, including those from SubmitData, do nothing, so a different context passed later
		 /// is ignored.
		 /// </summary>
		 public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlFaturamentoSequenciasServiceProvider(this));
				this._isInitialized = true;
			}
		}

		#region EDM Context

		private POS9503 dataContext;
		private string connectionString;

		/// <summary>
		/// Returns null, not an empty list, when there is nothing to submit. Otherwise it returns
		/// one mapping per entry, in entry order. For example, an inserted row with temporary key 0
		/// and database key 57 gives TempValue 0 and RealValue 57. If the change set has errors, no
		/// mappings are added.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

			_keyMappings.Clear();
			_controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// Called when ObjectContext is first used. It builds ExtendedPOS9503 from the stored
		/// connection string and headers only when no context was injected, then caches it in
		/// dataContext so later calls return the same instance.
		/// </summary>
		protected override POS9503 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9503(this.connectionString, this.Headers);
				// Int32.MaxValue seconds effectively disables the command timeout on this context.
				this.dataContext.CommandTimeout = Int32.MaxValue;
				this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

		/// <summary>
		/// Returns the change set from the latest Submit call; it is null until Submit has run.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		[Ignore()]
		public POS9503 GetEDM()
		{
			return ObjectContext;
		}
		#endregion

		/// <summary>
		/// Applies an entity change straight to the object context without going through Submit, so
		/// nothing is written until SaveCustomChanges or another save runs.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		/// <summary>
		/// Wraps one change into a single-entry change set with id 0. The ChangeOperation is
		/// converted to DomainOperation by name, so both enums must share member names or
		/// Enum.Parse throws.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			var changeSet = new ChangeSetEntry[]{
				new ChangeSetEntry(0, changedEntity, originalEntity,//Original é opcional
					(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize has to precede Submit, because the base Submit works on an initialized
			// domain service context.
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSet));
		}

		/// <summary>
		/// Builds one entry per change and uses the list index as the entry id; for example, three
		/// changes get ids 0, 1 and 2. An empty list returns before Initialize, so nothing is
		/// submitted.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
			{
				return;
			}

			var changeSet = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{

				changeSet.Add(new ChangeSetEntry(i,
					entityChanges[i].Entity,
					entityChanges[i].Original,//Original é opcional
					(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSet));
		}

		/// <summary>
		/// Saves whatever the object context tracks outside Submit. No TransactionScope from
		/// PersistChangeSet wraps this save, and no key mappings are recorded.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// These hooks around Submit do nothing as written, and validation always returns true, so
		/// Submit never stops at that check.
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
		/// Returns the change set unchanged, so Submit works on the caller's set.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Set at the start of every Submit call and read back by GetChangeSet.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Created in PersistChangeSet during base.Submit, then completed or disposed by Submit; it
		/// is null outside a Submit call.
		/// </summary>
		TransactionScope transactionScope = null;

		/// <summary>
		/// The base pipeline calls the Insert, Update and Delete methods and then PersistChangeSet.
		/// Keys are refreshed, mappings recorded and Complete called only when there are no errors
		/// and PersistChangeSet opened a scope. In every other case the scope is disposed without
		/// Complete, which rolls the transaction back. OnSavedChanges runs only when no exception
		/// escaped.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;

			try
			{
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				result = base.Submit(changeSet);

				if (!changeSet.HasError && (!transactionScope.IsNull()))
				{
					object newID = null;
					object tempID = null;
					string propertyKey = String.Empty;

					foreach (var item in changeSet.ChangeSetEntries)
					{
						// The key name is the first key property, and the temporary value is read
						// before RefreshKeys. If it were read afterwards, the mapping would hold
						// the refreshed value twice.
						if (_controlKeyMapping)
						{
							propertyKey = item.Entity.GetType().GetKeyProperties().First();
							tempID = item.Entity.GetPropertyValue(propertyKey);
						}

				
						// Only inserted entities of type Beltaro.Data.Entity get RefreshKeys;
						// other entries keep their key, so their mappings have equal temporary and
						// real values.
						if (item.Entity is Beltaro.Data.Entity && (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert))
						{
							((Beltaro.Data.Entity)item.Entity).RefreshKeys();
						}
					

						if (_controlKeyMapping)
						{
							newID = item.Entity.GetPropertyValue(propertyKey);
							_keyMappings.Add(new DataKeyMapping { EntityTypeName = item.Entity.GetType().FullName, RealValue = newID, TempValue = tempID });
						}

					}

					OnTransactedChanges(changeSet);
					// Complete is called only after the key loop. An exception inside the loop
					// leaves the transaction uncompleted, and disposal in finally rolls it back.
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Every failure is rethrown as a DomainException carrying the message and the
				// caught exception's inner exception, not the caught exception itself.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Runs on success, on failure and on the early validation return, so the field is
				// always null again when Submit ends.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			OnSavedChanges(changeSet);
			return result;
		}

		/// <summary>
		/// Opens the scope before the base save so that SaveChanges runs inside it. Required joins
		/// an ambient transaction if one exists; otherwise it starts a new one with ReadCommitted.
		/// The scope is not completed here: Submit completes it after the key refresh.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
			{
				IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
			});

			OnTransactingChanges(this.ChangeSet);
			bool result = base.PersistChangeSet();
			return result;
		}

		/// <summary>
		/// Gives the same result as GetMetaData; only the attribute differs, declaring no side
		/// effects.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Returns serialized reference info for FaturamentoSequenciais when entityName is its full
		/// type name, with the property list read from the type through GetFunctionalPoints. Any
		/// other name yields an empty list, which is still serialized.
		/// </summary>
		[Invoke()]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> meta = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList(typeof(FaturamentoSequenciais).FullName))
				meta.Add(new BeltaroEntityReferenceInfo{ ClassName = "FaturamentoSequenciais", NameSpace = "Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias", ParentClassName = null, DisplayName = "FaturamentoSequenciais", ClearMethodName = "ClearFaturamentoSequenciais", QueryMethodName = "GetPagedFaturamentoSequenciais", CountingMethodName = "GetFaturamentoSequenciaisCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias.FaturamentoSequenciais").GetFunctionalPoints(false) });
		
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(meta);
		}

		/// <summary>
		/// The Json query methods in this class forward to their counterparts and differ only by
		/// declaring HasSideEffects = false.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<FaturamentoSequenciais> ClearJsonFaturamentoSequenciais()
		{
			return ClearFaturamentoSequenciais();
		}

		/// <summary>
		/// Returns one new FaturamentoSequenciais with default values; the database is not touched.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<FaturamentoSequenciais> ClearFaturamentoSequenciais()
		{
			return new List<FaturamentoSequenciais>() { new FaturamentoSequenciais() };
		}

		[Query(HasSideEffects = false) , FaturamentoSequenciaisQueryCustomAuthorization()]

		public IQueryable<FaturamentoSequenciais> GetJsonFaturamentoSequenciais()
		{
			return GetFaturamentoSequenciais();
		}

		/// <summary>
		/// Projects every row. FiltroRep joins the two key columns into one string; for example,
		/// FILIAL '01' and SERIE_NF '1' give 'FILIAL=01{#}SERIE_NF=1'. TabelaRep is the constant
		/// table name. OnSearching gets false and an empty search list, while the NoAssociations
		/// variant passes true.
		/// </summary>
		[Query(HasSideEffects = true), FaturamentoSequenciaisQueryCustomAuthorization()]
		public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciais()
		{
			var query = ObjectContext.FATURAMENTO_SEQUENCIAIS.Select(entity0 => new FaturamentoSequenciais()
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				Inativa = entity0.INATIVA,
				Sequencial = entity0.SEQUENCIAL,
				SerieNf = entity0.SERIE_NF,
				TipoSerie = entity0.TIPO_SERIE,
				FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}SERIE_NF=" + entity0.SERIE_NF,
				TabelaRep = "FATURAMENTO_SEQUENCIAIS"
			});

			FaturamentoSequenciais.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

			return query;
		}

		[Query(HasSideEffects = false), FaturamentoSequenciaisQueryCustomAuthorization()]

		public IQueryable<FaturamentoSequenciais> GetJsonFaturamentoSequenciaisNoAssociations()
		{
			return GetFaturamentoSequenciaisNoAssociations();
		}

		[Query(HasSideEffects = true), FaturamentoSequenciaisQueryCustomAuthorization()]
		public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisNoAssociations()
		{
			var query = ObjectContext.FATURAMENTO_SEQUENCIAIS.Select(entity0 => new FaturamentoSequenciais()
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				Inativa = entity0.INATIVA,
				Sequencial = entity0.SEQUENCIAL,
				SerieNf = entity0.SERIE_NF,
				TipoSerie = entity0.TIPO_SERIE,
				FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}SERIE_NF=" + entity0.SERIE_NF,
				TabelaRep = "FATURAMENTO_SEQUENCIAIS"
			});

			FaturamentoSequenciais.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return query;
		}

		[Invoke()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition under the Guid's string form, so later queries can pass
			// only the id.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Looks the definition up by id. A cached value that is not a string becomes null through
		/// the as cast, and that null is passed on as the serialized search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearchId(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFaturamentoSequenciaisByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFaturamentoSequenciaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Turns the entity's values into an EntitySearch list and serializes it. The search method
		/// deserializes it again, so both paths share one filter pipeline.
		/// </summary>
		[Ignore()]
		public IEnumerable<FaturamentoSequenciais> GetFaturamentoSequenciaisByExample(FaturamentoSequenciais entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetFaturamentoSequenciaisByEntitySearch(serialized);
		}

		[Ignore()]
		public IEnumerable<FaturamentoSequenciais> GetFaturamentoSequenciaisByExampleNoAssociations(FaturamentoSequenciais entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetFaturamentoSequenciaisByEntitySearchNoAssociations(serialized);
		}

		[Query(HasSideEffects= false), FaturamentoSequenciaisQueryCustomAuthorization()]

		public IQueryable<FaturamentoSequenciais> GetJsonFaturamentoSequenciaisByEntitySearch(string serializedEntitySearch)
		{
			return GetFaturamentoSequenciaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// An empty string gives an empty search list. GetEntityQueryExpression writes an Entity
		/// SQL condition with the alias it and fills queryParameters. When it writes nothing, the
		/// condition 'true' lets Where return all rows.
		/// </summary>
		[Query(HasSideEffects = true),FaturamentoSequenciaisQueryCustomAuthorization()]
		public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearch(string serializedEntitySearch)
		{
			var entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			var queryString = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			var entityQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FaturamentoSequenciais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityQuery, ref queryString, queryParameters, "", "it", 0);

			if (queryString.IsNullOrEmpty())
			{
				queryString = "true";
			}

			// The Entity SQL filter runs on table columns. FiltroRep and TabelaRep are computed in
			// the projection, so their conditions are applied afterwards by
			// SetFaturamentoSequenciaisBusinessFilter, still before OnSearching.
			var fatsq = ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(queryString, queryParameters.ToArray());
			var result = fatsq.Select(entity0 => new FaturamentoSequenciais()
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				Inativa = entity0.INATIVA,
				Sequencial = entity0.SEQUENCIAL,
				SerieNf = entity0.SERIE_NF,
				TipoSerie = entity0.TIPO_SERIE,
				FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}SERIE_NF=" + entity0.SERIE_NF,
				TabelaRep = "FATURAMENTO_SEQUENCIAIS"
			});

			SetFaturamentoSequenciaisBusinessFilter(ref result, entitySearchList);
			FaturamentoSequenciais.OnSearching(ref result, false, entitySearchList);
			return result;
		}

		[Query(HasSideEffects = false), FaturamentoSequenciaisQueryCustomAuthorization()]

		public IQueryable<FaturamentoSequenciais> GetJsonFaturamentoSequenciaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetFaturamentoSequenciaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true),FaturamentoSequenciaisQueryCustomAuthorization()]
		public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			var entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			var queryString = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			var entityQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FaturamentoSequenciais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityQuery, ref queryString, queryParameters, "", "it", 0);

			if (queryString.IsNullOrEmpty())
			{
				queryString = "true";
			}

			var fatsq = ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(queryString, queryParameters.ToArray());
			var result = fatsq.Select(entity0 => new FaturamentoSequenciais()
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				Inativa = entity0.INATIVA,
				Sequencial = entity0.SEQUENCIAL,
				SerieNf = entity0.SERIE_NF,
				TipoSerie = entity0.TIPO_SERIE,
				FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}SERIE_NF=" + entity0.SERIE_NF,
				TabelaRep = "FATURAMENTO_SEQUENCIAIS"
			});

			SetFaturamentoSequenciaisBusinessFilter(ref result, entitySearchList);
			FaturamentoSequenciais.OnSearching(ref result, true, entitySearchList);
			return result;
		}

		/// <summary>
		/// In each search for FaturamentoSequenciais, finds a Field expression naming FiltroRep or
		/// TabelaRep, by property name or by its SQL-like expression text, directly followed by
		/// Operator and Value expressions. It adds one Where per match, so several matches combine
		/// with AND. Operators other than ==, !=, Contains, StartsWith, EndsWith and Like add
		/// nothing, and a null or empty value is skipped.
		/// </summary>
		[Ignore()]
		private void SetFaturamentoSequenciaisBusinessFilter(ref IQueryable<FaturamentoSequenciais> query, List<EntitySearch> entitySearchList)
		{
			object tmpValue = null;
			// These two variables are shared across all loops and reassigned for each match, which
			// is why each case copies the value into its own local before building a lambda.
			var expressionOperator = string.Empty;

			if (entitySearchList.Count > 0)
			{
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "FaturamentoSequenciais"))
				{
					#region FiltroRep
					foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + FATURAMENTO_SEQUENCIAIS.FILIAL + '{#}SERIE_NF=' + FATURAMENTO_SEQUENCIAIS.SERIE_NF")))
					{
						int posicao = entitySearch.Expressions.IndexOf(item);
						// The bounds test keeps the two following expressions inside the list; a
						// Field in either of the last two positions is ignored.
						if ((posicao + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[posicao + 1].Name == "Operator") && (entitySearch.Expressions[posicao + 2].Name == "Value"))
						{
							expressionOperator = entitySearch.Expressions[posicao + 1].Value.ToString();
							tmpValue = entitySearch.Expressions[posicao + 2].Value;
							if (!tmpValue.IsNullOrEmpty())
							{

								// Like is rewritten from its percent signs: '%abc%' becomes
								// Contains 'abc', '%abc' becomes EndsWith 'abc', and anything
								// else, including 'abc%' or plain 'abc', becomes StartsWith. Every
								// percent sign is removed, so 'a%b%' becomes StartsWith 'ab'.
								if (expressionOperator == "Like")
								{
									var temp = tmpValue.ToString();

									if ((temp.Right(1) == "%") && (temp.Left(1) == "%"))
									{
										temp = temp.Replace("%", "");
										expressionOperator = "Contains";
									}
									else if (temp.Left(1) == "%")
									{
										temp = temp.Replace("%", "");
										expressionOperator = "EndsWith";
									}
									else
									{
										temp = temp.Replace("%", "");
										expressionOperator = "StartsWith";

									}

									tmpValue = temp;
								}

								var tmpFiltroRep1 = string.Empty;
								var tmpFiltroRep2 = string.Empty;
								var tmpFiltroRep7 = string.Empty;
								var tmpFiltroRep8 = string.Empty;
								var tmpFiltroRep9 = string.Empty;


								switch (expressionOperator)
								{
									case "==":
										// The cast requires a string value for this operator; a
										// value of another type throws InvalidCastException here.
										tmpFiltroRep1 = (string)tmpValue;
										// Each predicate captures its own local; capturing
										// tmpValue instead would make every deferred Where see the
										// last value assigned to it.
										query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
										break;
									case "!=":
										tmpFiltroRep2 = (string)tmpValue;
										query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
										break;
									case "Contains":
										tmpFiltroRep7 = (string)tmpValue;
										query = query.Where(r => (r.FiltroRep.Contains(tmpFiltroRep7)));
										break;
									case "StartsWith":
										tmpFiltroRep8 = (string)tmpValue;
										query = query.Where(r => (r.FiltroRep.StartsWith(tmpFiltroRep8)));
										break;
									case "EndsWith":
										tmpFiltroRep9 = (string)tmpValue;
										query = query.Where(r => (r.FiltroRep.EndsWith(tmpFiltroRep9)));
										break;
								}
							}
						}
					}
					#endregion

					#region TabelaRep
					// Same rules as the FiltroRep block. Because TabelaRep is always
					// 'FATURAMENTO_SEQUENCIAIS', these filters keep either all rows or none: ==
					// 'FATURAMENTO_SEQUENCIAIS' keeps all rows, != keeps none, and Contains 'SEQ'
					// keeps all.
					foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'FATURAMENTO_SEQUENCIAIS'")))
					{
						int posicao = entitySearch.Expressions.IndexOf(item);
						if ((posicao + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[posicao + 1].Name == "Operator") && (entitySearch.Expressions[posicao + 2].Name == "Value"))
						{
							expressionOperator = entitySearch.Expressions[posicao + 1].Value.ToString();
							tmpValue = entitySearch.Expressions[posicao + 2].Value;
							if (!tmpValue.IsNullOrEmpty())
							{

								if (expressionOperator == "Like")
								{
									var temp = tmpValue.ToString();

									if ((temp.Right(1) == "%") && (temp.Left(1) == "%"))
									{
										temp = temp.Replace("%", "");
										expressionOperator = "Contains";
									}
									else if (temp.Left(1) == "%")
									{
										temp = temp.Replace("%", "");
										expressionOperator = "EndsWith";
									}
									else
									{
										temp = temp.Replace("%", "");
										expressionOperator = "StartsWith";

									}

									tmpValue = temp;
								}

								var tmpTabelaRep1 = string.Empty;
								var tmpTabelaRep2 = string.Empty;
								var tmpTabelaRep7 = string.Empty;
								var tmpTabelaRep8 = string.Empty;
								var tmpTabelaRep9 = string.Empty;


								switch (expressionOperator)
								{
									case "==":
										tmpTabelaRep1 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
										break;
									case "!=":
										tmpTabelaRep2 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
										break;
									case "Contains":
										tmpTabelaRep7 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep.Contains(tmpTabelaRep7)));
										break;
									case "StartsWith":
										tmpTabelaRep8 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep.StartsWith(tmpTabelaRep8)));
										break;
									case "EndsWith":
										tmpTabelaRep9 = (string)tmpValue;
										query = query.Where(r => (r.TabelaRep.EndsWith(tmpTabelaRep9)));
										break;
								}
							}
						}
					}
					#endregion

				}
			}
		}

		[Query(HasSideEffects = false) , FaturamentoSequenciaisQueryCustomAuthorization()]

		public IQueryable<FaturamentoSequenciais> GetJsonPagedFaturamentoSequenciais(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedFaturamentoSequenciais(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Orders by FILIAL then SERIE_NF before paging, since LINQ to Entities needs an order for
		/// Skip. The business filter runs before Skip and Take, so pages come from filtered rows;
		/// for example, skip 20 and take 10 return rows 21 to 30 in that order. OnSearching then
		/// receives the paged query.
		/// </summary>
		[Query(HasSideEffects = true),FaturamentoSequenciaisQueryCustomAuthorization()]

		public IQueryable<FaturamentoSequenciais> GetPagedFaturamentoSequenciais(string serializedEntitySearch, int skip, int take)
		{
			var entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			var queryString = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			var entityQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FaturamentoSequenciais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityQuery, ref queryString, queryParameters, "", "it", 0);

			if (queryString.IsNullOrEmpty())
			{
				queryString = "true";
			}

			var contar =  ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(queryString, queryParameters.ToArray())
				.OrderBy(entity0 => entity0.FILIAL)
				.ThenBy(entity0 => entity0.SERIE_NF)
				.Select(entity0 => new FaturamentoSequenciais()
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				Inativa = entity0.INATIVA,
				Sequencial = entity0.SEQUENCIAL,
				SerieNf = entity0.SERIE_NF,
				TipoSerie = entity0.TIPO_SERIE,
				FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}SERIE_NF=" + entity0.SERIE_NF,
				TabelaRep = "FATURAMENTO_SEQUENCIAIS"
			});
			SetFaturamentoSequenciaisBusinessFilter(ref contar, entitySearchList);
			contar = contar.Skip(skip).Take(take);
			FaturamentoSequenciais.OnSearching(ref contar, true, entitySearchList);
			return contar;
		}

		/// <summary>
		/// Counts only the rows matching the Entity SQL filter; the FiltroRep and TabelaRep
		/// conditions and OnSearching are not applied here. Selecting a constant lets the count run
		/// without building FaturamentoSequenciais objects.
		/// </summary>
		[Invoke()]
		public int GetFaturamentoSequenciaisCounting(string serializedEntitySearch)
		{
			var entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			var queryString = string.Empty;
			var queryParameters = new List<ObjectParameter>();
			var entityQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FaturamentoSequenciais), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityQuery, ref queryString, queryParameters, "", "it", 0);

			if (queryString.IsNullOrEmpty())
			{
				queryString = "true";
			}

			var query = ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(queryString, queryParameters.ToArray());
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Called by the base Submit for update entries. It passes the change to ApplyChanges with
		/// a null original, and nothing is written until PersistChangeSet saves inside the
		/// transaction scope.
		/// </summary>
		[Update()]
		[FaturamentoSequenciaisUpdateCustomAuthorization()]

		public void UpdateFaturamentoSequenciais(FaturamentoSequenciais entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
			
		}

		/// <summary>
		/// Called for insert entries in the same way; Submit reads the key back afterwards through
		/// RefreshKeys.
		/// </summary>
		[Insert()]
		[FaturamentoSequenciaisInsertCustomAuthorization()]
		public void InsertFaturamentoSequenciais(FaturamentoSequenciais entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);			
			
		}

		/// <summary>
		/// Called for delete entries; the row is removed only when PersistChangeSet saves and
		/// Submit completes the scope.
		/// </summary>
		[Delete()]
		[FaturamentoSequenciaisDeleteCustomAuthorization()]
		public void DeleteFaturamentoSequenciais(FaturamentoSequenciais entity)
		{
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);		
		}

	}
	#endregion
}
