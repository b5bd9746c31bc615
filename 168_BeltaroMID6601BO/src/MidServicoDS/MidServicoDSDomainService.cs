/*
 * Exposes a domain service over the MID6601 Entity Framework context that runs a customised submit
 * pipeline and serves read-only lookup queries. Submit adjusts the MidServico hierarchy, runs the
 * saving hooks and then the base submit, which calls PersistChangeSet to open a TransactionScope
 * and run the transacting hooks before saving. When the base submit succeeds without errors,
 * Submit refreshes the keys of inserted entities, optionally records temporary-to-real key pairs,
 * runs the transacted hooks and completes the scope, which is disposed in finally. SaveEntities
 * and the SubmitData overloads wrap entities in ChangeSetEntry objects and feed them to Submit.
 * The lookup queries turn a serialized EntitySearch plus an optional property filter into an
 * Entity SQL where clause and project the rows into LookUp types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Xml.Linq;
using System.Transactions;
using System.Web;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    #region Domain Service Class

    [DomainIdentifier("ProcessorOverviewMidServicoDSDomainService",
        CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidServicoDSDomainServiceCustomAuthorization]
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<global::Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Class variables

        /// <summary>
        /// Set to true only by SaveEntities, and only around its Submit call; while it is true,
        /// Submit records one DataKeyMapping per change set entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext; once set, the
        /// same context serves every query and submit on this instance.
        /// </summary>
        private global::Beltaro.MID6601.EDM.MID6601 dataContext;
        /// <summary>
        /// Used only when no context was supplied; the parameterless and header-only constructors
        /// pass an empty string.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get;set; }

        /// <summary>
        /// Lets Initialize run its body once per instance, even though each SubmitData call invokes
        /// Initialize again.
        /// </summary>
        private bool _isInitialized;
        #endregion
        #region Constructors
        /// <summary>
        /// Forwarded to ExtendedMID6601 when CreateObjectContext builds the context itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Every constructor chains to the three-argument one; a null dataContext defers context
        /// creation to CreateObjectContext.
        /// </summary>
        public MidServicoDSDomainService():this("", null, null) { }
        public MidServicoDSDomainService(string connectionString)
            :this(connectionString, null, null)
        {
        }
        public MidServicoDSDomainService(Dictionary<string, string> headers):this("", null, headers)
        {
        }
        public MidServicoDSDomainService(EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a list
        /// held from an earlier call is emptied and refilled by the next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Only stores its arguments; nothing touches the database until ObjectContext is first
        /// read.
        /// </summary>
        public MidServicoDSDomainService(string connectionString, EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Custom Methods
        

        /// <summary>
        /// Send all entities in one transation
        /// </summary>
        /// <param name="changeSetEntries">list of entities</param>
        /// <returns>return a list of new key relations</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list, and submits nothing.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            else
            {
                // Clearing first keeps mappings from a previous call out of this result.
                this._keyMappings.Clear();
                this._controlKeyMapping = true;
                this.Submit(new ChangeSet(changeSetEntries));
                this._controlKeyMapping = false;
                // Entries are added only when Submit reached its key loop, that is, with no change
                // set errors and an open transaction scope; otherwise the list comes back empty.
                return this._keyMappings;
            }
        }
        #endregion

        /// <summary>
        /// Method usually called by user code to perform custom initialization.  The consumer of the domain
        /// service can use this method to set authorization for the service instance.
        /// </summary>
        /// <param name="context">Services context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // A second call is a no-op, so the first DomainServiceContext and authorization
            // context remain in force.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Authorization checks for this instance go through a MidServicoDSServiceProvider
                // that wraps this service.
                base.AuthorizationContext = new AuthorizationContext(new MidServicoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Gets an <see cref="ObjectContext"/> that the service uses to perform CRUD operations on
        /// entity data. This method is called once by the <see cref="DomainService.ChangeSet"/> property.
        /// </summary>
        /// <returns>An <see cref="ObjectContext"/> to perform CRUD operations.</returns>
        protected override EDM.MID6601 CreateObjectContext()
        {
            // A context passed to a constructor is returned untouched, without the timeout or
            // metadata setup below.
            if (this.dataContext == null)
            {

                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                // Int32.MaxValue seconds places no practical limit on command duration.
                this.dataContext.CommandTimeout = Int32.MaxValue;



                this.dataContext.RefreshMetadata();

            }
            return this.dataContext;

        }

        #region Public Domain Methods

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Holds the hierarchy-adjusted change set from the most recent Submit; it is null
            // before the first Submit.
            return currentChangeSet;
        }

        [Ignore()]
        public EDM.MID6601 GetEDM()
        {
            // The base ObjectContext property obtains its context through CreateObjectContext, so
            // this returns the same instance used by queries and submits.
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {

            // Changes are applied to the shared context only; they reach the database through
            // SaveCustomChanges or a later submit.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A one-entry change set with id 0, which is unique because it is the only entry.
            ChangeSetEntry[] changes = new ChangeSetEntry[1];

            // ChangeOperation is mapped to DomainOperation by member name; Enum.Parse throws
            // ArgumentException if the name does not exist in DomainOperation.
            changes[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Submit needs an initialized service, so Initialize must run first; repeated calls
            // are harmless because of _isInitialized.
            this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        //BUG 36417 - fazer o mesmo que o SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, DomainOperation operation)
        //seriia o certo porem é utilizado no code em diversos outros do mesmo tipo logo iria ter que modificar em todos.
        //portanto no novo método foi somente adicionadfo uma lista para ser utilizada e está senco repassada corretamente
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so it neither initializes the service nor
            // submits anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list indexes 0..n-1, which keeps them unique within the change
                // set; each operation is mapped by name as in the single-entity overload.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight through the context and bypasses Submit, so no hierarchy adjustment,
            // hooks, key mapping or TransactionScope from this class apply.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Events

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always accepts, so Submit never stops at this step.
            return true;
        }

        /// <summary>
        /// Runs before base.Submit: first the per-entity hooks for every MidServico entry, then
        /// those for every MidServicoDetalhe entry, then the static context-level hooks, each given
        /// all entries of its type.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

            // Existe um "ChangeSetEntry" para cada "Entity" (tabela ou view) que estará sendo entregue/persistida

            #region MidServico

            // Verifica se algum dos "ChangeSetEnty" contém um "Entity" do tipo MidServico
            foreach (var cse in changeSet.ChangeSetEntries.Where(e => e.Entity is MidServico))
            {
                ((MidServico)cse.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(cse.Entity));
            }

            #endregion


            #region MidServicoDetalhe

            // Verifica se algum dos "ChangeSetEnty" contém um "Entity" do tipo MidServicoDetalhe
            foreach (var cse in changeSet.ChangeSetEntries.Where(e => e.Entity is MidServicoDetalhe))
            {
                ((MidServicoDetalhe)(cse.Entity)).OnSavingChanges(this, changeSet.GetChangeOperation(cse.Entity));
            }

            #endregion



            // The "is" test also admits subclasses of MidServico, unlike the exact name test in
            // AdjustHierarchyForSaving.
            MidServico.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServico).ToArray());
            MidServicoDetalhe.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServicoDetalhe).ToArray());
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope exists, so work done by these
        /// hooks runs inside that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            MidServico.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServico).ToArray());
            MidServicoDetalhe.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServicoDetalhe).ToArray());
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Only MidServico has a transacted hook; it runs inside the scope just before
            // Complete, so an exception here prevents the commit.
            MidServico.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidServico).ToArray());
        }

        #endregion

        #region Saving function overload




        /// <summary>
        /// Ajusta a hierarquia de entidades antes da gravação dos registros, montando internamente relacionamentos com chaves estrangeiras
        /// onde não houve alguma carga dos cados relacionados. Isto garante uma gravação na devida ordem para que as chaves estrangeiras não
        /// sejam desatendidas.
        /// </summary>
        /// <param name="changeSet">Alterações do cliente</param>
        /// <returns>Alterações da entidades com hierarquia ajustada</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool isChanged = false;

            // Picks only entries whose runtime type is exactly MidServico (subclasses are excluded
            // by the name check) and that carry no associations on either the current or the
            // original side.
            List<ChangeSetEntry> carefulEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is MidServico && e.Entity.GetType().Name == "MidServico" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry carefulEntry in carefulEntries)
            {
                // Any entry reporting an adjustment marks the set as changed; later entries are
                // still processed.
                if (((MidServico)carefulEntry.Entity).AdjustHierarchyForSaving(carefulEntry, changeSet))
                    isChanged = true;
            }

            // Builds a fresh ChangeSet over the same entry collection so the adjusted
            // relationships are taken into account; when nothing changed, the original instance is
            // returned.
            if (isChanged)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet, completed and disposed by Submit; it stays null when the
        /// base pipeline never reaches persistence.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// This method is called to process the ChangeSet. It delegates the different parts of the 
        /// ChangeSet processing.
        /// </summary>
        /// <param name="changeSet">The ChangeSet to process.</param>


        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if anything throws before base.Submit returns.
            bool submitResult = false;

            try
            {
                // The adjusted set is stored for GetChangeSet and used by every later step of this
                // submit.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);


                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                // The base pipeline runs authorization, validation and the operations and then
                // calls PersistChangeSet, which is where transactionScope gets set.
                submitResult = base.Submit(changeSet);

                // Post-processing runs only when the change set has no errors and PersistChangeSet
                // opened a scope; otherwise the scope is disposed uncompleted in finally.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object valueKey = null;
                    object tempValueKey = null;
                    string propertyKeyName = string.Empty;
                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // The key is read before RefreshKeys, so tempValueKey holds the
                            // client-side value; for example, an inserted entity with key -1 that
                            // refreshes to 57 yields TempValue -1 and RealValue 57. First throws
                            // for a type without key properties, and that error surfaces as a
                            // DomainException.
                            propertyKeyName = changeEntry.Entity.GetType().GetKeyProperties().First();
                            tempValueKey = changeEntry.Entity.GetPropertyValue(propertyKeyName);
                        }
                        // Only inserted entities derived from the library's Entity type get their
                        // keys refreshed from the database.
                        if (changeEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
                        {
                            (changeEntry.Entity as Beltaro.Data.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping)
                        {
                            valueKey = changeEntry.Entity.GetPropertyValue(propertyKeyName);
                            // A mapping is recorded for every entry, including updates and
                            // deletes, where the temporary and real values are the same.
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeEntry.Entity.GetType().FullName, RealValue = valueKey, TempValue = tempValueKey });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Commits only after the key work and the transacted hooks succeed; an
                    // exception in between leaves the scope uncompleted.
                    transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing an uncompleted scope rolls the transaction back; resetting the field
                // to null keeps a later Submit from reusing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when no exception was thrown, after the scope is disposed, and also when
            // the change set had errors.
            this.OnSavedChanges(changeSet);
            return submitResult;
        }

        /// <summary>
        /// This method is called to Persists the ChangeSet. 
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            //Inicia a criação um escopo de transação com a transação do MS-DTC.
            this.transactionScope = new TransactionScope(
                //1 - Required: Uma transação é requerida pelo escopo. Ela inclui uma transação existente ou cria uma nova se não houver alguma existente.
                TransactionScopeOption.Required,
                new TransactionOptions
                {
                    //Configura o nível de isolamento desta transação
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });

            // Runs after the scope is created so the transacting hooks take part in the same
            // transaction; this.ChangeSet is the adjusted set that Submit passed to the base.
            OnTransactingChanges(this.ChangeSet);

            // The base save runs inside the ambient scope; the scope is not completed here, Submit
            // decides the commit.
            bool result = base.PersistChangeSet();

            return result;
        }



        #endregion

        #region IQueryables LinQs Methods

        #region GetLookUpGeoUnidadeFederacaos

        /// <summary>
        /// HasSideEffects = false lets these Json variants be issued as GET requests, while the
        /// variants marked true are sent as POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao("", "", serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Object que será passado ao serializedEntity apenas no caso dele estar nullo
            var _entityName = "GEO_UNIDADE_FEDERACAO";

            // Without a serialized search, a new EntitySearch targets the GEO_UNIDADE_FEDERACAO
            // entity set with no expressions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                                new EntitySearch() { EdmEntityName = _entityName } :
                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            //Sobrescreve a BO_NAME com o nome Original do TypeSearch declarado na View
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            object propertyValue = null;
            // A property filter is added only when both the name and the serialized value are
            // non-empty.
            if (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false)
            {
                propertyValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            }
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    // Existing expressions are joined to the new filter with an "&&" condition so
                    // both must hold.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }


                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" switches the operator to Like; for example,
                // propertyName "SiglaUf" with value "S%" yields Field SiglaUf, Operator Like,
                // Value "S%", while any other value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entSearch = new List<EntitySearch>();
                entSearch.Add(entitySearch);
                // The search is rewritten against the LookUpGeoUnidadeFederacao type before the
                // where clause and its ObjectParameters are generated.
                List<EntitySearch> changes = EntitySearch.ReplaceFieldToFilterDataKey(entSearch, typeof(LookUpGeoUnidadeFederacao), true);

                changes.GetEntityQueryExpression(ref whereClause, parameters);


            }
            if (whereClause.IsNullOrEmpty())
            {
                // With no filter, the literal "true" makes the Entity SQL predicate match every
                // row.
                whereClause = "true";
            }

            // The string Where builds a deferred Entity SQL query, so the projection and any
            // paging or sorting from the client execute as one query when results are enumerated.
            var x = ObjectContext.GEO_UNIDADE_FEDERACAO.Where(whereClause, parameters.ToArray())
             .Select(entity => new LookUpGeoUnidadeFederacao
             {
                 DescUf = entity.DESC_UF,
                 IdUf = entity.ID_UF,
                 SiglaUf = entity.SIGLA_UF
             })
                ;

            return x;
        }
        #endregion
        #region GetLookUpMprodutos

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return GetLookUpMproduto("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return GetLookUpMproduto("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMproduto("", "", serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMproduto(propertyName, serializedPropertyValue, "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Object que será passado ao serializedEntity apenas no caso dele estar nullo
            var _entityName = "MID_PRODUTO";

            // The same flow as the federation-unit lookup, here targeting the MID_PRODUTO entity
            // set with no expressions by default.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                                new EntitySearch() { EdmEntityName = _entityName } :
                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            //Sobrescreve a BO_NAME com o nome Original do TypeSearch declarado na View
            entitySearch.EntityName = "LookUpMproduto";

            object propertyValue = null;
            if (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false)
            {
                propertyValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            }
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }


                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // As in the other lookups, a string containing "%" gives Like and anything else
                // gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entSearch = new List<EntitySearch>();
                entSearch.Add(entitySearch);
                // Field names are rewritten against LookUpMproduto before the where clause is
                // built.
                List<EntitySearch> changes = EntitySearch.ReplaceFieldToFilterDataKey(entSearch, typeof(LookUpMproduto), true);

                changes.GetEntityQueryExpression(ref whereClause, parameters);
            }
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Projects the INATIVO column into ProdutoInativo so inactive products stay visible to
            // callers that filter on it.
            var x = ObjectContext.MID_PRODUTO.Where(whereClause, parameters.ToArray())
             .Select(entity => new LookUpMproduto
             {
                 DescrProduto = entity.DESCR_PRODUTO,
                 IdProduto = entity.ID_PRODUTO,
                 ProdutoInativo = entity.INATIVO
             })
                ;

            return x;
        }
        #endregion


        #region GetLookUpGeoMunicipios

        /// <summary>
        /// The same entry points as the other lookups, each forwarding empty strings for the
        /// arguments it does not take.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoMunicipio> GetAllJsonLookUpGeoMunicipio()
        {
            return GetLookUpGeoMunicipio("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            return GetLookUpGeoMunicipio("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGeoMunicipio("", "", serializedEntitySearch);
        }

        #endregion

        #endregion

    }
        #endregion
}
