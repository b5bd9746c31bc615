/*
 * Exposes a store-sale record (LojaVenda), its promotions and their coupons over the POS9502
 * object context, and saves client change sets inside a database transaction. SaveEntities and
 * both SubmitData overloads build a ChangeSet and pass it to Submit. Submit adjusts the LojaVenda
 * hierarchy, runs the hooks and calls base.Submit, whose persistence step reaches
 * PersistChangeSet, where the TransactionScope is opened. Back in Submit, keys of inserted
 * entities are refreshed, temporary-to-real key pairs are recorded while SaveEntities runs, and
 * the scope is completed and then disposed. GetMetaData and the Clear methods describe the
 * entities or return empty templates of them.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.POS9502.EDM;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPromocaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	[LjEtlLojaVendaPromocaoDomainServiceCustomAuthorization]
	public partial class LjEtlLojaVendaPromocaoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{ 
		/// <summary>
		/// Comes from a constructor or is created lazily by CreateObjectContext, then reused for
		/// every later call.
		/// </summary>
		private POS9502 dataContext;
		private String connectionString;
		/// <summary>
		/// Set by Initialize so base initialization and the authorization context are set up only
		/// once, even though each SubmitData call invokes Initialize again.
		/// </summary>
		private bool _isInitialized;

		#region PROPRIEDADES PARA AUTENTICAÇÃO E CRIPTOGRAFIA

		private bool _isSecure = false;

		public bool IsSecure
		{
			get { return _isSecure; }
			set { _isSecure = value; }
		}

		/// <summary>
		/// Passed to ExtendedPOS9502 when CreateObjectContext has to build the context itself;
		/// ignored when a context was supplied.
		/// </summary>
		private Dictionary<string, string> _headers;

		public Dictionary<string, string> Headers
		{
			get { return _headers; }
			set { _headers = value; }
		}

		#endregion     	

		#region Construtores

		/// <summary>
		/// Construtor DomainService que será utilizado para as operações correntes 
		/// via DomainDataSource, permitindo o paging, sorting e filtering suportados pelo MEF
		/// </summary>
		public LjEtlLojaVendaPromocaoDomainService()
			: this("", null, null)
		{ }

		/// <summary>
		/// Construtor DomainService que será utilizado para as operações correntes 
		/// via DomainDataSource, permitindo o paging, sorting e filtering suportados pelo MEF com
		/// uma string de conexão específica
		/// </summary>
		/// <param name="connectionString">String de conexão</param>
		public LjEtlLojaVendaPromocaoDomainService(String connectionString)
			: this(connectionString, null, null)
		{ }

		/// <summary>
		/// Construtor DomainService que será utilizado para as operações correntes via DomainDataSource, 
		/// permitindo o paging, sorting e filtering suportados pelo MEF e capturar o Header das requisições
		/// </summary>
		/// <param name="headers">Header das mensagens</param>
		public LjEtlLojaVendaPromocaoDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{ }

        /// <summary>
		/// Construtor DomainService genérico
		/// </summary>
		/// <param name="dataContext">ObjectContext que será utilizado pelo DomainService</param>
		/// <param name="headers">Header das mensagens</param>
		public LjEtlLojaVendaPromocaoDomainService(POS9502 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{ }

		/// <summary>
		/// Construtor DomainService genérico com uma string de conexão específica
		/// </summary>
		/// <param name="connectionString">String de conexão</param>
		/// <param name="dataContext">ObjectContext que será utilizado pelo DomainService</param>
		/// <param name="headers">Header das mensagens</param>
		public LjEtlLojaVendaPromocaoDomainService(String connectionString, POS9502 dataContext, Dictionary<string, string> headers)
		{
			// The shorter constructors pass an empty connection string and a null context, so the
			// context is then built lazily with that empty string.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		} 

		#endregion

        /// <summary>
        /// True only while SaveEntities runs; it tells Submit to record a key mapping for every
        /// change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call, and that same instance is returned, so a
        /// later call empties a list a caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the change set after hierarchy adjustment; GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit; it is non-null only
        /// between those two steps.
        /// </summary>
        private TransactionScope transactionScope = null;

        #region CUSTOMIZAÇÃO SAVEENTITIES

        [Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty input returns null, not an empty list, and nothing is submitted.
			if (changeSetEntries.Count == 0)
				return null;

			this._keyMappings.Clear();

			this._controlKeyMapping = true;

			this.Submit(new ChangeSet(changeSetEntries));

			this._controlKeyMapping = false;

			// Entries are added only when the submit had no errors and a transaction scope was
			// opened; otherwise the list stays empty.
			return _keyMappings;
		}

        #endregion CUSTOMIZAÇÃO SAVEENTITIES

        #region BELTARO - AUTO GENERATED
		
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Authorization checks on operations get their services through a provider built
				// from this instance.
				this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaVendaPromocaoServiceProvider(this));
				_isInitialized = true;
			}		
		}
		
		protected override POS9502 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9502(this.connectionString, Headers);
				// Stops long ETL commands from hitting a short timeout.
				this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

		// ------------------------------------------
		// Metodos DE IDataServiceContext
		// ------------------------------------------

        #region IDataServiceContext Members

        ///<summary>
        /// Recupera o ChangeSet corrente
        ///</summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

		[Ignore()]
		public POS9502 GetEDM()
		{
			return this.ObjectContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by its name, so each ChangeOperation name must also exist
			// in DomainOperation; a name with no match makes Enum.Parse throw. The single entry
			// uses id 0.
			var changeSetEntries = new[]{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int x = 0; x < entityChanges.Count; x++)
			{
				// The list index becomes the entry id, which keeps ids unique within the change
				// set.
				changeSetEntries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())));
			}
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore()]
		public void SaveCustomChanges()
		{
			// Writes the changes added through AddCustomChanges outside the Submit pipeline, then
			// marks them as saved.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Returning false here would end Submit before base.Submit runs; as written, every change
		/// set passes.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool update = false;

            // The type-name check leaves out subclasses of LojaVenda. Entries that already carry
            // association data are skipped as well.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(
            	e => 
                    e.Entity is LojaVenda 
                    && e.Entity.GetType().Name == "LojaVenda" 
                    && e.Associations == null
                    && e.OriginalAssociations == null
            ).ToList();

            foreach (ChangeSetEntry entry in entries)
                if (((LojaVenda)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    update = true;

            // When any entity changed the hierarchy, the set is rebuilt from the entries so the
            // new entries are included.
            if (update)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

		public override bool Submit(ChangeSet changeSet)
		{
            bool retorno = false;

			try
			{
                // The adjusted set replaces the argument, so the hooks, base.Submit and the key
                // pass below all see it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
					return false;

				this.OnSavingChanges(changeSet);
                retorno = base.Submit(changeSet);

                // Key refresh and the commit happen only when no entry has errors and
                // PersistChangeSet opened a scope.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
					Object key = null;
					Object originalKey = null;
					String keyProperty = String.Empty;

					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// The first key property is read before RefreshKeys so the temporary
							// value the client sent can still be captured.
							keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							originalKey = changeSetEntry.Entity.GetPropertyValue(keyProperty);
						}

						// Only inserts get keys refreshed; for updates and deletes the recorded
						// real and temporary values are the same.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
							((Entity)changeSetEntry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							key = changeSetEntry.Entity.GetPropertyValue(keyProperty);
							// For example, an inserted LojaVendaPromocao sent with key -1 and
							// refreshed to 42 is recorded with TempValue -1 and RealValue 42.
							this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = key, TempValue = originalKey });
						}
					}

					this.OnTransactedChanges(changeSet);
                    // Commits the transaction; a scope disposed without Complete rolls the work
                    // back.
                    this.transactionScope.Complete();
                }
			}
			catch (Exception ex)
			{
				// The new exception keeps the message and the inner exception of ex, but not ex
				// itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
                // Runs on success and on failure, so the scope never stays open; when Complete was
                // not reached, disposing it rolls back.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
			}

			// Reached only when nothing was thrown, after the transaction has been committed or
			// rolled back.
			this.OnSavedChanges(changeSet);

            return retorno;
		}

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists. ReadCommitted covers the
            // writes that base.PersistChangeSet performs.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, 
				new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            bool retorno = base.PersistChangeSet();

            return retorno;
        }

        #endregion IDataServiceContext Members
        #endregion BELTARO - AUTO GENERATED

        /// <summary>
        /// Read-only entry point that returns the same result as GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroObjectReference = new List<BeltaroEntityReferenceInfo>();

            // All three blocks test the same name, so the LojaVenda name yields three entries,
            // each child naming its parent. Any other name yields an empty list.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda"))
            {
            	beltaroObjectReference.Add(new BeltaroEntityReferenceInfo
            	{
            		ClassName = "LojaVenda",
            		NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao",
            		ParentClassName = null,
            		DisplayName = "LojaVenda",
            		ClearMethodName = "ClearLojaVenda",
            		QueryMethodName = "GetPagedLojaVenda",
            		CountingMethodName = "GetLojaVendaCounting",
            		Properties = typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda).GetFunctionalPoints(false)
            	});
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda"))
            {
            	beltaroObjectReference.Add(new BeltaroEntityReferenceInfo
            	{
            		ClassName = "LojaVendaPromocao",
            		NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao",
            		ParentClassName = "LojaVenda",
            		DisplayName = "LojaVendaPromocao",
            		ClearMethodName = "ClearLojaVendaPromocao",
            		QueryMethodName = "GetPagedLojaVendaPromocao",
            		CountingMethodName = "GetLojaVendaPromocaoCounting",
            		Properties = typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVendaPromocao).GetFunctionalPoints(false)
            	});
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda"))
            {
            	beltaroObjectReference.Add(new BeltaroEntityReferenceInfo
            	{
            		ClassName = "LojaVendaPromocaoCupom",
            		NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao",
            		ParentClassName = "LojaVendaPromocao",
            		DisplayName = "LojaVendaPromocaoCupom",
            		ClearMethodName = "ClearLojaVendaPromocaoCupom",
            		QueryMethodName = "GetPagedLojaVendaPromocaoCupom",
            		CountingMethodName = "GetLojaVendaPromocaoCupomCounting",
            		Properties = typeof(Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVendaPromocaoCupom).GetFunctionalPoints(false)
            	});
            }

            // The list is returned as a string; an unmatched name gives the serialized empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroObjectReference);
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVenda> ClearJsonLojaVenda()
        {
            return this.ClearLojaVenda();
        }

        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVenda> ClearLojaVenda()
        {
            // Builds one blank LojaVenda holding one blank promotion, which holds one blank
            // coupon, as a template of the full hierarchy.
            List<LojaVenda> lojaVenda = new List<LojaVenda>();
            lojaVenda.Add(new LojaVenda());

            List<LojaVendaPromocao> lojaVendaPromocao = new List<LojaVendaPromocao>();
            lojaVendaPromocao.Add(new LojaVendaPromocao());

            List<LojaVendaPromocaoCupom> lojaVendaPromocaoCupom = new List<LojaVendaPromocaoCupom>();
            lojaVendaPromocaoCupom.Add(new LojaVendaPromocaoCupom());

            lojaVendaPromocao[0].LojaVendaPromocaoCupomList = lojaVendaPromocaoCupom;
            lojaVenda[0].LojaVendaPromocaoList = lojaVendaPromocao;

            return lojaVenda;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaPromocao> ClearJsonLojaVendaPromocao()
        {
            return this.ClearLojaVendaPromocao();
        }

        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaPromocao> ClearLojaVendaPromocao()
        {
            // Same template one level down: one blank promotion with a single blank coupon.
            List<LojaVendaPromocao> lojaVendaPromocao = new List<LojaVendaPromocao>();
            lojaVendaPromocao.Add(new LojaVendaPromocao());

            List<LojaVendaPromocaoCupom> lojaVendaPromocaoCupom = new List<LojaVendaPromocaoCupom>();
            lojaVendaPromocaoCupom.Add(new LojaVendaPromocaoCupom());

            lojaVendaPromocao[0].LojaVendaPromocaoCupomList = lojaVendaPromocaoCupom;

            return lojaVendaPromocao;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<LojaVendaPromocaoCupom> ClearJsonLojaVendaPromocaoCupom()
        {
            return this.ClearLojaVendaPromocaoCupom();
        }
            
        [Query(HasSideEffects=true)]
        public IEnumerable<LojaVendaPromocaoCupom> ClearLojaVendaPromocaoCupom()
        {
            // A single blank coupon, since this entity has no child list.
            List<LojaVendaPromocaoCupom> lojaVendaPromocaoCupom = new List<LojaVendaPromocaoCupom>();
            lojaVendaPromocaoCupom.Add(new LojaVendaPromocaoCupom());

            return lojaVendaPromocaoCupom;
        }

        /// <summary>
        /// Returns the same query as GetLojaVenda through a method marked with its own
        /// authorization attributes.
        /// </summary>
        [LojaVendaQueryCustomAuthorization]
        [LojaVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaVenda> GetJsonLojaVenda()
        {
            return this.GetLojaVenda();
        }


    }
}
