/*
 * Exposes a domain service over the POS9508 entity context that serves six LjEcfAc1704 entity
 * types. It offers metadata lookups, placeholder "clear" queries and a submit pipeline. Changes
 * arrive either through the framework or through SaveEntities and SubmitData, which wrap them in a
 * ChangeSet and call Submit. Submit runs the base pipeline, whose PersistChangeSet override opens
 * a TransactionScope in a field. Submit then refreshes inserted keys, optionally records
 * temp-to-real key pairs, and completes and disposes that scope. The object context is created
 * lazily from the connection string and Headers unless one was injected.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.Data;     
    using System.Linq;
	using System.Linq.Expressions;
	using System.Transactions;
	using System.Runtime;
	using System.Dynamic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;    
    using Beltaro.Tools;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
    using System.Collections;

    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is running; Submit then records a DataKeyMapping for every
        /// change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Injected context, or null until CreateObjectContext builds one and caches it here for
        /// every later call.
        /// </summary>
        private POS9508 dataContext;
        private string connectionString;
		/// <summary>
		/// Guards Initialize so that repeated SubmitData calls keep the first context and
		/// AuthorizationContext.
		/// </summary>
		private bool _isInitialized = false;
        /// <summary>
        /// Shared result buffer for SaveEntities: cleared at the start of each call and returned
        /// as-is, so a caller holding the list sees it emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// The last change set passed through Submit; null until the first Submit, exposed by
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set by PersistChangeSet, then completed and disposed by Submit; it is null whenever no
        /// submit is in flight.
        /// </summary>
        private TransactionScope transactionScope;


        #region Construtor
        /// <summary>
        /// Each overload chains to the three-argument constructor, using an empty connection string
        /// and null for whatever is not supplied.
        /// </summary>
        public LjEtlLjEcfACDomainService() : this("", null, null)
        {
        }

        public LjEtlLjEcfACDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public LjEtlLjEcfACDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public LjEtlLjEcfACDomainService(POS9508 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        public LjEtlLjEcfACDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
			Headers = headers;
        }
        #endregion

        #region Informacoes para o segundo Contexto


		/// <summary>
		/// Passed to ExtendedPOS9508 when the context is first created, so it must be set before
		/// the first context access to have any effect.
		/// </summary>
		public Dictionary<string, string> Headers
		{
			get;
			set;
		}

		#endregion
		
        #region Salvar para Maestro
        
        /// <summary>
        /// Submits the entries and returns, for each entry, the entity's first key value before and
        /// after the save, letting callers replace temporary keys with stored ones.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();
            _controlKeyMapping = true;

            // The mapping list is filled inside Submit while _controlKeyMapping is true.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }
        
        #endregion

        #region Inicialize
        /// <summary>
        /// Runs the base initialization and installs the custom authorization context only on the
        /// first call; later calls ignore the new context argument.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLjEcfACServiceProvider(this));
                _isInitialized = true;
            }
        }
        #endregion

        #region ObjectContext 

        /// <summary>
        /// Reuses an injected or previously built context; otherwise builds one from
        /// connectionString and Headers.
        /// </summary>
        protected override POS9508 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // Int32.MaxValue as CommandTimeout lets long ETL commands run without a practical
                // time limit.
                dataContext = new ExtendedPOS9508(connectionString, Headers)
                {
                    CommandTimeout = Int32.MaxValue
                };

                dataContext.RefreshMetadata();
            } //if 
            
            return dataContext;
        }
        #endregion

        #region Entities

        #region Utilidades

        /// <summary>
        /// Returns the change set most recently passed through Submit, or null if none was
        /// submitted.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
        [Ignore]
        public POS9508 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Forwards to the entity's ApplyChanges with this service's ObjectContext; nothing is
        /// written until SaveCustomChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Builds a one-entry change set with id 0 and submits it after making sure the service is
        /// initialized.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by name: ChangeOperation.Insert becomes "Insert" and parses
            // to DomainOperation.Insert; a name with no DomainOperation match makes Enum.Parse
            // throw.
            ChangeSetEntry[] csentries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
		    
            Initialize(context);
            Submit(new ChangeSet(csentries));
        }

        /// <summary>
        /// Like the single-entity overload, but each entry's id is its list index (0, 1, 2…); an
        /// empty list returns without initializing or submitting.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> csentries = new System.Collections.Generic.List<ChangeSetEntry>();
			
            for (int i = 0; i < entityChanges.Count; i++)
            {
                csentries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(csentries));
        }

        /// <summary>
        /// Saves straight through the ObjectContext and accepts all changes afterwards; this path
        /// does not go through Submit, so no TransactionScope is opened and no keys are mapped.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion
        

        #region Sobrecarga de Submit e PersistChangeSet

        /// <summary>
        /// Returns true for every change set, so the early false return in Submit is never taken as
        /// the code stands.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            //Chamado antes do ChangeSet ser gravado na base de dados
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            //Chamado depois do Change ser gravado e Atualizado os valores das chaves
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //Chamado antes do Change ser gravado na base de dados dentro de uma Transacao
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            //Chamado depois da gravacao do Change na base de dados dentro de uma Transacao
        }

        /// <summary>
        /// Returns the change set unchanged; Submit works on whatever this returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit with hook calls, key refresh and key mapping, and completion of
        /// the transaction opened by PersistChangeSet.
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

            // The base pipeline calls PersistChangeSet, which assigns transactionScope; a null
            // scope afterwards means persistence was not reached.
            result = base.Submit(changeSet);

            // Keys are refreshed and the transaction completed only when the change set has no
            // errors and the scope exists; otherwise the finally block disposes the scope
            // uncompleted, which rolls it back.
            if (!changeSet.HasError && !transactionScope.IsNull())
            {
                #region Controle de Chaves
                object newKey = null;
                object oldKey = null;

                string keyPropertyName = String.Empty;

                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                {
                    // The first key property is read before the refresh; First throws if the
                    // entity type reports no key properties.
                    if (_controlKeyMapping)
                    {
                        keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                        oldKey = entry.Entity.GetPropertyValue(keyPropertyName);
                    }

                    if (entry.Entity is Entity)
                    {
                        // Only inserted entities get RefreshKeys, since only they may still carry
                        // a temporary key.
                        if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                    }

                    // Example: an inserted row whose key was -1 before the save and 42 after
                    // RefreshKeys yields TempValue -1 and RealValue 42; for updates both values
                    // match.
                    if (_controlKeyMapping)
                    {
                        newKey = entry.Entity.GetPropertyValue(keyPropertyName);
                        _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newKey, TempValue = oldKey });
                    }
			    }
			    #endregion

			    OnTransactedChanges(changeSet);
			    // Completing after the key refresh keeps that refresh inside the same transaction
			    // as the save.
			    transactionScope.Complete();
            }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the original message and the original
                // exception's InnerException, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always disposes and clears the scope, so the next Submit starts with a null
                // field.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, and after the transaction has been
            // disposed.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// gravação na base de dados
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Opens a Required, ReadCommitted scope that joins any ambient transaction; it is kept
            // open here and ended by Submit.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet); //chama o código para realizar uma acao antes de salvar

            // The base persistence runs inside the scope just created.
            bool personalizacao = base.PersistChangeSet();//Chama Suite para Salvar no Banco de Dados
            return personalizacao;
        }
        #endregion

        /// <summary>
        /// Same result as GetMetaData, but exposed as an operation flagged without side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the named entity, with the names of its clear,
        /// paged query and counting methods.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> registros = new List<BeltaroEntityReferenceInfo>();
            // Each check compares against one fully qualified type name; an unknown name leaves
            // the list empty and an empty list is serialized.
            if (entityName.InList(new string[]{"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01"}))
            {
                registros.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjEcfAc1704E01", NameSpace = "Beltaro.ETL9004.BO.LjEtlLjEcfAC", ParentClassName = null, DisplayName = "LjEcfAc1704E01", ClearMethodName = "ClearLjEcfAc1704E01", QueryMethodName = "GetPagedLjEcfAc1704E01", CountingMethodName = "GetLjEcfAc1704E01Counting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01").GetFunctionalPoints(false)});
            }
            if (entityName.InList(new string[]{"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12"}))
            {
                registros.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjEcfAc1704E12", NameSpace = "Beltaro.ETL9004.BO.LjEtlLjEcfAC", ParentClassName = null, DisplayName = "LjEcfAc1704E12", ClearMethodName = "ClearLjEcfAc1704E12", QueryMethodName = "GetPagedLjEcfAc1704E12", CountingMethodName = "GetLjEcfAc1704E12Counting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12").GetFunctionalPoints(false)});
            }
            if (entityName.InList(new string[]{"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E13"}))
            {
                registros.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjEcfAc1704E13", NameSpace = "Beltaro.ETL9004.BO.LjEtlLjEcfAC", ParentClassName = null, DisplayName = "LjEcfAc1704E13", ClearMethodName = "ClearLjEcfAc1704E13", QueryMethodName = "GetPagedLjEcfAc1704E13", CountingMethodName = "GetLjEcfAc1704E13Counting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E13").GetFunctionalPoints(false)});
            }
            if (entityName.InList(new string[]{"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E14"}))
            {
                registros.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjEcfAc1704E14", NameSpace = "Beltaro.ETL9004.BO.LjEtlLjEcfAC", ParentClassName = null, DisplayName = "LjEcfAc1704E14", ClearMethodName = "ClearLjEcfAc1704E14", QueryMethodName = "GetPagedLjEcfAc1704E14", CountingMethodName = "GetLjEcfAc1704E14Counting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E14").GetFunctionalPoints(false)});
            }
            if (entityName.InList(new string[]{"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15"}))
            {
                registros.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjEcfAc1704E15", NameSpace = "Beltaro.ETL9004.BO.LjEtlLjEcfAC", ParentClassName = null, DisplayName = "LjEcfAc1704E15", ClearMethodName = "ClearLjEcfAc1704E15", QueryMethodName = "GetPagedLjEcfAc1704E15", CountingMethodName = "GetLjEcfAc1704E15Counting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15").GetFunctionalPoints(false)});
            }
            if (entityName.InList(new string[]{"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E21"}))
            {
                registros.Add(new BeltaroEntityReferenceInfo(){ClassName = "LjEcfAc1704E21", NameSpace = "Beltaro.ETL9004.BO.LjEtlLjEcfAC", ParentClassName = null, DisplayName = "LjEcfAc1704E21", ClearMethodName = "ClearLjEcfAc1704E21", QueryMethodName = "GetPagedLjEcfAc1704E21", CountingMethodName = "GetLjEcfAc1704E21Counting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E21").GetFunctionalPoints(false)});
            }
            // The string format is whatever SerializationManager produces for the list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(registros);
        }
        /// <summary>
        /// Returns the same single placeholder as ClearLjEcfAc1704E01, under a query flagged
        /// without side effects; the other ClearJson methods follow this pattern.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEcfAc1704E01> ClearJsonLjEcfAc1704E01()
        {
            return this.ClearLjEcfAc1704E01();
        }

        /// <summary>
        ///Metodo para limpar os combos
        ///</summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEcfAc1704E01> ClearLjEcfAc1704E01()
        {
            // One default-constructed instance, giving bound lists a single blank entry; the Clear
            // methods below do the same for the other entity types.
            return new List<LjEcfAc1704E01>{new LjEcfAc1704E01()};
        }
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEcfAc1704E12> ClearJsonLjEcfAc1704E12()
        {
            return this.ClearLjEcfAc1704E12();
        }

        /// <summary>
        ///Metodo para limpar os combos
        ///</summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEcfAc1704E12> ClearLjEcfAc1704E12()
        {
            return new List<LjEcfAc1704E12>{new LjEcfAc1704E12()};
        }
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEcfAc1704E13> ClearJsonLjEcfAc1704E13()
        {
            return this.ClearLjEcfAc1704E13();
        }

        /// <summary>
        ///Metodo para limpar os combos
        ///</summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEcfAc1704E13> ClearLjEcfAc1704E13()
        {
            return new List<LjEcfAc1704E13>{new LjEcfAc1704E13()};
        }
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEcfAc1704E14> ClearJsonLjEcfAc1704E14()
        {
            return this.ClearLjEcfAc1704E14();
        }

        /// <summary>
        ///Metodo para limpar os combos
        ///</summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEcfAc1704E14> ClearLjEcfAc1704E14()
        {
            return new List<LjEcfAc1704E14>{new LjEcfAc1704E14()};
        }
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEcfAc1704E15> ClearJsonLjEcfAc1704E15()
        {
            return this.ClearLjEcfAc1704E15();
        }

        /// <summary>
        ///Metodo para limpar os combos
        ///</summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEcfAc1704E15> ClearLjEcfAc1704E15()
        {
            return new List<LjEcfAc1704E15>{new LjEcfAc1704E15()};
        }
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEcfAc1704E21> ClearJsonLjEcfAc1704E21()
        {
            return this.ClearLjEcfAc1704E21();
        }

        /// <summary>
        ///Metodo para limpar os combos
        ///</summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEcfAc1704E21> ClearLjEcfAc1704E21()
        {
            return new List<LjEcfAc1704E21>{new LjEcfAc1704E21()};
        }

        /// <summary>
        /// Delegates to GetLjEcfAc1704E01, adding both LjEcfAc1704E01 query authorization
        /// attributes and a side-effect-free flag.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEcfAc1704E01QueryCustomAuthorization]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E01> GetJsonLjEcfAc1704E01()
        {
            return this.GetLjEcfAc1704E01();
        }
        #endregion        
    }
}
