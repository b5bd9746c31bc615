/*
 * Exposes store-parameter data from the ConectorPOS Entity Framework context as a domain service:
 * a type-ahead lookup over LJV_LOJA, entity metadata, client resource strings and blank instances
 * for clearing forms. Writes enter through SaveEntities or SubmitData, which build a ChangeSet,
 * initialize the service and call Submit. Submit may capture each entity's key first, then calls
 * base.Submit, whose persistence step PersistChangeSet opens a TransactionScope (except on SQLite)
 * and calls SaveChanges. After a save with no errors, Submit records temporary-to-real key
 * mappings and completes the scope, and its finally block always disposes the scope. The context
 * is created on first use unless one was injected, and the service disposes it in either case.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Reflection;
using System.Net.Http;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Entities;
using Beltaro.POSConector.BM;
using System.Collections;
using System.Data.Entity.Core.Objects;
using Newtonsoft.Json;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewParametrosLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so base initialization, the authorization context and
        /// disabling proxy creation happen once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to ConectorPOS only when the context is created on first use; the constructors
        /// without a connection string store an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        static ISecurityHelper _securityHelper;

        public bool IsSecure { get; set; }

        /// <summary>
        /// HTTP headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Security helper object used to provide some default behaviors to this service.
        /// </summary>
        [Ignore]
        static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // If resolution throws, the exception is swallowed and the field stays
                        // null, so each later access retries, and CurrentIdBeltaro and
                        // CurrentIdGpEcon return 0 meanwhile.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                        // SecurityHelper implementation is not available.
                    }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Database context of current domain service.
        /// </summary>
        private ConectorPOS _dbContext;
        protected ConectorPOS DbContext
        {
            get
            {
                // Built only when no context was injected and none exists yet; the underlying
                // ObjectContext gets a 180-second command timeout.
                if (_dbContext == null)
                {
                    _dbContext = new ConectorPOS(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(ConectorPOS).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading Database goes through DbContext, so it creates the context if it does
                // not exist yet.
                return DbContext.Database;
            }
        }

        #region Construtores

        /// <summary>
        /// Every constructor chains to the three-argument constructor, passing empty strings or
        /// nulls for what it does not take.
        /// </summary>
        public ParametrosLojaDomainService() : this("", (ConectorPOS)null, (Dictionary<string, string>)null)
        {
        }

        public ParametrosLojaDomainService(string connectionString) : this(connectionString, (ConectorPOS)null, (Dictionary<string, string>)null)
        {
        }

        public ParametrosLojaDomainService(Dictionary<string, string> headers) : this("", (ConectorPOS)null, headers)
        {
        }

        public ParametrosLojaDomainService(ConectorPOS dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        #endregion

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities runs Submit; tells Submit to capture and map entity keys.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list object is cleared and returned by each SaveEntities call, so a list
        /// returned earlier is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet, and completed and disposed in Submit, which also sets it
        /// back to null.
        /// </summary>
        private TransactionScope transactionScope = null;

        public ParametrosLojaDomainService(string connectionString, ConectorPOS dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // A null dataContext makes DbContext build one later; a supplied context is still
            // disposed by this service's Dispose.
            _dbContext = dataContext;
        }

        /// <summary>
        /// Salva um changset recebido fora de um ciclo de domain service.
        /// </summary>
        /// <param name="changeSetEntries">Ituens a serem salvos.</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is turned on by default.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0) return null;

            // Initializes without a DomainServiceContext, so it does not go through the guarded
            // Initialize(context).
            this.Initialize();

            // Clears the previous call's mappings before Submit adds new ones; the flag is reset
            // right after Submit returns.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Conta a quantidade de resultados em uma query.
        /// </summary>
        /// <param name="query">query para contagem de registros.</param>
        /// <returns>Quantidade de resultados da query.</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            // Runs the count against the data source by executing Count on the query.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Created after base.Initialize, which supplies the context it is built from.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                // Isso impede a criação de tipos proxy.
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set stored by the most recent Submit, or null if Submit has not
            // run.
            return this.currentChangeSet;
        }
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // If the context was never created there are no tracked changes to save, and true
                // is returned without touching the database.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
                else
                    return true;
            }
            catch (Exception ex)
            {
                // Any SaveChanges failure is rethrown as a DomainException whose text combines the
                // prefix and the exception's message chain.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether it was created here or injected through a
                // constructor.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        [Ignore]

        public ConectorPOS GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // The entity applies itself to DbContext against its original copy for the given
            // operation.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            // A helper that returns no id also yields 0.
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // One entry with id 0; ChangeOperation is mapped to DomainOperation by name through
            // Enum.Parse, which throws if a name has no counterpart. HasMemberChanges marks the
            // entry as changed.
            ChangeSet changes = new ChangeSet(new[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }, });
            // A null context initializes without one; otherwise the guarded Initialize(context)
            // runs.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(changes);
        }

        /// <summary>
        /// Envia alterações por intermédio do Domain Service.
        /// </summary>
        /// <param name="context">Context de initialização.</param>
        /// <param name="entityChanges">Lista de mudança de entidades de negocio.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();

            // Entry ids are the list indices, 0 to Count-1, so each entry in the change set has a
            // distinct id.
            for (int x = 0; x < entityChanges.Count; x++)
            {
                changes.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString()))
                { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // The boolean result of InvokeSaveChanges is discarded.
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returns true for every change set, so Submit never stops at this check.
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        private void SaveMedia(ChangeSet changeSet)
        {
            // The loop body is empty, so nothing happens per entry.
            foreach (var changeSetEntry in changeSet.ChangeSetEntries)
            {
            }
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the change set unchanged; Submit stores this result as the current change
            // set.
            return changeSet;
        }

        /// <summary>
        /// Chamada principal para salvar uma oepração do client.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Stored before validation so GetChangeSet reflects this call even if the
                // submission fails later.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);


                if (!(OnValidatingChanges(changeSet)))
                {
                    return false;
                }

                // Maps each entity object to its composite key as it was before saving, used after
                // the save to pair temporary and real keys.
                var entityKeyDic = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Entities without key properties use the EntityUniqueKey property. Keys
                        // Id=0 and Cod="A" give "0:::A". The same entity object appearing twice
                        // makes Add throw, which the catch below rethrows as a DomainException.
                        var keyProps = entry.Entity.GetType().GetKeyProperties();
                        if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                        string entityKey = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!entityKey.IsNullOrEmpty())
                            entityKeyDic.Add(entry.Entity, entityKey);
                    }
                }

                OnSavingChanges(changeSet);

                // Runs the framework's submit pipeline, which calls PersistChangeSet to open the
                // transaction and save.
                result = base.Submit(changeSet);

                // The mapping, the transacted hook and Complete run only when the pipeline
                // reported no errors; otherwise the scope is disposed uncompleted and its work
                // rolls back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so values generated by the database
                        // are read back before the key is recomputed.
                        if (entry.Entity is Entity
                            && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Entity).RefreshKeys();

                        if (_controlKeyMapping
                            && entityKeyDic.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            var keyProps = entityType.GetKeyProperties();
                            if (keyProps.Count == 0) keyProps.Add("EntityUniqueKey");
                            // Recomputes the key after the save. An insert whose key was "0"
                            // before and "15" after gives TempValue "0" and RealValue "15"; an
                            // update gives the same value for both; a delete gives RealValue null.
                            string entityKeyAfterChange = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entityKeyAfterChange.IsNullOrEmpty())
                            {
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKeyAfterChange,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityKeyDic[entry.Entity].ToString() : entityKeyAfterChange
                                });
                            }
                        }
                    }
                    OnTransactedChanges(changeSet);

                    // No scope exists on SQLite, so nothing is completed there.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps ex's message but uses ex.InnerException as its inner
                // exception, not ex itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike; disposing a completed scope
                // commits, disposing an uncompleted one rolls back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown; the early return after a failed
            // validation skips this and SaveMedia.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// Persiste todos as alterações.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // On SQLite no ambient transaction is opened; other providers get a Required scope at
            // ReadCommitted, which joins an ambient transaction if one exists.
            if (GetEDM().ProviderName != "SQLite")
                transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            else
                transactionScope = null;

            // this.ChangeSet is the framework's change set for the current submission.
            OnTransactingChanges(this.ChangeSet);

            return this.InvokeSaveChanges();
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Empty arguments apply no filter, so every LJV_LOJA row is returned.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Consulta com filtro pronto apenas para ajudar a criação de components com type ahead.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // Without a serialized search a new one targets the LJV_LOJA EDM entity; EntityName is
            // then set to LookUpLjvLoja in both cases.
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
                entitySearch = new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entitySearch.EntityName = "LookUpLjvLoja";

            // A value is deserialized only when both a property name and a serialized value are
            // given.
            object fieldValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!fieldValue.IsNullOrEmpty())
            {
                // Joins the new condition with "&&" only when earlier expressions exist, so a lone
                // condition does not start with an operator.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % uses Like, so "AB%" matches by pattern; any other value
                // uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", fieldValue is string && ((string)fieldValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLjvLoja), true);

                // Builds a dynamic where string using the alias "it" and fills parameters with the
                // values it references.
                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref where, parameters, "", "it", 0);
            }

            // With no expressions the filter is "true", which matches every row.
            if (where.IsNullOrEmpty())
                where = "true";
            // The projection keeps only COD_BANDEIRA_REDE from each row.
            return this.DbContext.LJV_LOJA.Where(where, parameters.ToArray()).Select(entity => new LookUpLjvLoja
            {
                CodBandeiraRede = entity.COD_BANDEIRA_REDE
            });
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list to a string; an unknown entity name gives an empty
            // list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {

            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Both checks run independently; a name matching neither returns an empty list.
            // Type.GetType with a namespace-qualified name searches only the calling assembly and
            // mscorlib.
            if (entityName.InList("Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PosParametroLoja",
                    NameSpace = "Beltaro.AppLojaSetup.BV.ParametrosLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PosParametroLoja",
                    ClearMethodName= "ClearPosParametroLoja",
                    QueryMethodName = "GetPagedPosParametroLoja",
                    CountingMethodName = "GetPosParametroLojaCounting",
                    EdmEntityName = Type.GetType("Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja").GetFunctionalPoints(false, forceAll)

                });

            }
            if (entityName.InList("Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "POSOperacaoVenda",
                    NameSpace = "Beltaro.AppLojaSetup.BV.ParametrosLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "POSOperacaoVenda",
                    ClearMethodName= "ClearPOSOperacaoVenda",
                    QueryMethodName = "GetPagedPOSOperacaoVenda",
                    CountingMethodName = "GetPOSOperacaoVendaCounting",
                    EdmEntityName = Type.GetType("Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda").GetFunctionalPoints(false, forceAll)

                });

            }
            return result;
        }

        #region Client Factories
        
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: a name, then the text of the matching embedded resource from this
            // assembly.
            if (erp)
            {
                return new string[]
            {
                "AppLojaSetup_ClientErpDataDomainsFactory",
                AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
            };
            }
            else
            {
                return new string[]
            {
                "AppLojaSetup_MobileDataDomains",
                AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
            };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // The erp flag selects the ERP resource; otherwise the parametrosLoja service resource
            // is read.
            if (erp)
            {
                return new string[]
            {
               "AppLojaSetup_ParametrosLojaClientErpService",
               AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.ParametrosLojaClientErpService.res", Assembly.GetExecutingAssembly())
            };
            }
            else
            {
                return new string[]
            {
     			"AppLojaSetup_parametrosLojaService",
     			AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.parametrosLojaService.res", Assembly.GetExecutingAssembly())
            };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Only the default case exists, so every entity name returns an empty array in
                // both branches.
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }


        }

        /// <summary>
        /// Adiciona classes customizadas para os objetos gerados pelo componente de lookup das entidades.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // As in GetClientFactory, only the default case exists, so every call returns an
                // empty array.
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }


        }

        #endregion

        [Ignore]
        public IEnumerable<PosParametroLoja> ClearPosParametroLoja()
        {
            // Returns a single default-constructed instance, which gives the client an empty
            // record.
            List<PosParametroLoja> result = new List<PosParametroLoja>();
            result.Add(new PosParametroLoja());
            return result;
        }
        [Ignore]
        public IEnumerable<POSOperacaoVenda> ClearPOSOperacaoVenda()
        {
            // Same pattern as ClearPosParametroLoja, for POSOperacaoVenda.
            List<POSOperacaoVenda> result = new List<POSOperacaoVenda>();
            result.Add(new POSOperacaoVenda());
            return result;
        }
    }
}
