/*
 * Serves ProdutosFoto records as a client-accessible domain service over the POS9531 Entity
 * Framework context. Each read projects a PRODUTOS_FOTO row joined to its PRODUTOS row, and keeps
 * it only when the product passes a fixed send filter. The read methods share one path: an inline
 * authorization check that sets IsSecure, an optional serialized search turned into an Entity SQL
 * predicate, the projection, the FiltroRep/TabelaRep business filter, optional paging and a final
 * OnSearching hook. Json, cache-id and by-example methods reach this path through the plain search
 * methods. Writes go through Submit, which runs base.Submit, relies on PersistChangeSet to open a
 * TransactionScope, then refreshes inserted keys, records key mappings for SaveEntities, and
 * completes and disposes the scope.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosFoto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    using Beltaro.POS9531.EDM;
    
    /// <summary>
    /// Per-instance state ties the methods together: IsSecure remembers a passed authorization
    /// check, dataContext caches the object context, and transactionScope exists only between
    /// PersistChangeSet and the end of Submit.
    /// </summary>
    [LjEtlProdutosFotoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosFotoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class LjEtlProdutosFotoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is running Submit; it tells Submit to record a key mapping
        /// for each change-set entry.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Holds the context given to a constructor or built by CreateObjectContext; once set,
        /// every later ObjectContext read returns it.
        /// </summary>
        private POS9531 dataContext;

        /// <summary>
        /// Used only when CreateObjectContext has to build a context; the parameterless and
        /// header-only constructors leave it empty.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes Initialize act once per instance, so repeated SubmitData calls neither rerun base
        /// initialization nor replace AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Last change set handed to Submit, returned by GetChangeSet; it is null until the first
        /// Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Set in PersistChangeSet during base.Submit, then completed and disposed by Submit; it is
        /// null outside that window, and Submit uses that to tell whether persistence ran.
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// Paged search whose ordering and projection differ from GetPagedProdutosFoto, while
        /// authorization, predicate building and the business filter follow the same steps.
        /// </summary>
        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetExtendedPagedProdutosFoto(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is tested first, so once any check on this instance has passed, later calls
            // skip authorization entirely.
            if (!this.IsSecure)
            {
                // The check is skipped only when an authorization context exists and the current
                // operation is GetPagedProdutosFoto or GetJsonPagedProdutosFoto. The surrounding
                // commas force whole-name matches, so ',GetExtendedPagedProdutosFoto,' is not
                // found and a call under this method's own name runs the explicit check below.
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetPagedProdutosFoto,GetJsonPagedProdutosFoto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    // Runs the Auto authorization attribute against this service; any result other
                    // than AuthorizationResult.Allowed aborts the query with a DomainException
                    // carrying that result's message.
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }                    
                    // Marks the instance as authorized, so nested or later calls on it skip the
                    // check.
                    this.IsSecure = true;
                }
            }
            
            // A null or empty search string becomes an empty list, which yields no dynamic
            // predicate; any other string must deserialize to a List<EntitySearch>.
            List<EntitySearch> innerEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // The renamed list feeds only the Entity SQL predicate. The business filter and
            // OnSearching later receive the list as deserialized, so they still see field names
            // such as FiltroRep.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(innerEntitySearch, typeof(ProdutosFoto), true);
            // Writes an Entity SQL predicate over the alias 'it' into expression and adds the
            // matching ObjectParameter values to parameters.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs predicate text, so an empty search becomes 'true', which
                // keeps every row.
                expression = "true";
            }

            // The dynamic predicate runs on PRODUTOS_FOTO before the join to PRODUTOS, so it can
            // refer only to PRODUTOS_FOTO members.
            var query1 = this.ObjectContext.PRODUTOS_FOTO.Where(expression, parameters.ToArray());
            // A photo is kept only when its product has ENVIA_LOJA_VAREJO true, NAO_ENVIA_ETL
            // false, and either TIPO_STATUS_PRODUTO equal to 3 or INATIVO true. Produto is read
            // from the product row and ProdutoFoto from the photo row.
            IQueryable<ProdutosFoto> query = query1.Select(
                entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.PRODUTOS
                })
            .OrderBy(item => item.entity0.PRODUTO)
            .ThenBy(item => item.entity0.NUMERO_FOTO)
            .Where(item => item.entity0Al1.ENVIA_LOJA_VAREJO && item.entity0Al1.NAO_ENVIA_ETL == false && (item.entity0Al1.TIPO_STATUS_PRODUTO == 3 || item.entity0Al1.INATIVO == true))
            .Select(item => new ProdutosFoto()
            {
                ConteudoFoto = item.entity0.CONTEUDO_FOTO,
                CorProduto = item.entity0.COR_PRODUTO,
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = item.entity0Al1.EMPRESA,
                EnviaLojaVarejo = item.entity0Al1.ENVIA_LOJA_VAREJO,
                Inativo = item.entity0Al1.INATIVO,
                Legenda = item.entity0.LEGENDA,
                NumeroFoto = item.entity0.NUMERO_FOTO,
                Obs = item.entity0.OBS,
                PathFoto = item.entity0.PATH_FOTO,
                Produto = item.entity0Al1.PRODUTO,
                ProdutoFoto = item.entity0.PRODUTO,
                RedeLojas = item.entity0Al1.REDE_LOJAS,
                ThumbnailFoto = item.entity0.THUMBNAIL_FOTO,
                TipoStatusProduto = item.entity0Al1.TIPO_STATUS_PRODUTO
            });
            // Paging is applied after the business filter and before OnSearching. Any filter
            // added by the business filter narrows the rows before the page is taken. This paged
            // method sorts by the photo's product column and then photo number, and unlike
            // GetPagedProdutosFoto it does not fill FiltroRep or TabelaRep.
            this.SetProdutosFotoBusinessFilter(ref query, innerEntitySearch);
            query = query.Skip(skip).Take(take);
            // OnSearching gets the query after Skip and Take, so any filter it appends applies
            // within the page.
            ProdutosFoto.OnSearching(ref query, true, innerEntitySearch);
            return query;
        }
        
        /// <summary>
        /// Public and settable, so it can be true before a query begins; each inline check sets it
        /// after an Allowed result.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }
        
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds the context; it has no effect
        /// when a context was supplied.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get;
            set;
        }

        /// <summary>
        /// Empty connection string and no headers; CreateObjectContext later builds the context
        /// from those values.
        /// </summary>
        public LjEtlProdutosFotoDomainService()
            : this("", null, null)
        {
        }

        public LjEtlProdutosFotoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlProdutosFotoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A supplied context is used as is: CreateObjectContext does not replace it, set its
        /// CommandTimeout or refresh its metadata.
        /// </summary>
        public LjEtlProdutosFotoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true and returned by SaveEntities; each
        /// SaveEntities call clears and reuses this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Every other constructor chains here; it only stores its arguments, and the context is
        /// built on first use by CreateObjectContext.
        /// </summary>
        public LjEtlProdutosFotoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0)
                return null;

            this._keyMappings.Clear();
            // The flag is raised only around this Submit, so Submit calls arriving by other paths
            // record no mappings.
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            // Returns the field itself, holding one entry per change-set entry in order when the
            // save had no errors and a transaction scope was opened; otherwise it stays empty
            // after the Clear above.
            return this._keyMappings;
        }
        
        public override void Initialize(DomainServiceContext context)
        {
            // Base initialization and the AuthorizationContext built from
            // LjEtlProdutosFotoServiceProvider happen only on the first call; contexts passed to
            // later calls are ignored.
            if (!this._isInitialized)
            {
                base.Initialize(context);                
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosFotoServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            // Builds a context only when none exists, so a context supplied to a constructor, or
            // one built earlier, is returned on every call.
            if (this.dataContext == null)
            {
                // CommandTimeout is in seconds, and int.MaxValue lets commands on this context run
                // for an effectively unlimited time.
                this.dataContext =
                    new ExtendedPOS9531(this.connectionString, this.Headers)
                    {
                        CommandTimeout = int.MaxValue
                    };
                
                // Metadata is refreshed once, right after creation, and never for a context
                // supplied from outside.
                ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }
            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            // Goes through the base ObjectContext property, which calls CreateObjectContext when
            // no context exists yet.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the tracked context only; nothing reaches the database until
            // SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation maps to DomainOperation by member name, so both enums must share
            // each name, and Enum.Parse throws ArgumentException for a name DomainOperation lacks.
            // The single entry gets id 0.
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so the base service and AuthorizationContext are
            // in place; after the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its index in entityChanges, so the third change gets id 2 and
                // ids stay unique within the change set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave returns tracked entities to Unchanged after a successful
            // save, so a second call does not write them again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false makes Submit return false before anything is saved; as written, every
        /// change set is accepted.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit just before base.Submit, before any transaction scope is open.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the end of Submit after the scope is disposed; it is skipped when Submit
        /// throws or returns early from validation.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope opens and before base
        /// persistence, so database work done here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside the open scope after key refresh and before Complete, and only when the
        /// change set has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces the change set for the rest of Submit and is what GetChangeSet
        /// returns; as written, the input comes back unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// The change set is stored, validated and announced, then base.Submit runs the domain
        /// operations and PersistChangeSet, which opens transactionScope. Keys are refreshed,
        /// mappings recorded and the scope completed only after an error-free save with an open
        /// scope. The finally block always disposes the scope, so a transaction not completed here
        /// is aborted.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitSucceeded = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                this.OnSavingChanges(changeSet);

                // base.Submit invokes the Insert, Update and Delete methods for the entries and
                // then PersistChangeSet; transactionScope is non-null afterwards only if
                // PersistChangeSet was reached.
                submitSucceeded = base.Submit(changeSet);

                // A change set with errors, or one where persistence never ran, skips key refresh,
                // mapping and Complete.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {                                     
                    object realValue = null;
                    object tempValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key value is read before RefreshKeys and again after it. For
                        // example, an inserted row holding -1 that ends up with key 125 is
                        // recorded as TempValue -1 and RealValue 125.
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property reported for the type is tracked.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted entities of type Beltaro.Data.Entity call RefreshKeys; for
                        // updates and deletes nothing runs between the two reads, so their
                        // TempValue and RealValue come from the same property with nothing changed
                        // in between.
                        if (entry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity) entry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyProperty);

                            // A mapping is added for every entry, not only for inserts, and each
                            // carries the entity type's full name.
                            _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    
                    // Commits the work PersistChangeSet did under this scope; it is reached only
                    // when nothing above threw.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any failure, including a DomainException thrown by an authorization check in an
                // operation method, is rethrown as a new DomainException with the caught
                // exception's message and that exception's own inner exception.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early validation return, so the scope
                // never outlives one Submit; disposing without Complete aborts the transaction.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when the try block neither threw nor returned early.
            OnSavedChanges(changeSet);
            return submitSucceeded;
        }

        protected override bool PersistChangeSet()
        {
            // The scope opens before base persistence, so its save enlists in a ReadCommitted
            // transaction that Submit, not this method, completes; Required joins an ambient
            // transaction if one exists.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(base.ChangeSet);

            bool persistedChangeSet = base.PersistChangeSet();
            
            return persistedChangeSet;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same text as GetMetaData; the two differ only in the HasSideEffects flag
            // of their Invoke attributes.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();

            // Only the exact full type name of ProdutosFoto produces an entry; any other name
            // yields a serialized empty list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosFoto.ProdutosFoto"))
            {
                // The entry points clients to ClearProdutosFoto, GetPagedProdutosFoto and
                // GetProdutosFotoCounting, and carries the property list that
                // GetFunctionalPoints(false) returns for the type.
                references.Add(new BeltaroEntityReferenceInfo { ClassName = "ProdutosFoto", NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosFoto", ParentClassName = null, DisplayName = "ProdutosFoto", ClearMethodName = "ClearProdutosFoto", QueryMethodName = "GetPagedProdutosFoto", CountingMethodName = "GetProdutosFotoCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosFoto.ProdutosFoto").GetFunctionalPoints(false) });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<ProdutosFoto> ClearJsonProdutosFoto()
        {
            return this.ClearProdutosFoto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosFoto> ClearProdutosFoto()
        {
            // Returns a list holding one new ProdutosFoto with default values; the database is not
            // read.
            return new List<ProdutosFoto>() { new ProdutosFoto() };
        }
        
        [Query(HasSideEffects=false)]
        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFoto> GetJsonProdutosFoto()
        {
            // GetJsonProdutosFoto is in GetProdutosFoto's operation list, so a call under this
            // name skips the inline check there; the Json variants are marked HasSideEffects =
            // false while the methods they call are marked true.
            return this.GetProdutosFoto();
        }

        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]        
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetProdutosFoto()
        {
            if (!this.IsSecure)
            {
                // Whole-name matching again: ',GetProdutosFotoCounting,' is not found here even
                // though its text begins with GetProdutosFoto.
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetProdutosFoto,GetJsonProdutosFoto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // No dynamic predicate: every photo whose product passes the send filter is returned,
            // ordered by product and then photo number.
            var query1 = this.ObjectContext.PRODUTOS_FOTO;
            // FiltroRep joins photo number and product with '{#}'. SqlFunctions.StringConvert pads
            // to ten characters by default, which Trim removes, so NUMERO_FOTO 7 with PRODUTO 'A1'
            // gives 'NUMERO_FOTO=7{#}PRODUTO=A1'. TabelaRep is always 'PRODUTOS_FOTO'.
            IQueryable<ProdutosFoto> query = query1.Select(
                entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.PRODUTOS
                })
            .OrderBy(item => item.entity0Al1.PRODUTO)
            .ThenBy(item => item.entity0.NUMERO_FOTO)
            .Where(item => item.entity0Al1.ENVIA_LOJA_VAREJO && item.entity0Al1.NAO_ENVIA_ETL == false && (item.entity0Al1.TIPO_STATUS_PRODUTO == 3 || item.entity0Al1.INATIVO == true))
            .Select(item => new ProdutosFoto()
            {
                ConteudoFoto = item.entity0.CONTEUDO_FOTO,
                CorProduto = item.entity0.COR_PRODUTO,
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = item.entity0Al1.EMPRESA,
                EnviaLojaVarejo = item.entity0Al1.ENVIA_LOJA_VAREJO,
                Inativo = item.entity0Al1.INATIVO,
                Legenda = item.entity0.LEGENDA,
                NumeroFoto = item.entity0.NUMERO_FOTO,
                Obs = item.entity0.OBS,
                PathFoto = item.entity0.PATH_FOTO,
                Produto = item.entity0Al1.PRODUTO,
                ProdutoFoto = item.entity0.PRODUTO,
                RedeLojas = item.entity0Al1.REDE_LOJAS,
                ThumbnailFoto = item.entity0.THUMBNAIL_FOTO,
                TipoStatusProduto = item.entity0Al1.TIPO_STATUS_PRODUTO,
                FiltroRep = "NUMERO_FOTO=" + (SqlFunctions.StringConvert((decimal?)item.entity0.NUMERO_FOTO)).Trim() + "{#}" + "PRODUTO=" + item.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_FOTO"
            });
            // OnSearching gets false and no search list here, while GetProdutosFotoNoAssociations
            // builds the same query and passes true.
            ProdutosFoto.OnSearching(ref query, false, null);
            return query;
        }
        
        [ProdutosFotoQueryCustomAuthorizationAuto()]
        [ProdutosFotoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosFoto> GetJsonProdutosFotoNoAssociations()
        {
            return this.GetProdutosFotoNoAssociations();
        }

        [ProdutosFotoQueryCustomAuthorizationAuto()]
        [ProdutosFotoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetProdutosFotoNoAssociations()
        {
            if (!this.IsSecure)
            {
                // Skipped only for GetProdutosFotoNoAssociations and its Json variant; any other
                // operation name runs the Auto attribute check unless IsSecure is already true.
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetProdutosFotoNoAssociations,GetJsonProdutosFotoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var query1 = this.ObjectContext.PRODUTOS_FOTO;
            IQueryable<ProdutosFoto> query = query1.Select(
                entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.PRODUTOS
                })
            .OrderBy(item => item.entity0Al1.PRODUTO)
            .ThenBy(item => item.entity0.NUMERO_FOTO)
            .Where(item => item.entity0Al1.ENVIA_LOJA_VAREJO && item.entity0Al1.NAO_ENVIA_ETL == false && (item.entity0Al1.TIPO_STATUS_PRODUTO == 3 || item.entity0Al1.INATIVO == true))
            .Select(item => new ProdutosFoto()
            {
                ConteudoFoto = item.entity0.CONTEUDO_FOTO,
                CorProduto = item.entity0.COR_PRODUTO,
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = item.entity0Al1.EMPRESA,
                EnviaLojaVarejo = item.entity0Al1.ENVIA_LOJA_VAREJO,
                Inativo = item.entity0Al1.INATIVO,
                Legenda = item.entity0.LEGENDA,
                NumeroFoto = item.entity0.NUMERO_FOTO,
                Obs = item.entity0.OBS,
                PathFoto = item.entity0.PATH_FOTO,
                Produto = item.entity0Al1.PRODUTO,
                ProdutoFoto = item.entity0.PRODUTO,
                RedeLojas = item.entity0Al1.REDE_LOJAS,
                ThumbnailFoto = item.entity0.THUMBNAIL_FOTO,
                TipoStatusProduto = item.entity0Al1.TIPO_STATUS_PRODUTO,
                FiltroRep = "NUMERO_FOTO=" + (SqlFunctions.StringConvert((decimal?)item.entity0.NUMERO_FOTO)).Trim() + "{#}" + "PRODUTO=" + item.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_FOTO"
            });
            ProdutosFoto.OnSearching(ref query, true, null);
            return query;
        }
        
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores searchDefinition under the Guid's string form so that the ById queries can
            // read it back and deserialize it as a List<EntitySearch>.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry that AddEntitySearchId stored under the same Guid string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetProdutosFotoByEntitySearchId(Guid entitySearchId)
        {
            // The 'as' cast gives null when the cached object is not a string, and that null is
            // passed on unchanged as the search string.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosFotoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetProdutosFotoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosFotoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<ProdutosFoto> GetProdutosFotoByExample(ProdutosFoto entity)
        {
            // Builds an EntitySearch list from the example entity's values and round-trips it
            // through its string form, so it follows the same path, authorization included, as a
            // client-sent search.
            var es = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            return this.GetProdutosFotoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<ProdutosFoto> GetProdutosFotoByExampleNoAssociations(ProdutosFoto entity)
        {
            var es = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            return this.GetProdutosFotoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFoto> GetJsonProdutosFotoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetProdutosFotoByEntitySearch(serializedEntitySearch);
        }

        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]        
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetProdutosFotoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Skipped only for this method and its Json variant; calls from the ById or
                // ByExample methods run under other operation names or without a service context,
                // so they go through the Auto check unless IsSecure is already true.
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetProdutosFotoByEntitySearch,GetJsonProdutosFotoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            List<EntitySearch> innerEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(innerEntitySearch, typeof(ProdutosFoto), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty())
            {
                expression = "true";
            }

            // Same predicate steps as the paged methods, but with no Skip or Take the whole
            // filtered, ordered set is returned.
            var query1 = this.ObjectContext.PRODUTOS_FOTO.Where(expression, parameters.ToArray());
            IQueryable<ProdutosFoto> query = query1.Select(
                entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.PRODUTOS
                })
            .OrderBy(item => item.entity0Al1.PRODUTO)
            .ThenBy(item => item.entity0.NUMERO_FOTO)
            .Where(item => item.entity0Al1.ENVIA_LOJA_VAREJO && item.entity0Al1.NAO_ENVIA_ETL == false && (item.entity0Al1.TIPO_STATUS_PRODUTO == 3 || item.entity0Al1.INATIVO == true))
            .Select(item => new ProdutosFoto()
            {
                ConteudoFoto = item.entity0.CONTEUDO_FOTO,
                CorProduto = item.entity0.COR_PRODUTO,
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = item.entity0Al1.EMPRESA,
                EnviaLojaVarejo = item.entity0Al1.ENVIA_LOJA_VAREJO,
                Inativo = item.entity0Al1.INATIVO,
                Legenda = item.entity0.LEGENDA,
                NumeroFoto = item.entity0.NUMERO_FOTO,
                Obs = item.entity0.OBS,
                PathFoto = item.entity0.PATH_FOTO,
                Produto = item.entity0Al1.PRODUTO,
                ProdutoFoto = item.entity0.PRODUTO,
                RedeLojas = item.entity0Al1.REDE_LOJAS,
                ThumbnailFoto = item.entity0.THUMBNAIL_FOTO,
                TipoStatusProduto = item.entity0Al1.TIPO_STATUS_PRODUTO,
                FiltroRep = "NUMERO_FOTO=" + (SqlFunctions.StringConvert((decimal?)item.entity0.NUMERO_FOTO)).Trim() + "{#}" + "PRODUTO=" + item.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_FOTO"
            });
            // FiltroRep and TabelaRep exist only in the projection, so conditions on them are
            // added here as LINQ filters on the projected query, after the Entity SQL predicate.
            this.SetProdutosFotoBusinessFilter(ref query, innerEntitySearch);
            // OnSearching gets false here and true in the NoAssociations variant; both pass the
            // deserialized search list.
            ProdutosFoto.OnSearching(ref query, false, innerEntitySearch);
            return query;
        }

        [ProdutosFotoQueryCustomAuthorizationAuto()]
        [ProdutosFotoQueryCustomAuthorization()]        
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosFoto> GetJsonProdutosFotoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetProdutosFotoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ProdutosFotoQueryCustomAuthorizationAuto()]
        [ProdutosFotoQueryCustomAuthorization()]        
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetProdutosFotoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetProdutosFotoByEntitySearchNoAssociations,GetJsonProdutosFotoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            List<EntitySearch> innerEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(innerEntitySearch, typeof(ProdutosFoto), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty())
            {
                expression = "true";
            }

            var query1 = this.ObjectContext.PRODUTOS_FOTO.Where(expression, parameters.ToArray());
            IQueryable<ProdutosFoto> query = query1.Select(
                entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.PRODUTOS
                })
            .OrderBy(item => item.entity0Al1.PRODUTO)
            .ThenBy(item => item.entity0.NUMERO_FOTO)
            .Where(item => item.entity0Al1.ENVIA_LOJA_VAREJO && item.entity0Al1.NAO_ENVIA_ETL == false && (item.entity0Al1.TIPO_STATUS_PRODUTO == 3 || item.entity0Al1.INATIVO == true))
            .Select(item => new ProdutosFoto()
            {
                ConteudoFoto = item.entity0.CONTEUDO_FOTO,
                CorProduto = item.entity0.COR_PRODUTO,
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = item.entity0Al1.EMPRESA,
                EnviaLojaVarejo = item.entity0Al1.ENVIA_LOJA_VAREJO,
                Inativo = item.entity0Al1.INATIVO,
                Legenda = item.entity0.LEGENDA,
                NumeroFoto = item.entity0.NUMERO_FOTO,
                Obs = item.entity0.OBS,
                PathFoto = item.entity0.PATH_FOTO,
                Produto = item.entity0Al1.PRODUTO,
                ProdutoFoto = item.entity0.PRODUTO,
                RedeLojas = item.entity0Al1.REDE_LOJAS,
                ThumbnailFoto = item.entity0.THUMBNAIL_FOTO,
                TipoStatusProduto = item.entity0Al1.TIPO_STATUS_PRODUTO,
                FiltroRep = "NUMERO_FOTO=" + (SqlFunctions.StringConvert((decimal?)item.entity0.NUMERO_FOTO)).Trim() + "{#}" + "PRODUTO=" + item.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_FOTO"
            });
            this.SetProdutosFotoBusinessFilter(ref query, innerEntitySearch);
            // Identical query to GetProdutosFotoByEntitySearch except that OnSearching receives
            // true.
            ProdutosFoto.OnSearching(ref query, true, innerEntitySearch);
            return query;
        }
        
        /// <summary>
        /// Scans search entries named ProdutosFoto for Field, Operator, Value triples on FiltroRep
        /// or TabelaRep and appends one Where per matching triple, so several conditions combine
        /// with AND. Triples with a missing or misplaced operator or value, an empty value, or an
        /// unhandled operator add nothing.
        /// </summary>
        [Ignore]     
        private void SetProdutosFotoBusinessFilter(ref IQueryable<ProdutosFoto> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query untouched; the ref parameter is reassigned only when a
            // filter is added.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "ProdutosFoto"))
                {
                    // A field matches either by the name FiltroRep or by this exact expression
                    // text, which must match character for character.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'NUMERO_FOTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim() + '{#}PRODUTO=' + PRODUTOS_FOTO.PRODUTO")))
                    {
                        // The field's position locates the operator and value, which must sit in
                        // the next two slots.
                        int i = es.Expressions.IndexOf(ese);

                        // Both following slots must exist and be named Operator and Value in that
                        // order. With three expressions, a field at index 0 qualifies, but one at
                        // index 1 does not, since 1 + 2 is not below 3.
                        if (i + 2 < es.Expressions.Count && es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                        {
                            string op = es.Expressions[i + 1].Value.ToString();
                            object value = es.Expressions[i + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Like becomes a string method and every '%' is removed, not just
                                // the outer ones: '%12%' becomes Contains '12', '%12' becomes
                                // EndsWith '12', and both '12%' and plain '12' become StartsWith
                                // '12'.
                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                // Operators such as '>' or '<' match no case and leave the query
                                // unchanged; for == and != the value is cast to string, so a
                                // non-string value throws InvalidCastException.
                                switch (op)
                                {
                                    case "==":
                                        // Each case copies the value into its own local, so the
                                        // lambda captures a typed string that the query provider
                                        // sends as a parameter.
                                        string tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;

                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    case "Contains":                                        
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;

                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;

                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Accepts the name TabelaRep or the quoted constant 'PRODUTOS_FOTO'.
                    // Projections that set TabelaRep make it constant, so == 'PRODUTOS_FOTO' keeps
                    // every row and != 'PRODUTOS_FOTO' keeps none.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_FOTO'")))
                    {
                        int i = es.Expressions.IndexOf(ese);

                        if (i + 2 < es.Expressions.Count && es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                        {
                            string op = es.Expressions[i + 1].Value.ToString();
                            object value = es.Expressions[i + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Same Like rewriting as for FiltroRep above.
                                if (op == "Like")
                                {
                                    string tmpValue = value.ToString();

                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpValue;
                                }

                                switch (op)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        string tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    case "Contains":                                        
                                        string tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;

                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;

                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }            
        }
        
        [Query(HasSideEffects = false)]
        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFoto> GetJsonPagedProdutosFoto(string serializedEntitySearch, int skip, int take)
        {
            // GetJsonPagedProdutosFoto is in GetPagedProdutosFoto's operation list, so the inline
            // check there is skipped for calls under this name.
            return this.GetPagedProdutosFoto(serializedEntitySearch, skip, take);
        }

        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]        
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFoto> GetPagedProdutosFoto(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetPagedProdutosFoto,GetJsonPagedProdutosFoto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }                    
                    this.IsSecure = true;
                }
            }
            
            List<EntitySearch> innerEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(innerEntitySearch, typeof(ProdutosFoto), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty())
            {
                expression = "true";
            }

            // Ordered by photo number first and product second, so a page can mix products: with
            // take 2, photo 1 of product 'A' and photo 1 of product 'B' come before photo 2 of
            // 'A'.
            var query1 = this.ObjectContext.PRODUTOS_FOTO.Where(expression, parameters.ToArray());
            IQueryable<ProdutosFoto> query = query1.Select(
                entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.PRODUTOS
                })
            .OrderBy(item => item.entity0.NUMERO_FOTO)
            .ThenBy(item => item.entity0.PRODUTO)
            .Where(item => item.entity0Al1.ENVIA_LOJA_VAREJO && item.entity0Al1.NAO_ENVIA_ETL == false && (item.entity0Al1.TIPO_STATUS_PRODUTO == 3 || item.entity0Al1.INATIVO == true))
            .Select(item => new ProdutosFoto()
            {
                ConteudoFoto = item.entity0.CONTEUDO_FOTO,
                CorProduto = item.entity0.COR_PRODUTO,
                DataParaTransferencia = item.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = item.entity0Al1.EMPRESA,
                EnviaLojaVarejo = item.entity0Al1.ENVIA_LOJA_VAREJO,
                Inativo = item.entity0Al1.INATIVO,
                Legenda = item.entity0.LEGENDA,
                NumeroFoto = item.entity0.NUMERO_FOTO,
                Obs = item.entity0.OBS,
                PathFoto = item.entity0.PATH_FOTO,
                Produto = item.entity0Al1.PRODUTO,
                ProdutoFoto = item.entity0.PRODUTO,
                RedeLojas = item.entity0Al1.REDE_LOJAS,
                ThumbnailFoto = item.entity0.THUMBNAIL_FOTO,
                TipoStatusProduto = item.entity0Al1.TIPO_STATUS_PRODUTO,
                FiltroRep = "NUMERO_FOTO=" + (SqlFunctions.StringConvert((decimal?)item.entity0.NUMERO_FOTO)).Trim() + "{#}" + "PRODUTO=" + item.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_FOTO"
            });
            // Skip and Take come after the business filter, so its filters narrow the rows before
            // the page is taken. For example, with skip 0 and take 50, a FiltroRep equality filter
            // is checked against all rows and the first 50 that match are returned.
            this.SetProdutosFotoBusinessFilter(ref query, innerEntitySearch);
            query = query.Skip(skip).Take(take);
            // OnSearching receives the already paged query together with true and the deserialized
            // search list.
            ProdutosFoto.OnSearching(ref query, true, innerEntitySearch);
            return query;
        }

        [ProdutosFotoQueryCustomAuthorization()]
        [ProdutosFotoQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public int GetProdutosFotoCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The list holds only GetProdutosFotoCounting.
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && ",GetProdutosFotoCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> innerEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(innerEntitySearch, typeof(ProdutosFoto), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref expression, parameters, "", "it", 0);
            if (expression.IsNullOrEmpty())
            {
                expression = "true";
            }

            // Same dynamic predicate and product filter as the search methods, without ordering,
            // projection, business filter or OnSearching, so FiltroRep and TabelaRep conditions do
            // not reduce this count.
            var query1 = this.ObjectContext.PRODUTOS_FOTO.Where(expression, parameters.ToArray());
            var query = query1.Select(
                entity => new
                {
                    entity = entity,
                    entityAl1 = entity.PRODUTOS
                })
            .Where(item => item.entityAl1.ENVIA_LOJA_VAREJO && item.entityAl1.NAO_ENVIA_ETL == false && (item.entityAl1.TIPO_STATUS_PRODUTO == 3 || item.entityAl1.INATIVO == true));
            
            // Projecting a constant before Count lets the count run in the database without
            // loading photo rows.
            return query.Select(item => 1).Count();
        }
        
        [ProdutosFotoUpdateCustomAuthorizationAuto()]
        [Update]
        [ProdutosFotoUpdateCustomAuthorization()]
        public void UpdateProdutosFoto(ProdutosFoto entity)
        {
            if (!this.IsSecure)
            {
                // Compares the operation name with == against UpdateProdutosFoto alone.
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && (this.ServiceContext.Operation.Name == "UpdateProdutosFoto")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // No original entity is passed to ApplyChanges; when called through Submit, the
            // database write happens later, when PersistChangeSet saves the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [ProdutosFotoInsertCustomAuthorizationAuto()]
        [Insert]
        [ProdutosFotoInsertCustomAuthorization()]
        public void InsertProdutosFoto(ProdutosFoto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && (this.ServiceContext.Operation.Name == "InsertProdutosFoto")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // After the save, Submit calls RefreshKeys on this entity, which is where SaveEntities
            // gets its RealValue.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [ProdutosFotoDeleteCustomAuthorization()]
        [Delete]
        [ProdutosFotoDeleteCustomAuthorizationAuto()]
        public void DeleteProdutosFoto(ProdutosFoto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && (this.ServiceContext.Operation != null && (this.ServiceContext.Operation.Name == "DeleteProdutosFoto")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ProdutosFotoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // The row leaves the database only when the change set is persisted inside the
            // transaction scope that Submit completes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
