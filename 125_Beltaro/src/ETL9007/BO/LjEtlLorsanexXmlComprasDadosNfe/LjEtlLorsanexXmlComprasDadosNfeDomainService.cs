/*
 * Exposes the LORSANEX_XML_COMPRAS_DADOS_NFE table as a WCF RIA domain service over the POS9502
 * Entity Framework context, projecting each row into LorsanexXmlComprasDadosNfe with three
 * computed fields (FilialFk, FiltroRep and TabelaRep). Most query methods come in pairs: a
 * GetJson... entry point forwards to its counterpart. The counterpart checks authorization, builds
 * an Entity SQL predicate from a serialized EntitySearch list, projects the rows, filters on the
 * computed fields and hands the query to LorsanexXmlComprasDadosNfe.OnSearching. Writes go through
 * Submit, which wraps the framework submit in a ReadCommitted TransactionScope opened by
 * PersistChangeSet. Submit also refreshes the keys of inserted entities and can record
 * temporary-to-real key mappings for SaveEntities. The object context, the IsSecure flag, the
 * transaction scope and the current change set are per-instance state shared by all these methods.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Transactions;
    using System.Data.SqlClient;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the POS9502 context.

    [LjEtlLorsanexXmlComprasDadosNfeDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLorsanexXmlComprasDadosNfeDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
public class LjEtlLorsanexXmlComprasDadosNfeDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
		/// <summary>
		/// Entity context used by every query and write. It is either passed in through a
		/// constructor or created lazily by CreateObjectContext, and it is then kept for the life
		/// of the instance.
		/// </summary>
		private Beltaro.POS9502.EDM.POS9502 dataContext;
		/// <summary>
		/// Connection string handed to ExtendedPOS9502 when CreateObjectContext has to build the
		/// context itself. The constructors without a connection-string parameter store an empty
		/// string here.
		/// </summary>
		private string connectionString;
		
		public LjEtlLorsanexXmlComprasDadosNfeDomainService()
		{
			this.connectionString = "";
		}
		
		/// <summary>
		/// With this constructor the context is created lazily from the given connection string,
		/// and Headers is left null.
		/// </summary>
		public LjEtlLorsanexXmlComprasDadosNfeDomainService(string connectionString)
		{
			this.connectionString = connectionString;
		}
		/// <summary>
		/// No context is supplied here, so CreateObjectContext builds one and passes these headers
		/// to ExtendedPOS9502.
		/// </summary>
		public LjEtlLorsanexXmlComprasDadosNfeDomainService(Dictionary<string, string> headers)
		{
			this.connectionString = "";
			Headers = headers;
		}
		
		/// <summary>
		/// Supplying a ready context makes CreateObjectContext return it as is, so connectionString
		/// and Headers are not used to build a new context.
		/// </summary>
		public LjEtlLorsanexXmlComprasDadosNfeDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = "";
			this.dataContext = dataContext;
			Headers = headers;
		}
		
		/// <summary>
		/// Guards Initialize so that base initialization and the AuthorizationContext assignment
		/// happen once per instance.
		/// </summary>
		private bool _isInitialized;
        /// <summary>
        /// Once true, the manual authorization checks in the query and write methods are skipped
        /// for the rest of this instance's life. Each check sets it after a successful Authorize
        /// call.
        /// </summary>
        public bool IsSecure {get; set;}
        public Dictionary<string,string> Headers {get; set;}

        public LjEtlLorsanexXmlComprasDadosNfeDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string,string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. It tells Submit to record a
        /// DataKeyMapping for each change-set entry.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is on. SaveEntities clears and returns this
        /// same list, so a list obtained from one call is emptied by the next SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Submits the given entries as one change set and returns the key mappings collected
        /// during that submit. An empty entry list returns null rather than an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Submit reads _controlKeyMapping while walking the entries, so the flag must be set
            // before this call and cleared after it.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        //---------------------------------------------------------------------

        public override void Initialize(DomainServiceContext context)
		{
			//Executa apenas uma vez. Quando o dominio é inicializado. Após isso a propriedade "ServiceContext" e "_isInitialized" é marcada como true
            if (!_isInitialized)
			{
                // Later calls, including the ones made by SubmitData, leave the first
                // DomainServiceContext in place.
                base.Initialize(context);

				// Installs an AuthorizationContext backed by a service provider over this service.
				// A non-null AuthorizationContext is one of the conditions the query and write
				// methods test before deciding whether to authorize manually.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLorsanexXmlComprasDadosNfeServiceProvider(this));
				
				_isInitialized = true;
			}
		}

		//---------------------------------------------------------------------
		
		protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
		{
			// The context is created only when none was supplied or created earlier, so every
			// ObjectContext access in this instance shares one context. The command timeout is set
			// to Int32.MaxValue seconds so long-running commands are not cut off, and
			// RefreshMetadata runs on the new context before it is first returned.
			if (dataContext == null)
			{
				dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, Headers);
				dataContext.CommandTimeout = Int32.MaxValue;
				dataContext.RefreshMetadata();
			}
			
			return dataContext;
		}

		//---------------------------------------------------------------------
		//Métodos que não verificam o acesso seguro

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set stored by the last Submit call on this instance, or null if
            // Submit has not run yet.
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.POS9502.EDM.POS9502 GetEDM()
        {
            // Gives callers the same context instance the service itself uses; the ObjectContext
            // property obtains it through CreateObjectContext.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change directly to the object context without Submit, without the manual
            // authorization checks and without the transaction scope. Nothing is written until
            // SaveCustomChanges or another save runs.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

		/// <summary>
		/// Wraps one entity change in a single-entry change set with id 0 and sends it through
		/// Submit. The ChangeOperation is mapped to DomainOperation by name with Enum.Parse, so a
		/// name with no matching DomainOperation member throws ArgumentException.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			var csEntries = new[]
			    {
			        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			    };

			// Initialize must run before Submit so the service context and AuthorizationContext
			// exist. On an already initialized instance this call does nothing.
			this.Initialize(context);

			this.Submit(new ChangeSet(csEntries));
		}

		/// <summary>
		/// Builds a change set whose entry ids are the list positions, 0 to Count-1, so each entry
		/// has a distinct id. An empty list returns without initializing or submitting anything.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
			if (entityChanges.Count == 0) return;
			
			var csEntries = new List<ChangeSetEntry>();

			for (int i=0; i < entityChanges.Count; i++)
			{
				csEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			this.Initialize(context);

			this.Submit(new ChangeSet(csEntries));
		}		
		
		[Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other callers have placed on the context and
            // accepts the changes afterwards. This save runs outside the TransactionScope that
            // Submit uses.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hook that Submit calls first; returning false makes Submit return false before anything
        /// is saved. As written it approves every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {

            return true;
        }

        /// <summary>
        /// Hook run after validation and before the framework submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Hook run by Submit after the transaction scope has been disposed, and only when Submit
        /// leaves its try block normally.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
			
        }
		
		/// <summary>
		/// Hook run from PersistChangeSet right after the TransactionScope is opened, before the
		/// framework persists the changes.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
			
		}
		
        /// <summary>
        /// Hook run inside the transaction after keys are refreshed and just before the scope is
        /// completed. It is skipped when the change set has errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
			
        }

        /// <summary>
        /// Hook that may replace the change set before it is stored and submitted; as written it
        /// returns the same instance.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the hooks in order, then calls the framework submit, which reaches PersistChangeSet
        /// and so opens transactionScope. When the change set has no errors, it refreshes the keys
        /// of inserted entities, records key mappings if SaveEntities asked for them, and completes
        /// the scope. If the change set has errors, the scope is disposed without Complete and the
        /// transaction rolls back. It returns the framework's result.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool wasSubmit = false;
            try
            {
                // Stored before anything else so that GetChangeSet returns the change set being
                // processed.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);

                // The framework submit runs the Insert, Update and Delete methods below for each
                // entry and then PersistChangeSet, so transactionScope is set only if persisting
                // was reached.
                wasSubmit = base.Submit(changeSet); //Entidades com erros não chegam nesse ponto (erros comuns também).

                // Key refresh and Complete happen only when the framework reported no errors and a
                // scope was actually opened.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newKeyValue = null;
                    object tempKeyValue = null;
                    string tmpTypeName = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                       

                        if (_controlKeyMapping)
                        {
                            // The first key property's name and value are read before RefreshKeys
                            // runs, so TempValue keeps the key the client sent. Only the first key
                            // property is tracked.
                            tmpTypeName = (from ky in entry.Entity.GetType().GetKeyProperties() select ky).First();
                            tempKeyValue = entry.Entity.GetPropertyValue(tmpTypeName);
                        }

                        // RefreshKeys is called only for inserts. For other operations the key is
                        // read twice with no call in between.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }


                        if (_controlKeyMapping)
                        {
                            // Example: an inserted entity sent with key value 0 that RefreshKeys
                            // changes to 42 yields a mapping with TempValue 0 and RealValue 42,
                            // stored under the entity type's full name.
                            newKeyValue = entry.Entity.GetPropertyValue(tmpTypeName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newKeyValue, TempValue = tempKeyValue });
                        }

                    }

                    OnTransactedChanges(changeSet);

                    // Complete marks the scope so that disposing it in the finally block commits.
                    // Without this call, that dispose rolls the work back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by a hook or by Complete, is rethrown as a
                // DomainException carrying the caught exception's message and its inner exception.
                // The finally block still disposes the scope while this exception propagates.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits if Complete was called and rolls back otherwise. Resetting the
                // field to null lets the next Submit on this instance start with no scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only after a normal exit from the try block, once the transaction is
            // committed or rolled back. The early return false after validation skips it too.
            OnSavedChanges(changeSet);
            
            return wasSubmit;
                       
        }

        /// <summary>
        /// Opened by PersistChangeSet and completed and disposed by Submit, so it lives only for
        /// the span of one Submit call.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Last change set passed through Submit, exposed by GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet = null;



        /// <summary>
        /// Called by the framework during base.Submit. It opens a TransactionScope with the
        /// Required option and ReadCommitted isolation before persisting, so the save joins an
        /// ambient transaction if one exists or starts a new one. Submit completes or abandons the
        /// scope afterwards.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            // The base implementation saves the object context's changes inside the scope just
            // opened.
            var wasPersisted = base.PersistChangeSet();

            return wasPersisted;

        }


        


        /// <summary>
        /// JSON-facing alias that returns exactly what GetMetaData returns.
        /// </summary>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
        	return GetMetaData(entityName);
        }


		/// <summary>
		/// Returns a serialized list describing the entity: its class, namespace and display name,
		/// the names of the clear, paged query and counting methods a client should call, and the
		/// property list from GetFunctionalPoints. When entityName does not match the entity's full
		/// type name, the serialized list is empty.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			var metaData = new List<BeltaroEntityReferenceInfo>();

			//Modelo "LjEtlLorsanexXmlComprasDadosNfe"

			if (entityName.InList("Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe"))
			{
				 metaData.Add(new BeltaroEntityReferenceInfo
				 {
					 ClassName = "LorsanexXmlComprasDadosNfe",
					 NameSpace = "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe",
					 ParentClassName = null,
					 DisplayName = "LorsanexXmlComprasDadosNfe",
					 ClearMethodName = "ClearLorsanexXmlComprasDadosNfe",
					 QueryMethodName = "GetPagedLorsanexXmlComprasDadosNfe",
					 CountingMethodName = "GetLorsanexXmlComprasDadosNfeCounting",
					 Properties = Type.GetType("Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe").GetFunctionalPoints(false)
				 });
			}

			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
		}


		/// <summary>
		/// JSON-facing alias of ClearLorsanexXmlComprasDadosNfe.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<LorsanexXmlComprasDadosNfe> ClearJsonLorsanexXmlComprasDadosNfe()
		{
			return ClearLorsanexXmlComprasDadosNfe();
		}
		
		
		/// <summary>
		/// Returns a list holding one newly constructed entity, without any database access, so the
		/// client gets a blank record with the entity's default values.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<LorsanexXmlComprasDadosNfe> ClearLorsanexXmlComprasDadosNfe()
		{
			return new List<LorsanexXmlComprasDadosNfe>() { new LorsanexXmlComprasDadosNfe() };
		}

		/// <summary>
		/// JSON-facing alias. Authorization is handled by GetLorsanexXmlComprasDadosNfe, whose
		/// operation-name test accepts this method's name as well.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetJsonLorsanexXmlComprasDadosNfe()
		{
			return GetLorsanexXmlComprasDadosNfe();
		}

		/// <summary>
		/// Returns a deferred query over every row of the table, projected into the service entity
		/// and passed through OnSearching with an empty search list and false as its flag. Nothing
		/// runs against the database until the caller enumerates the query.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfe()
		{
			// When this method or its Json alias is the operation being served, the framework
			// applies the method's authorization attributes, so the manual check is skipped.
			// Otherwise, for example when other code calls it, the Auto attribute runs here: a
			// failure throws DomainException, and success sets IsSecure. The surrounding commas
			// make the test match whole names only, so
			// ",GetLorsanexXmlComprasDadosNfeNoAssociations," is not found in this list.
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !(",GetLorsanexXmlComprasDadosNfe,GetJsonLorsanexXmlComprasDadosNfe,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

// FilialFk is taken from NOME_CLIFOR. FiltroRep joins three columns with {#} separators, for
// example NF_ENTRADA=100{#}SERIE_NF_ENTRADA=1{#}NOME_CLIFOR=ABC, and TabelaRep is the constant
// table name. These three fields exist only on the projected type.
var result = from entity in this.ObjectContext.LORSANEX_XML_COMPRAS_DADOS_NFE
             select new LorsanexXmlComprasDadosNfe
             {
				ChaveNfe = entity.CHAVE_NFE,
				DataAutorizacaoNfe = entity.DATA_AUTORIZACAO_NFE,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				ProtocoloAutorizacaoNfe = entity.PROTOCOLO_AUTORIZACAO_NFE,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				FilialFk = entity.NOME_CLIFOR,
				FiltroRep = "NF_ENTRADA=" + entity.NF_ENTRADA + "{#}SERIE_NF_ENTRADA=" + entity.SERIE_NF_ENTRADA + "{#}NOME_CLIFOR=" + entity.NOME_CLIFOR,
				TabelaRep = "LORSANEX_XML_COMPRAS_DADOS_NFE",
             };

			// OnSearching receives the query by ref and may replace it, so the method returns
			// whatever query it leaves in result.
			LorsanexXmlComprasDadosNfe.OnSearching(ref result, false, new List<EntitySearch>());

			return result;
		}

		/// <summary>
		/// JSON-facing alias of GetLorsanexXmlComprasDadosNfeNoAssociations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetJsonLorsanexXmlComprasDadosNfeNoAssociations()
		{
			return GetLorsanexXmlComprasDadosNfeNoAssociations();
		}
		
		/// <summary>
		/// Same authorization pattern and projection as GetLorsanexXmlComprasDadosNfe, checked
		/// against its own pair of operation names. The only difference is that OnSearching is
		/// called with true.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeNoAssociations()
		{
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !(",GetLorsanexXmlComprasDadosNfeNoAssociations,GetJsonLorsanexXmlComprasDadosNfeNoAssociations,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

var result = from entity in this.ObjectContext.LORSANEX_XML_COMPRAS_DADOS_NFE
             select new LorsanexXmlComprasDadosNfe
             {
				ChaveNfe = entity.CHAVE_NFE,
				DataAutorizacaoNfe = entity.DATA_AUTORIZACAO_NFE,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				ProtocoloAutorizacaoNfe = entity.PROTOCOLO_AUTORIZACAO_NFE,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				FilialFk = entity.NOME_CLIFOR,
				FiltroRep = "NF_ENTRADA=" + entity.NF_ENTRADA + "{#}SERIE_NF_ENTRADA=" + entity.SERIE_NF_ENTRADA + "{#}NOME_CLIFOR=" + entity.NOME_CLIFOR,
				TabelaRep = "LORSANEX_XML_COMPRAS_DADOS_NFE",
             };

			LorsanexXmlComprasDadosNfe.OnSearching(ref result, true, new List<EntitySearch>());

			return result;
		}

		
		/// <summary>
		/// Stores a serialized search definition in the web cache under the Guid's string form, so
		/// the ...ByEntitySearchId queries can run it by id instead of receiving the whole
		/// definition again.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		
		/// <summary>
		/// Drops the cached search stored under this id; the ...ByEntitySearchId queries then find
		/// nothing under it.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Looks up the cached definition and runs it through
		/// GetLorsanexXmlComprasDadosNfeByEntitySearch. A missing entry or a non-string value
		/// becomes null through the as cast and is passed on unchanged.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeByEntitySearchId(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLorsanexXmlComprasDadosNfeByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same lookup as the method above, but run through the NoAssociations search.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        /// Turns the example entity into a search list with ReadQueryFromEntityObject, serializes
        /// it and runs it through the string-based search. Example queries therefore go through the
        /// same authorization, predicate building and business filtering as client searches.
        /// </summary>
        [Ignore]
		public IEnumerable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeByExample(LorsanexXmlComprasDadosNfe entity)
		{
		    var exampleSearchWebCache = EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(exampleSearchWebCache);
		    return GetLorsanexXmlComprasDadosNfeByEntitySearch(serializedEntitySearch);
		}

		
        /// <summary>
        /// Same as the method above, but ending in the NoAssociations search, so OnSearching
        /// receives true.
        /// </summary>
        [Ignore]
		public IEnumerable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeByExampleNoAssociations(LorsanexXmlComprasDadosNfe entity)
		{
		    var exampleSearchWebCache = EntitySearch.ReadQueryFromEntityObject(entity);
		    var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(exampleSearchWebCache);
		    return GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		
		/// <summary>
		/// JSON-facing alias; the operation-name test in
		/// GetLorsanexXmlComprasDadosNfeByEntitySearch accepts this name as well.
		/// </summary>
		[QueryAttribute(HasSideEffects = false),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorization(),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAuto()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetJsonLorsanexXmlComprasDadosNfeByEntitySearch(string serializedEntitySearch)
		{
			return GetLorsanexXmlComprasDadosNfeByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Deserializes the search list and turns it into an Entity SQL predicate over the table.
		/// It then projects the matching rows, applies LINQ filters for the computed fields and
		/// calls OnSearching. The predicate is built from the list returned by
		/// ReplaceFieldToFilterDataKey, while the business filter and OnSearching get the list
		/// exactly as deserialized.
		/// </summary>
		[QueryAttribute(HasSideEffects = true),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorization(),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAuto()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !(",GetLorsanexXmlComprasDadosNfeByEntitySearch,GetJsonLorsanexXmlComprasDadosNfeByEntitySearch,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

		    // An empty serialized search gives an empty criteria list rather than a
		    // deserialization attempt.
		    List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string efQuery = string.Empty;
            var prms = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListRep = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasDadosNfe), true);
		    // Fills efQuery with an Entity SQL predicate that refers to each row through the alias
		    // it, and fills prms with the ObjectParameter values that predicate references.
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearchListRep, ref efQuery, prms, "", "it", 0);
			// With no criteria the predicate comes back empty. The literal true keeps the Where
			// call valid and matches every row.
			if (efQuery.IsNullOrEmpty()) efQuery = "true";

		    // This is the Entity SQL string overload of Where, so the predicate and its parameters
		    // are evaluated in the database.
		    var query = this.ObjectContext.LORSANEX_XML_COMPRAS_DADOS_NFE.Where(efQuery, prms.ToArray());
			
			var result = from entity in query
             select new LorsanexXmlComprasDadosNfe
             {
				ChaveNfe = entity.CHAVE_NFE,
				DataAutorizacaoNfe = entity.DATA_AUTORIZACAO_NFE,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				ProtocoloAutorizacaoNfe = entity.PROTOCOLO_AUTORIZACAO_NFE,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				FilialFk = entity.NOME_CLIFOR,
				FiltroRep = "NF_ENTRADA=" + entity.NF_ENTRADA + "{#}SERIE_NF_ENTRADA=" + entity.SERIE_NF_ENTRADA + "{#}NOME_CLIFOR=" + entity.NOME_CLIFOR,
				TabelaRep = "LORSANEX_XML_COMPRAS_DADOS_NFE",
             };
            // FilialFk, FiltroRep and TabelaRep are not table columns, so filters on them are
            // applied here with LINQ on the projected query, before it is executed.
            SetLorsanexXmlComprasDadosNfeBusinessFilter(ref result, entitySearchList);
			LorsanexXmlComprasDadosNfe.OnSearching(ref result, false, entitySearchList);

			return result;
		}
		
		
		/// <summary>
		/// JSON-facing alias of GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations.
		/// </summary>
		[QueryAttribute(HasSideEffects = false),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAuto(),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorization()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetJsonLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations(serializedEntitySearch);
		}

		
		/// <summary>
		/// Same steps as GetLorsanexXmlComprasDadosNfeByEntitySearch, checked against its own pair
		/// of operation names, except that OnSearching is called with true.
		/// </summary>
		[QueryAttribute(HasSideEffects = true),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorization(),
		LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAuto()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !(",GetLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations,GetJsonLorsanexXmlComprasDadosNfeByEntitySearchNoAssociations,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

		    List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string efQuery = string.Empty;
            var prms = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListRep = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasDadosNfe), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearchListRep, ref efQuery, prms, "", "it", 0);
			if (efQuery.IsNullOrEmpty()) efQuery = "true";

		    var query = this.ObjectContext.LORSANEX_XML_COMPRAS_DADOS_NFE.Where(efQuery, prms.ToArray());
			
			var result = from entity in query
             select new LorsanexXmlComprasDadosNfe
             {
				ChaveNfe = entity.CHAVE_NFE,
				DataAutorizacaoNfe = entity.DATA_AUTORIZACAO_NFE,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				ProtocoloAutorizacaoNfe = entity.PROTOCOLO_AUTORIZACAO_NFE,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				FilialFk = entity.NOME_CLIFOR,
				FiltroRep = "NF_ENTRADA=" + entity.NF_ENTRADA + "{#}SERIE_NF_ENTRADA=" + entity.SERIE_NF_ENTRADA + "{#}NOME_CLIFOR=" + entity.NOME_CLIFOR,
				TabelaRep = "LORSANEX_XML_COMPRAS_DADOS_NFE",
             };
            SetLorsanexXmlComprasDadosNfeBusinessFilter(ref result, entitySearchList);
			LorsanexXmlComprasDadosNfe.OnSearching(ref result, true, entitySearchList);

			return result;
		}


		/// <summary>
		/// For each search entry aimed at this entity, finds Field expressions naming FilialFk,
		/// FiltroRep or TabelaRep, either by property name or by the SQL expression behind it. When
		/// the next two expressions are an Operator and a Value, it adds a matching Where to the
		/// query. Operators other than ==, !=, Contains, StartsWith, EndsWith and Like add no
		/// filter.
		/// </summary>
		[Ignore]	
		private void SetLorsanexXmlComprasDadosNfeBusinessFilter(ref IQueryable<LorsanexXmlComprasDadosNfe> query, List<EntitySearch> entitySearchList)
		{
		    // An empty list has nothing to match, so the query is left untouched.
		    if (entitySearchList.Count == 0) return;
            
			// Only entries whose EntityName is this entity's class name are considered; searches
			// aimed at other entities in the list are ignored.
			foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LorsanexXmlComprasDadosNfe"))
            {
                //'FilialFk'
                foreach (var entitySearchExpressionFirst in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FilialFk" || e.Value.ToString() == "LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR")))
                {
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpressionFirst);
                    // The Field must have two items after it. For example, a Field at index 3 in a
                    // list of 5 fails 5 < 5 and is skipped, while one at index 2 passes 4 < 5.
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string efClause = entitySearch.Expressions[index + 1].Value.ToString();
                            var filterDataKey = entitySearch.Expressions[index + 2].Value;
                            // A value that IsNullOrEmpty reports as empty adds no filter, and
                            // continue moves on to the next matching Field.
                            if (filterDataKey.IsNullOrEmpty()) continue;
							// Like patterns are rewritten to string methods according to where the
							// % signs sit. '%abc%' becomes Contains 'abc', '%abc' becomes EndsWith
							// 'abc', and 'abc%' or any pattern without a leading % becomes
							// StartsWith. Every % is removed, including inner ones, so 'a%c%'
							// becomes StartsWith 'ac'.
							if (efClause == "Like")
                            {
                                var filterDataKeyClean = filterDataKey.ToString();
                                if (filterDataKeyClean.Right(1) == "%" && filterDataKeyClean.Left(1) == "%")
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "Contains";
                                }
                                else if (filterDataKeyClean.Left(1) == "%")
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "EndsWith";
                                }
                                else
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "StartsWith";
                                }
                                filterDataKey = filterDataKeyClean;
                            }
                            // Each operator has its own local, and the locals are declared inside
                            // the loop, so every lambda captures a separate variable. Values from
                            // later iterations therefore do not change filters already added to
                            // the deferred query.
                            string tmpFilialFk1 = String.Empty;
                            string tmpFilialFk2 = String.Empty;
                            string tmpFilialFk7 = String.Empty;
                            string tmpFilialFk8 = String.Empty;
                            string tmpFilialFk9 = String.Empty;
                            // The value is cast to string, so for these operators the Value item
                            // must hold a string. Several matching Field items add several Where
                            // calls, which combine with AND.
                            switch (efClause)
                            {
                                case "==":
                                    tmpFilialFk1 = (string)filterDataKey;
                                    query = query.Where(r => (r.FilialFk == tmpFilialFk1));
                                    break;
                                case "!=":
                                    tmpFilialFk2 = (string)filterDataKey;
                                    query = query.Where(r => (r.FilialFk != tmpFilialFk2));
                                    break;
                                case "Contains":
                                    tmpFilialFk7 = (string)filterDataKey;
                                    query = query.Where(r => r.FilialFk.Contains(tmpFilialFk7));
                                    break;
                                case "StartsWith":
                                    tmpFilialFk8 = (string)filterDataKey;
                                    query = query.Where(r => r.FilialFk.StartsWith(tmpFilialFk8));
                                    break;
                                case "EndsWith":
                                    tmpFilialFk9 = (string)filterDataKey;
                                    query = query.Where(r => r.FilialFk.EndsWith(tmpFilialFk9));
                                    break;
                            }
                        }

                    }
                }
                //'FiltroRep'
                foreach (var entitySearchExpressionFirst in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'NF_ENTRADA=' + LORSANEX_XML_COMPRAS_DADOS_NFE.NF_ENTRADA + '{#}SERIE_NF_ENTRADA=' + LORSANEX_XML_COMPRAS_DADOS_NFE.SERIE_NF_ENTRADA + '{#}NOME_CLIFOR=' + LORSANEX_XML_COMPRAS_DADOS_NFE.NOME_CLIFOR")))
                {
                    // Same Field, Operator and Value pattern as for FilialFk, matched either by
                    // the name FiltroRep or by the concatenation expression that produces it.
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpressionFirst);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string efClause = entitySearch.Expressions[index + 1].Value.ToString();
                            var filterDataKey = entitySearch.Expressions[index + 2].Value;
                            if (filterDataKey.IsNullOrEmpty()) continue;
							if (efClause == "Like")
                            {
                                var filterDataKeyClean = filterDataKey.ToString();
                                if (filterDataKeyClean.Right(1) == "%" && filterDataKeyClean.Left(1) == "%")
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "Contains";
                                }
                                else if (filterDataKeyClean.Left(1) == "%")
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "EndsWith";
                                }
                                else
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "StartsWith";
                                }
                                filterDataKey = filterDataKeyClean;
                            }
                            string tmpFiltroRep1 = String.Empty;
                            string tmpFiltroRep2 = String.Empty;
                            string tmpFiltroRep7 = String.Empty;
                            string tmpFiltroRep8 = String.Empty;
                            string tmpFiltroRep9 = String.Empty;
                            switch (efClause)
                            {
                                case "==":
                                    tmpFiltroRep1 = (string)filterDataKey;
                                    // The == operator compares the full joined text, so matching a
                                    // single column value inside FiltroRep needs Contains or a
                                    // Like pattern instead.
                                    query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                    break;
                                case "!=":
                                    tmpFiltroRep2 = (string)filterDataKey;
                                    query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                    break;
                                case "Contains":
                                    tmpFiltroRep7 = (string)filterDataKey;
                                    query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                    break;
                                case "StartsWith":
                                    tmpFiltroRep8 = (string)filterDataKey;
                                    query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                    break;
                                case "EndsWith":
                                    tmpFiltroRep9 = (string)filterDataKey;
                                    query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                    break;
                            }
                        }

                    }
                }
                //'TabelaRep'
                foreach (var entitySearchExpressionFirst in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LORSANEX_XML_COMPRAS_DADOS_NFE'")))
                {
                    // Matched either by name or by the quoted table-name literal. Because
                    // TabelaRep is the same constant on every row, a filter here keeps either all
                    // rows or none.
                    var index = entitySearch.Expressions.IndexOf(entitySearchExpressionFirst);
                    if (index + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string efClause = entitySearch.Expressions[index + 1].Value.ToString();
                            var filterDataKey = entitySearch.Expressions[index + 2].Value;
                            if (filterDataKey.IsNullOrEmpty()) continue;
							if (efClause == "Like")
                            {
                                var filterDataKeyClean = filterDataKey.ToString();
                                if (filterDataKeyClean.Right(1) == "%" && filterDataKeyClean.Left(1) == "%")
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "Contains";
                                }
                                else if (filterDataKeyClean.Left(1) == "%")
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "EndsWith";
                                }
                                else
                                {
                                    filterDataKeyClean = filterDataKeyClean.Replace("%", "");
                                    efClause = "StartsWith";
                                }
                                filterDataKey = filterDataKeyClean;
                            }
                            string tmpTabelaRep1 = String.Empty;
                            string tmpTabelaRep2 = String.Empty;
                            string tmpTabelaRep7 = String.Empty;
                            string tmpTabelaRep8 = String.Empty;
                            string tmpTabelaRep9 = String.Empty;
                            switch (efClause)
                            {
                                case "==":
                                    tmpTabelaRep1 = (string)filterDataKey;
                                    query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                    break;
                                case "!=":
                                    tmpTabelaRep2 = (string)filterDataKey;
                                    query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                    break;
                                case "Contains":
                                    tmpTabelaRep7 = (string)filterDataKey;
                                    query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                    break;
                                case "StartsWith":
                                    tmpTabelaRep8 = (string)filterDataKey;
                                    query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                    break;
                                case "EndsWith":
                                    tmpTabelaRep9 = (string)filterDataKey;
                                    query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                    break;
                            }
                        }

                    }
                }


            }
        }



		/// <summary>
		/// JSON-facing alias of GetPagedLorsanexXmlComprasDadosNfe.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetJsonPagedLorsanexXmlComprasDadosNfe(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLorsanexXmlComprasDadosNfe(serializedEntitySearch, skip , take);
		}

		/// <summary>
		/// Uses the same predicate building as the entity search, then sorts by NF_ENTRADA,
		/// NOME_CLIFOR and SERIE_NF_ENTRADA. It filters on the computed fields, cuts the result to
		/// one page and passes it to OnSearching with true.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public IQueryable<LorsanexXmlComprasDadosNfe> GetPagedLorsanexXmlComprasDadosNfe(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !(",GetPagedLorsanexXmlComprasDadosNfe,GetJsonPagedLorsanexXmlComprasDadosNfe,").Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string efQuery = string.Empty;
            var prms = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListRep = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasDadosNfe), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearchListRep, ref efQuery, prms, "", "it", 0);
			if (efQuery.IsNullOrEmpty()) efQuery = "true";

		    // LINQ to Entities accepts Skip only on ordered input. The fixed three-column order
		    // also keeps page boundaries the same between calls, as long as those columns identify
		    // a row.
		    var query = this.ObjectContext.LORSANEX_XML_COMPRAS_DADOS_NFE.Where(efQuery, prms.ToArray())
						.OrderBy(entity => entity.NF_ENTRADA)
						.ThenBy(entity => entity.NOME_CLIFOR)
						.ThenBy(entity => entity.SERIE_NF_ENTRADA);

            var result = (from entity in query
             select new LorsanexXmlComprasDadosNfe
             {
				ChaveNfe = entity.CHAVE_NFE,
				DataAutorizacaoNfe = entity.DATA_AUTORIZACAO_NFE,
				DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
				NfEntrada = entity.NF_ENTRADA,
				NomeClifor = entity.NOME_CLIFOR,
				ProtocoloAutorizacaoNfe = entity.PROTOCOLO_AUTORIZACAO_NFE,
				SerieNfEntrada = entity.SERIE_NF_ENTRADA,
				FilialFk = entity.NOME_CLIFOR,
				FiltroRep = "NF_ENTRADA=" + entity.NF_ENTRADA + "{#}SERIE_NF_ENTRADA=" + entity.SERIE_NF_ENTRADA + "{#}NOME_CLIFOR=" + entity.NOME_CLIFOR,
				TabelaRep = "LORSANEX_XML_COMPRAS_DADOS_NFE",
             });
            // The business filter runs before Skip and Take, so the page is taken from the
            // filtered rows. For example, skip 20 and take 10 return the 21st to 30th filtered
            // rows in the sort order.
            SetLorsanexXmlComprasDadosNfeBusinessFilter(ref result, entitySearchList);
            result = result.Skip(skip).Take(take);
			// OnSearching sees the query that is already paged.
			LorsanexXmlComprasDadosNfe.OnSearching(ref result, true, entitySearchList);

			return result;
		}

		/// <summary>
		/// Counts the rows matching the Entity SQL predicate built from the search, with the same
		/// deserialization rule and the same fallback to true as the queries. The count is executed
		/// immediately rather than returned as a query.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute()]
		[LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute()]
		public int GetLorsanexXmlComprasDadosNfeCounting(string serializedEntitySearch)
		{
			// The operation-name test here is a direct comparison, since this method has no Json
			// alias to accept.
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "GetLorsanexXmlComprasDadosNfeCounting")
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

		    List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string efQuery = string.Empty;
            var prms = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListRep = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasDadosNfe), true);
		    ObjectContextExtensions.GetEntityQueryExpression(entitySearchListRep, ref efQuery, prms, "", "it", 0);
			if (efQuery.IsNullOrEmpty()) efQuery = "true";

		    var query = this.ObjectContext.LORSANEX_XML_COMPRAS_DADOS_NFE.Where(efQuery, prms.ToArray());
			// Count runs in the database and returns an int at once.
			int count = query.Select(entity => 1).Count();

			return count;
		}
		
		
		/// <summary>
		/// Records the entity on the object context as an update with no original supplied; the
		/// save itself happens later in PersistChangeSet, inside Submit's transaction. The manual
		/// authorization check follows the same rule as the queries, keyed on this single operation
		/// name.
		/// </summary>
		[UpdateAttribute(),
		LorsanexXmlComprasDadosNfeUpdateCustomAuthorization(),
		LorsanexXmlComprasDadosNfeUpdateCustomAuthorizationAuto()]
		public void UpdateLorsanexXmlComprasDadosNfe(LorsanexXmlComprasDadosNfe entity)
		{
			// If Authorize fails, DomainException is thrown before the context is touched, so
			// nothing is recorded for this entity.
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "UpdateLorsanexXmlComprasDadosNfe")
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeUpdateCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Adds the entity to the context as an insert. After the save, Submit calls RefreshKeys on
		/// it, and SaveEntities takes the real key value from that refresh.
		/// </summary>
		[InsertAttribute(),
		LorsanexXmlComprasDadosNfeInsertCustomAuthorizationAuto(),
		LorsanexXmlComprasDadosNfeInsertCustomAuthorization()]
		public void InsertLorsanexXmlComprasDadosNfe(LorsanexXmlComprasDadosNfe entity)
		{
			// If Authorize fails, DomainException is thrown before the context is touched, so the
			// entity is not added.
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "InsertLorsanexXmlComprasDadosNfe")
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeInsertCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		
		/// <summary>
		/// Marks the entity for deletion on the context. As with update and insert, nothing reaches
		/// the database until PersistChangeSet saves inside the transaction.
		/// </summary>
		[DeleteAttribute(),
		LorsanexXmlComprasDadosNfeDeleteCustomAuthorization(),
		LorsanexXmlComprasDadosNfeDeleteCustomAuthorizationAuto()]
		public void DeleteLorsanexXmlComprasDadosNfe(LorsanexXmlComprasDadosNfe entity)
		{
			// If Authorize fails, DomainException is thrown before the context is touched, so the
			// deletion is not recorded.
			if (!this.IsSecure)
				 if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "DeleteLorsanexXmlComprasDadosNfe")
					   {	
							var authAttr = new LorsanexXmlComprasDadosNfeDeleteCustomAuthorizationAutoAttribute();
							var authResult = authAttr.Authorize(this);
							if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
							IsSecure = true;
					   }

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}		
	}
}

#pragma warning restore 1591
