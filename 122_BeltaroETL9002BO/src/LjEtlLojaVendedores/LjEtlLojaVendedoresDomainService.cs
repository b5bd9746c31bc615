/*
 * Exposes LojaVendedores and WEtlLojaVendedores data as a WCF RIA domain service over the POS9522
 * entity model. Writes enter through SaveEntities or SubmitData, which build ChangeSetEntry lists
 * and call the overridden Submit. The base pipeline calls PersistChangeSet, which opens a
 * ReadCommitted TransactionScope held in a field; Submit then refreshes the keys of inserted
 * entities, completes that scope and disposes it. When SaveEntities sets the key-mapping flag,
 * Submit records each entity's first key value before and after the refresh, so callers can match
 * temporary keys to stored ones. Reads project database rows into entity classes, and GetMetaData
 * returns serialized entity descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	[LjEtlLojaVendedoresDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaVendedoresDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		/// <summary>
		/// While true, Submit appends a temporary-to-real key pair to _keyMappings for every
		/// change-set entry; only SaveEntities sets it.
		/// </summary>
		bool _controlKeyMapping;
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to ExtendedPOS9522 when CreateObjectContext builds the context.
		/// </summary>
		public Dictionary<String, String> Headers { get; set; }

		/// <summary>
		/// Either supplied by a constructor or built on the first CreateObjectContext call, then
		/// reused for the life of the service.
		/// </summary>
		POS9522 dataContext;
		string connectionString;
		
		public LjEtlLojaVendedoresDomainService() : this("", null, null) { }
		public LjEtlLojaVendedoresDomainService(string connectionString) : this(connectionString, null, null) { }
		public LjEtlLojaVendedoresDomainService(Dictionary<String, String> headers) : this("", null, headers) { }
		public LjEtlLojaVendedoresDomainService(POS9522 dataContext, Dictionary<String, String> headers ) : this("", dataContext, headers) { }
		
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// All other constructors chain here, with an empty connection string and null context or
		/// headers as defaults; a non-null dataContext means CreateObjectContext never builds its
		/// own.
		/// </summary>
		public LjEtlLojaVendedoresDomainService(string connectionString, POS9522 dataContext, Dictionary<String, String> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and Submit is not
			// called.
			if (changeSetEntries.Count == 0) return null;	
				
			// Clearing first keeps mappings from an earlier call out of this result; the same list
			// instance is returned and reused by the next call.
			_keyMappings.Clear();
			_controlKeyMapping = true;
			
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			
			return _keyMappings;
		}

		bool _isInitialized = false;
		public override void Initialize(DomainServiceContext context)
		{
			// Stops repeated Initialize calls from rebuilding the authorization context; the
			// SubmitData overloads call base.Initialize directly and so bypass this guard.
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaVendedoresServiceProvider(this));
				_isInitialized = true;
			}
		}
		
		protected override POS9522 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9522(this.connectionString, Headers);
				// Int32.MaxValue seconds means commands issued through this context effectively
				// never time out.
				this.dataContext.CommandTimeout = Int32.MaxValue;
				this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

		#region Personalizações de SERVICES
		/*********************************
		* Atenção: Todo método iniciado com 
		* escopo público será um serviço disponível
		* Use esta seção para criar seus próprio métodos 
		***********************************/

		ChangeSet currentChangeSet;
		
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		[Ignore]
		public POS9522 GetEDM()
		{
			return this.ObjectContext;
		}

		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{	
			// The entity applies itself to the shared ObjectContext; nothing is saved until
			// SaveCustomChanges or a Submit runs.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Enum.Parse maps ChangeOperation to DomainOperation by member name, so it throws when
			// a name has no DomainOperation counterpart.
			var entries = new[]{new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
			base.Initialize(context);
			Submit(new ChangeSet(entries));
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if(entityChanges.Count == 0) return;
			
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			// Entry ids are list indexes; three changes get ids 0, 1 and 2.
			for (int i = 0; i < entityChanges.Count; i++)
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

			base.Initialize(context);
			Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves directly on the ObjectContext, outside Submit's transaction scope, key refresh
			// and hooks.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		#endregion

		#region "Personalização do pipeline do entity framework"
		/*********************************
		* Atenção: sobrepor estes métodos 
		* terá efeito sobre todas consultas.
		*
		***********************************/
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Returning false here makes Submit return false before anything is saved.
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
			return changeSet;
		}

		/// <summary>
		/// Created by PersistChangeSet and completed and disposed by Submit, so it is null outside
		/// a Submit call; still null after base.Submit means nothing was persisted.
		/// </summary>
		TransactionScope transactionScope;
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitted = false;
			try
			{
				// The adjusted change set is both used for saving and kept for GetChangeSet.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet)) return false;
				
				this.OnSavingChanges(changeSet);
				submitted = base.Submit(changeSet);
				Object realKeyValue,tempKeyValue;
				string keyProperty;
				
				// With errors or no scope the block is skipped, and the finally disposes the scope
				// without Complete, which rolls the transaction back.
				if(!changeSet.HasError && !Object.ReferenceEquals(transactionScope, null))
				{
					realKeyValue = null;
					tempKeyValue = null;
					keyProperty = string.Empty;

					foreach (var item in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property is tracked, and it is read before
							// RefreshKeys; a row read as -1 before and 57 after yields TempValue
							// -1 and RealValue 57, while non-inserted entries get equal values.
							keyProperty = item.Entity.GetType().GetKeyProperties().First();
							tempKeyValue = item.Entity.GetPropertyValue(keyProperty);
						}
						
						if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)item.Entity).RefreshKeys();
						
						if (_controlKeyMapping)
						{
							realKeyValue = item.Entity.GetPropertyValue(keyProperty);
							_keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = item.Entity.GetType().FullName,
								RealValue = realKeyValue,
								TempValue = tempKeyValue
							});
						}
					}
					
					this.OnTransactedChanges(changeSet);
					// Commits only after every key refresh and the transacted hook have succeeded.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any exception is rethrown as a DomainException carrying the original message and
				// the original's inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing here and clearing the field lets the next Submit start without a stale
				// scope.
				if (!Object.ReferenceEquals(transactionScope, null))
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Reached only when no exception escaped and validation passed.
			this.OnSavedChanges(changeSet);
			return submitted;
		}
		
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction when one exists and otherwise starts a new
			// ReadCommitted transaction around the whole persist.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
			
			this.OnTransactingChanges(this.ChangeSet);
			var persisted = base.PersistChangeSet();
			
			return persisted;
		}

		#endregion

		#region Busca MetaDados
		/// <summary>
		/// The Json variants differ from their targets only by HasSideEffects = false, which lets
		/// clients call them with HTTP GET; the result is the same.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return this.GetMetaData(entityName);
		}

		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			//Carrega FunctionalPoints por Tela Dinamica
			var result = new List<BeltaroEntityReferenceInfo>();
			// InList compares against the type's full name; a name matching neither type yields an
			// empty list, which is still serialized and returned.
			if (entityName.InList(typeof(LojaVendedores).FullName))
			{result.Add(new BeltaroEntityReferenceInfo()
			{
			ClassName = "LojaVendedores",
			NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendedores",
			ParentClassName = null,
			DisplayName = "LojaVendedores",
			ClearMethodName = "ClearLojaVendedores",
			QueryMethodName = "GetPagedLojaVendedores",
			CountingMethodName = "GetLojaVendedoresCounting",
			Properties = typeof(LojaVendedores).GetFunctionalPoints()
});}

			if (entityName.InList(typeof(WEtlLojaVendedores).FullName))
			{result.Add(new BeltaroEntityReferenceInfo()
			{
			ClassName = "WEtlLojaVendedores",
			NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendedores",
			ParentClassName = null,
			DisplayName = "WEtlLojaVendedores",
			ClearMethodName = "ClearWEtlLojaVendedores",
			QueryMethodName = "GetPagedWEtlLojaVendedores",
			CountingMethodName = "GetWEtlLojaVendedoresCounting",
			Properties = typeof(WEtlLojaVendedores).GetFunctionalPoints()
});}

			// The list is serialized to a string, so callers receive text rather than objects.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}
		#endregion Busca MetaDados
		
		#region LojaVendedores

		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaVendedores> ClearJsonLojaVendedores()
		{
			return this.ClearLojaVendedores();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaVendedores> ClearLojaVendedores()
		{
			var list = new List<LojaVendedores>();
			// Returns a one-element list holding a single default-constructed instance.
			list.Add(new LojaVendedores());
			return list;
		}


		
		[Query(HasSideEffects = false)]
		public IEnumerable<WEtlLojaVendedores> ClearJsonWEtlLojaVendedores()
		{
			return this.ClearWEtlLojaVendedores();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<WEtlLojaVendedores> ClearWEtlLojaVendedores()
		{
			var list = new List<WEtlLojaVendedores>();
			list.Add(new WEtlLojaVendedores());
			return list;
		}


		
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorization]
		public IQueryable<LojaVendedores> GetJsonLojaVendedores()
		{
			return this.GetLojaVendedores();
		}

		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization]
		public IQueryable<LojaVendedores> GetLojaVendedores()
		{
		 // The projection stays a deferred IQueryable, so filters and paging added by the client
		 // are composed into the database query; Senha is always String.Empty, so the stored
		 // password column is never read, and CodigoFilial comes from CODIGO_FILIAL_FK.
		 return this.ObjectContext.LOJA_VENDEDORES.Select(entity0 => new LojaVendedores{AcessoGerencial = entity0.ACESSO_GERENCIAL, Cep = entity0.CEP, Checksum = entity0.CHECKSUM, Cidade = entity0.CIDADE, CodigoFilial = entity0.CODIGO_FILIAL_FK, Comissao = entity0.COMISSAO, ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE, Complemento = entity0.COMPLEMENTO, Cpf = entity0.CPF, DataAtivacao = entity0.DATA_ATIVACAO, DataDesativacao = entity0.DATA_DESATIVACAO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescCargo = entity0.DESC_CARGO, Endereco = entity0.ENDERECO, Gerente = entity0.GERENTE, IdPerfil = entity0.ID_PERFIL, NomeVendedor = entity0.NOME_VENDEDOR, OperaCaixa = entity0.OPERA_CAIXA, Rg = entity0.RG, Senha = String.Empty, Telefone = entity0.TELEFONE, Uf = entity0.UF, Vendedor = entity0.VENDEDOR, VendedorApelido = entity0.VENDEDOR_APELIDO}
		);

		}

		[LojaVendedoresQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaVendedores> GetJsonLojaVendedoresNoAssociations()
		{
			return this.GetLojaVendedoresNoAssociations();
		}

		#endregion LojaVendedores
	}
}
