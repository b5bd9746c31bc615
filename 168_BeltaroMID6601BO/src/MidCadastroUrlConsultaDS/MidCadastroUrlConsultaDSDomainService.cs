/*
 * Serves the MID_URL_CONSULTA table, joined to its GEO_UNIDADE_FEDERACAO row, and a state lookup
 * as a WCF RIA domain service over an Entity Framework object context. Reads take serialized
 * EntitySearch lists, turn them into an Entity SQL predicate with parameters, filter the table and
 * project rows into MidUrlConsulta or LookUpGeoUnidadeFederacao objects. Writes go through Submit:
 * it runs the entity saving hook, then the base pipeline, whose PersistChangeSet opens a
 * ReadCommitted TransactionScope. After that it refreshes inserted keys, records temp-to-real key
 * pairs when SaveEntities asked for them, and runs the transacted hook before completing and
 * disposing the scope. Once an authorization check passes, IsSecure lets later calls on the same
 * instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidCadastroUrlConsultaDS;

namespace Beltaro.MID6601.BO.MidCadastroUrlConsultaDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Domain service for MidUrlConsulta and the state lookup; it also implements
    /// IDataServiceContext so other code can submit, apply and save changes through it outside the
    /// normal RIA client flow.
    /// </summary>
    [DomainIdentifierAttribute("ProcessorOverviewMidCadastroUrlConsultaDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccessAttribute()]
    [MidCadastroUrlConsultaDSDomainServiceCustomAuthorization()]
    public class MidCadastroUrlConsultaDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to read each
        /// entry's first key property before and after key refresh and store the pair in
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Object context handed to the constructor, or built lazily by CreateObjectContext when
        /// none was given; once set, every query and save in this instance uses it.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Passed to ExtendedMID6601 only when no object context was supplied; the parameterless
        /// and header-only constructors leave it empty.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes Initialize run its body once, because SubmitData calls Initialize before every
        /// submit and base initialization plus AuthorizationContext creation must not repeat.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Last change set given to Submit, after AdjustHierarchyForSaving; GetChangeSet returns it
        /// and it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and read back in Submit, which completes it only when the
        /// change set has no errors and always disposes and clears it in the finally block.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;
    
        /// <summary>
        /// Once an authorization check inside a query or CRUD method returns Allowed, this stays
        /// true for the instance, so later calls skip the manual check; a caller can also set it
        /// beforehand to skip the checks entirely.
        /// </summary>
        public bool IsSecure { get; set; }
    
        /// <summary>
        /// Request headers passed to ExtendedMID6601 when CreateObjectContext builds the context
        /// itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
    
        /// <summary>
        /// Every constructor chains to the three-argument one; this one leaves the connection
        /// string empty and supplies neither context nor headers.
        /// </summary>
        public MidCadastroUrlConsultaDSDomainService() : this(String.Empty, null, null) {}
    
        public MidCadastroUrlConsultaDSDomainService(string connectionString) : this(connectionString, null, null) {}

        public MidCadastroUrlConsultaDSDomainService(Dictionary<string, string> headers) : this(String.Empty, null, headers) { }


        /// <summary>
        /// Uses an existing object context, so CreateObjectContext returns it and connectionString
        /// is never read.
        /// </summary>
        public MidCadastroUrlConsultaDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this(String.Empty, dataContext, headers) { }

        /// <summary>
        /// Key pairs filled by Submit during a SaveEntities call; SaveEntities clears it first and
        /// returns this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no object context is built here, and the context is created
        /// on first access through CreateObjectContext.
        /// </summary>
        public MidCadastroUrlConsultaDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Submits a batch and returns, for each entry in change-set order, the entity type name
        /// with its key before and after saving, so a caller can replace temporary keys with
        /// database keys; for example an inserted row sent with key -1 and saved as 42 gives
        /// TempValue -1 and RealValue 42.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, and _keyMappings is left as
            // it was.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();
            // Set right before Submit and cleared right after it, so only this path records key
            // mappings.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            
            return _keyMappings;
        }

        /// <summary>
        /// Base initialization and the AuthorizationContext are built on the first call only; the
        /// service provider wraps this instance so authorization attributes can reach it.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidCadastroUrlConsultaDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class when ObjectContext is first needed; the command timeout is the
        /// largest int, and RefreshMetadata runs once on the newly built context.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Lets code outside the RIA pipeline see the change set currently or last processed by
        /// Submit.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity's change to the object context without saving; SaveCustomChanges must
        /// run afterwards to write it.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change into a single-entry change set with id 0 and sends it through
        /// the full Submit pipeline, including hooks and transaction.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by name from ChangeOperation to DomainOperation, so both
            // enums need a member with the same name; Enum.Parse throws ArgumentException when no
            // member matches.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so the service context and AuthorizationContext
            // exist; repeat calls do nothing because of _isInitialized.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once without initializing or submitting.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, so three changes get ids 0, 1 and 2; operations are
            // mapped by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Writes everything queued through AddCustomChanges in one SaveChanges call and accepts
        /// the changes on the context afterwards, outside Submit and its transaction handling.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
#region procedimentos customizados

#region OnChanges methods

#region Validating
        /// <summary>
        /// Submit returns false without saving when this returns false; it currently always returns
        /// true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
#endregion
        
#region Saving
        /// <summary>
        /// Runs before base.Submit, so each MidUrlConsulta entry sees its operation before the
        /// domain operation methods apply it to the object context; entries of other types are
        /// skipped.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => (e.Entity is MidUrlConsulta)))
            {
                ((MidUrlConsulta)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }
#endregion
        
#region Saved
        /// <summary>
        /// Called after the transaction scope has been disposed, and only when Submit did not
        /// throw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
#endregion

#region Transacting
        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the base
        /// save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
#endregion

#region Transacted
        /// <summary>
        /// Receives all MidUrlConsulta entries at once, after keys are refreshed and before the
        /// transaction completes, so work done there is committed or rolled back with the save.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            MidUrlConsulta.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => (e.Entity is MidUrlConsulta)).ToArray());
        }
#endregion

#endregion
#region Validate Hierarchy

        /// <summary>
        /// Lets Submit replace the change set before processing; it returns its input unchanged,
        /// and the result is what Submit stores in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
#endregion

#region SaveChanges virtual methods parameterized: Submit

        /// <summary>
        /// Runs the hooks around the base RIA submit. The base call performs authorization,
        /// validation and the domain operations, and calls PersistChangeSet, which opens
        /// transactionScope. Post-save work runs only when there are no errors and a scope exists.
        /// If validation or persistence never ran, no scope exists, and the method returns the base
        /// result without completing anything.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            
            try
            {
                // Both the parameter and currentChangeSet take the adjusted set, so every later
                // step and GetChangeSet see the same object.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

            
                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // A null scope means PersistChangeSet never ran, so there is nothing to commit and
                // no keys to refresh.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object keyRealValue = null;
                    object keyTempValue = null;
                    string keyName = string.Empty;

                    foreach (var e in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so that an insert's temporary key is
                        // captured; only the first key property is used, so a composite key
                        // records only its first part.
                        if (this._controlKeyMapping)
                        {
                            keyName = e.Entity.GetType().GetKeyProperties().First();
                            keyTempValue = e.Entity.GetPropertyValue(keyName);
                        }

                        if (e.Entity is Entity)
                        {
                            // Only inserts get their keys refreshed from the database; for updates
                            // and deletes nothing changes the entity between the two reads, so
                            // both values come from the same property state.
                            if (changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert)
                            {
                                (e.Entity as Entity).RefreshKeys();
                            }
                        }

                        if (this._controlKeyMapping)
                        {
                            keyRealValue = e.Entity.GetPropertyValue(keyName);
                            // One mapping is added per change-set entry of every type and
                            // operation, in change-set order, not just for inserts.
                            this._keyMappings.Add    (new Beltaro.Data.DataKeyMapping()
                                                    {
                                                       EntityTypeName = e.Entity.GetType().FullName,
                                                       RealValue = keyRealValue,
                                                       TempValue = keyTempValue
                                                    }   );
                        }
                    }

                    // The transacted hook runs before Complete, so an exception there skips
                    // Complete and the finally block disposes the scope without committing.
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the hooks or the base submit, is rethrown as a
                // DomainException carrying the caught exception's message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposes the scope on success and on failure, and sets the field to null so a
                // later Submit on this instance cannot see the previous scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Not reached when an exception was thrown; it still runs when the change set had
            // errors or validation failed after the scope work.
            OnSavedChanges(changeSet);

            return result;
        }

#region PersistChangeSet virtual methods

        /// <summary>
        /// Opens a Required, ReadCommitted TransactionScope before the base save, so the save joins
        /// an ambient transaction when one exists. The scope is left open for Submit to complete or
        /// dispose after keys are refreshed and the transacted hook has run.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new System.Transactions.TransactionScope( System.Transactions.TransactionScopeOption.Required,
                                                                         new System.Transactions.TransactionOptions()
                                                                         {
                                                                            IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                                         });
            OnTransactingChanges(this.ChangeSet);

            var persistResult = base.PersistChangeSet();

            return persistResult;
        }

#endregion

#endregion
#endregion

        /// <summary>
        /// The paired lookup queries differ only in HasSideEffects; all of them delegate to
        /// GetLookUpGeoUnidadeFederacao with empty strings for the arguments they do not take.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }
    
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Filters GEO_UNIDADE_FEDERACAO by an optional serialized EntitySearch and an optional
        /// single property match, and projects each row to its id and abbreviation. With no filters
        /// the predicate becomes "true" and every state row is returned.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, an empty search aimed at the GEO_UNIDADE_FEDERACAO entity
            // is used; either way EntityName is then overwritten with the lookup type name.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty()? new EntitySearch()
            {
                EdmEntityName = "GEO_UNIDADE_FEDERACAO"
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            

            object propertyValue = null;
            // The property value is deserialized only when both the name and the serialized value
            // are given; otherwise no property condition is added.
            if (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
            {
                propertyValue = SerializationManager<object>.StringToObject(serializedPropertyValue);
            }
            if (!propertyValue.IsNullOrEmpty())
            {
                // An AND condition is inserted only when earlier expressions exist, so a lone
                // property filter does not start with a dangling operator.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, anything else with ==; for example
                // property SiglaUf with value "S%" adds Field SiglaUf, Operator Like, Value "S%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            // The expression builder runs only when there are conditions; it fills
            // entityQueryExpression and adds the matching ObjectParameter values to parameters.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchParameters = new List<EntitySearch>();
                searchParameters.Add(entitySearch);

                List<EntitySearch> searchParametersWithReplace = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(LookUpGeoUnidadeFederacao), true);

                ObjectContextExtensions.GetEntityQueryExpression(searchParametersWithReplace, ref entityQueryExpression, parameters, "");
            }
            // An empty predicate is replaced by "true" so the Entity SQL Where stays valid and
            // matches every row.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            // The Entity SQL filter is applied to the table before the projection, and the query
            // stays deferred until the caller enumerates it.
            IQueryable<LookUpGeoUnidadeFederacao> result =
                (from entity in ObjectContext.GEO_UNIDADE_FEDERACAO.Where(entityQueryExpression, parameters.ToArray())
                 select new LookUpGeoUnidadeFederacao()
                 {
                     IdUf = entity.ID_UF,
                     SiglaUf = entity.SIGLA_UF
                 });

            return (result as IQueryable<LookUpGeoUnidadeFederacao>);
        }

        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
    
        /// <summary>
        /// Returns a serialized list describing MidUrlConsulta, including the names of this
        /// service's clear, paged query and counting methods, when entityName is its full type
        /// name; for any other name the serialized list is empty.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MidUrlConsulta",
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroUrlConsultaDS",
                    ParentClassName = null,
                    DisplayName = "MidUrlConsulta",
                    ClearMethodName = "ClearMidUrlConsulta",
                    QueryMethodName = "GetPagedMidUrlConsulta",
                    CountingMethodName = "GetMidUrlConsultaCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta"), false)
                
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MidUrlConsulta> ClearJsonMidUrlConsulta()
        {
            return this.ClearMidUrlConsulta();
        }
    
        /// <summary>
        /// Returns a single new MidUrlConsulta with default values, the method named as
        /// ClearMethodName in GetMetaData; nothing is read from the database.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidUrlConsulta> ClearMidUrlConsulta()
        {
            return new List<MidUrlConsulta>(){ new MidUrlConsulta() };
        }

    
        [QueryAttribute(HasSideEffects = false)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetJsonMidUrlConsulta()
        {
            return this.GetMidUrlConsulta();
        }
    
        [QueryAttribute(HasSideEffects = true)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetMidUrlConsulta()
        {
            // When IsSecure is false and the call is not running as one of the two listed service
            // operations, the query-auto attribute is checked by hand; an allowed result sets
            // IsSecure, and a denied one throws with the attribute's message. The operation name
            // is wrapped in commas so only whole names match: Operation.Name GetJsonMidUrlConsulta
            // matches, while a call from GetMetaData does not and triggers the check.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidUrlConsulta,GetJsonMidUrlConsulta,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizationAttribute = new MidUrlConsultaQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            // Each row is joined through the GEO_UNIDADE_FEDERACAO navigation to take IdUf and
            // SiglaUf from the related state row, while the rest of the fields come from
            // MID_URL_CONSULTA.
            IQueryable<MidUrlConsulta> result =
            (from entity0 in ObjectContext.MID_URL_CONSULTA
            let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
            select new MidUrlConsulta(){          IdUf = entity0Al1.ID_UF,IdUrlConsulta = entity0.ID_URL_CONSULTA,SiglaUf = entity0Al1.SIGLA_UF,UrlConsulta = entity0.URL_CONSULTA,UrlConsultaHomologacao = entity0.URL_CONSULTA_HOMOLOGACAO,Versao = entity0.VERSAO});
            return result;
        }

    
        [QueryAttribute(HasSideEffects = false)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetJsonMidUrlConsultaNoAssociations()
        {
            return this.GetMidUrlConsultaNoAssociations();
        }
    
        /// <summary>
        /// Checks and returns exactly the same projection as GetMidUrlConsulta, including the state
        /// join; only the operation names accepted by the authorization check differ.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetMidUrlConsultaNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidUrlConsultaNoAssociations,GetJsonMidUrlConsultaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizationAttribute = new MidUrlConsultaQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            IQueryable<MidUrlConsulta> result =
            (from entity0 in ObjectContext.MID_URL_CONSULTA
            let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
            select new MidUrlConsulta(){          IdUf = entity0Al1.ID_UF,IdUrlConsulta = entity0.ID_URL_CONSULTA,SiglaUf = entity0Al1.SIGLA_UF,UrlConsulta = entity0.URL_CONSULTA,UrlConsultaHomologacao = entity0.URL_CONSULTA_HOMOLOGACAO,Versao = entity0.VERSAO});
            return result;
        }

        /// <summary>
        /// Stores a search definition under the Guid's string form so later queries can refer to it
        /// by id; the third argument is passed to the cache helper as given.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the cached search definition by id and runs it through
        /// GetMidUrlConsultaByEntitySearch; a missing entry or a value that is not a string becomes
        /// null through the as cast.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidUrlConsulta> GetMidUrlConsultaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidUrlConsultaByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidUrlConsulta> GetMidUrlConsultaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidUrlConsultaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Converts the example entity into search parameters, serializes them and hands the string
        /// to the search method, so example queries pass through the same authorization and filter
        /// path as client searches.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidUrlConsulta> GetMidUrlConsultaByExample(MidUrlConsulta entity)
        {
            List<EntitySearch> searchParameters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchParameters);

            return this.GetMidUrlConsultaByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidUrlConsulta> GetMidUrlConsultaByExampleNoAssociations(MidUrlConsulta entity)
        {
            List<EntitySearch> searchParameters = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchParameters);

            return this.GetMidUrlConsultaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetJsonMidUrlConsultaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidUrlConsultaByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Deserializes the search list, or uses an empty list when the string is empty, then
        /// builds an Entity SQL predicate with parameters, filters the table and projects it. With
        /// no conditions the predicate is "true" and all rows are returned.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetMidUrlConsultaByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidUrlConsultaByEntitySearch,GetJsonMidUrlConsultaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizationAttribute = new MidUrlConsultaQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // Field references in the search are passed through ReplaceFieldToFilterDataKey with
            // the MidUrlConsulta type before the expression is built.
            List<EntitySearch> searchParametersWithReplace = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidUrlConsulta), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersWithReplace, ref entityQueryExpression, parameters, "");
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            IQueryable<MidUrlConsulta> result =
            (from entity0 in ObjectContext.MID_URL_CONSULTA.Where(entityQueryExpression, parameters.ToArray())
            let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
            select new MidUrlConsulta(){          IdUf = entity0Al1.ID_UF,IdUrlConsulta = entity0.ID_URL_CONSULTA,SiglaUf = entity0Al1.SIGLA_UF,UrlConsulta = entity0.URL_CONSULTA,UrlConsultaHomologacao = entity0.URL_CONSULTA_HOMOLOGACAO,Versao = entity0.VERSAO});
            return (result as IQueryable<MidUrlConsulta>);
        }

    
        [QueryAttribute(HasSideEffects = false)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetJsonMidUrlConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidUrlConsultaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        /// <summary>
        /// Same checks, filtering and projection as GetMidUrlConsultaByEntitySearch, with its own
        /// pair of accepted operation names.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetMidUrlConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidUrlConsultaByEntitySearchNoAssociations,GetJsonMidUrlConsultaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizationAttribute = new MidUrlConsultaQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> searchParametersWithReplace = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidUrlConsulta), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersWithReplace, ref entityQueryExpression, parameters, "");
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            IQueryable<MidUrlConsulta> result =
            (from entity0 in ObjectContext.MID_URL_CONSULTA.Where(entityQueryExpression, parameters.ToArray())
            let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
            select new MidUrlConsulta(){          IdUf = entity0Al1.ID_UF,IdUrlConsulta = entity0.ID_URL_CONSULTA,SiglaUf = entity0Al1.SIGLA_UF,UrlConsulta = entity0.URL_CONSULTA,UrlConsultaHomologacao = entity0.URL_CONSULTA_HOMOLOGACAO,Versao = entity0.VERSAO});
            return (result as IQueryable<MidUrlConsulta>);
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetJsonPagedMidUrlConsulta(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidUrlConsulta(serializedEntitySearch, skip, take);
        }
    
        /// <summary>
        /// Same filtering as the search query, with the rows ordered by ID_URL_CONSULTA before Skip
        /// and Take. LINQ to Entities needs that ordering for Skip, and it keeps the pages stable:
        /// skip 20 and take 10 return the 21st to 30th rows by id.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        [MidUrlConsultaQueryCustomAuthorization()]
        public IQueryable<MidUrlConsulta> GetPagedMidUrlConsulta(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidUrlConsulta,GetJsonPagedMidUrlConsulta,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizationAttribute = new MidUrlConsultaQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> searchParametersWithReplace = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidUrlConsulta), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersWithReplace, ref entityQueryExpression, parameters, "");
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            IQueryable<MidUrlConsulta> result =
            (from entity0 in ObjectContext.MID_URL_CONSULTA.Where(entityQueryExpression, parameters.ToArray())
            let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
            orderby entity0.ID_URL_CONSULTA
            select new MidUrlConsulta(){          IdUf = entity0Al1.ID_UF,IdUrlConsulta = entity0.ID_URL_CONSULTA,SiglaUf = entity0Al1.SIGLA_UF,UrlConsulta = entity0.URL_CONSULTA,UrlConsultaHomologacao = entity0.URL_CONSULTA_HOMOLOGACAO,Versao = entity0.VERSAO}
            ).Skip(skip).Take(take);
            return (result as IQueryable<MidUrlConsulta>);
        }

    
        /// <summary>
        /// Counts the rows matching the serialized search by selecting a constant per filtered row
        /// and calling Count, so paging clients can get the total for the same filter as
        /// GetPagedMidUrlConsulta. This method contains no manual authorization check of its own.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        [MidUrlConsultaQueryCustomAuthorization()]
        [MidUrlConsultaQueryCustomAuthorizationAuto()]
        public int GetMidUrlConsultaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> searchParametersWithReplace = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidUrlConsulta), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersWithReplace, ref entityQueryExpression, parameters, "");
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            return
            (from entity in ObjectContext.MID_URL_CONSULTA.Where(entityQueryExpression, parameters.ToArray())
            let entityAl1 = entity.GEO_UNIDADE_FEDERACAO
            select 1).Count();
        }


#region CRUD (Create, Read, Update, Delete) methods
    
        /// <summary>
        /// Called by the base Submit for update entries. Unless IsSecure is set or the current
        /// operation is exactly UpdateMidUrlConsulta, the update-auto attribute is checked by hand.
        /// The entity then applies itself to the object context with no original, and the write
        /// happens later in PersistChangeSet.
        /// </summary>
        [UpdateAttribute()]
        [MidUrlConsultaUpdateCustomAuthorizationAuto()]
        [MidUrlConsultaUpdateCustomAuthorization()]
        public void UpdateMidUrlConsulta(Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidUrlConsulta"))
            {
                var authorizationAttribute = new MidUrlConsultaUpdateCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

    
        /// <summary>
        /// Called by the base Submit for insert entries, with the same authorization pattern keyed
        /// on InsertMidUrlConsulta. The applied entity keeps its temporary key until Submit calls
        /// RefreshKeys after the save.
        /// </summary>
        [InsertAttribute()]
        [MidUrlConsultaInsertCustomAuthorizationAuto()]
        [MidUrlConsultaInsertCustomAuthorization()]
        public void InsertMidUrlConsulta(Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidUrlConsulta"))
            {
                var authorizationAttribute = new MidUrlConsultaInsertCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

    
        /// <summary>
        /// Called by the base Submit for delete entries, with the same authorization pattern keyed
        /// on DeleteMidUrlConsulta; the delete is only queued on the object context here.
        /// </summary>
        [DeleteAttribute()]
        [MidUrlConsultaDeleteCustomAuthorizationAuto()]
        [MidUrlConsultaDeleteCustomAuthorization()]
        public void DeleteMidUrlConsulta(Beltaro.MID6601.BO.MidCadastroUrlConsultaDS.MidUrlConsulta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidUrlConsulta"))
            {
                var authorizationAttribute = new MidUrlConsultaDeleteCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    IsSecure = true;
                }
                else
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
#endregion
    }
}
