/*
 * Saves a change set inside a database transaction and serves metadata and blank templates for the
 * CtbExcecaoImposto entity tree. Submit adjusts the hierarchy, validates, runs the saving hook and
 * calls base.Submit, which reaches the PersistChangeSet override; that override opens the
 * transactionScope field that Submit later completes and disposes in its finally block. When
 * _controlKeyMapping is set, each entry's key before and after the save is recorded in
 * _keyMappings. GetMetaData describes the root and three child entities, naming each one's Clear,
 * paged query and counting methods, and the Clear methods return blank instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;

			try
			{
				// The adjusted change set is stored in currentChangeSet and reused for every later
				// step, so the hooks and base.Submit all see the same instance.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				// A validation failure returns before base.Submit, so PersistChangeSet never opens
				// a scope and OnSavedChanges is not reached.
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				// base.Submit drives PersistChangeSet below, and that is where transactionScope is
				// created, so the scope exists only after this call.
				result = base.Submit(changeSet);

				// The transaction is completed only when no entry has errors and a scope was
				// opened; otherwise the finally block disposes it uncompleted, which rolls the
				// work back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object _value = null;
					object _tempKey = null;
					string _keyProperty = string.Empty;

					foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// The key is read before RefreshKeys, so _tempKey holds the
							// client-side value; only the first key property is used.
							_keyProperty = item.Entity.GetType().GetKeyProperties().First();
							_tempKey = item.Entity.GetPropertyValue(_keyProperty);
						}

						// Only inserted entries deriving from Entity get RefreshKeys, which
						// reloads their keys after the save.
						if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
						{
							((Entity)item.Entity).RefreshKeys();
						}

						if (_controlKeyMapping)
						{
							_value = item.Entity.GetPropertyValue(_keyProperty);

							// One mapping is added per entry, not only per insert; for entries
							// that were not refreshed, both values come from reading the same
							// property twice.
							_keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = item.Entity.GetType().FullName,
								RealValue = _value,
								TempValue = _tempKey
							});
						}
					}

					// The hook runs while the transaction is still open, so its work commits or
					// rolls back together with the save.
					OnTransactedChanges(changeSet);

					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new exception keeps the message and the inner exception of the caught one,
				// but not the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Clearing the field lets the next Submit on this instance start without a stale
				// scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// This runs only after the scope is gone and only when no exception was thrown and
			// validation passed.
			OnSavedChanges(changeSet);

			return result;
		}

		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists; the field is shared with
			// Submit, which completes and disposes it.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

			// The transacting hook runs inside the new scope, before the base class writes
			// anything.
			OnTransactingChanges(ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}

		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		[Invoke]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();

			// All four checks test the same root name, so the root name yields four entries (root,
			// item, tipo, filtro) and any other name serializes an empty list.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto"))
			{
                references.Add(new BeltaroEntityReferenceInfo() { ClassName = "CtbExcecaoImposto", NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto", ParentClassName = null, DisplayName = "CtbExcecaoImposto", ClearMethodName = "ClearCtbExcecaoImposto", QueryMethodName = "GetPagedCtbExcecaoImposto", CountingMethodName = "GetCtbExcecaoImpostoCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto").GetFunctionalPoints(false) });
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto"))
			{
                references.Add(new BeltaroEntityReferenceInfo() { ClassName = "CtbExcecaoImpostoItem", NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto", ParentClassName = "CtbExcecaoImposto", DisplayName = "CtbExcecaoImpostoItem", ClearMethodName = "ClearCtbExcecaoImpostoItem", QueryMethodName = "GetPagedCtbExcecaoImpostoItem", CountingMethodName = "GetCtbExcecaoImpostoItemCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImpostoItem").GetFunctionalPoints(false) });
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto"))
			{
                references.Add(new BeltaroEntityReferenceInfo() { ClassName = "CtbExcecaoParametrosTipo", NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto", ParentClassName = "CtbExcecaoImposto", DisplayName = "CtbExcecaoParametrosTipo", ClearMethodName = "ClearCtbExcecaoParametrosTipo", QueryMethodName = "GetPagedCtbExcecaoParametrosTipo", CountingMethodName = "GetCtbExcecaoParametrosTipoCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosTipo").GetFunctionalPoints(false) });
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoImposto"))
			{
                references.Add(new BeltaroEntityReferenceInfo() { ClassName = "CtbExcecaoParametrosFiltro", NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto", ParentClassName = "CtbExcecaoImposto", DisplayName = "CtbExcecaoParametrosFiltro", ClearMethodName = "ClearCtbExcecaoParametrosFiltro", QueryMethodName = "GetPagedCtbExcecaoParametrosFiltro", CountingMethodName = "GetCtbExcecaoParametrosFiltroCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto.CtbExcecaoParametrosFiltro").GetFunctionalPoints(false) });
			}

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<CtbExcecaoImposto> ClearJsonCtbExcecaoImposto()
		{
			return ClearCtbExcecaoImposto();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<CtbExcecaoImposto> ClearCtbExcecaoImposto()
		{
			// The root template gets one blank child in each of its three lists, matching the
			// three child references in GetMetaData; the casts work because each list was assigned
			// just before.
			List<CtbExcecaoImposto> _obj = new List<CtbExcecaoImposto>();
			_obj.Add(new CtbExcecaoImposto());
			_obj[0].CtbExcecaoImpostoItemList = new List<CtbExcecaoImpostoItem>();
			((List<CtbExcecaoImpostoItem>)_obj[0].CtbExcecaoImpostoItemList).Add(new CtbExcecaoImpostoItem());
			_obj[0].CtbExcecaoParametrosTipoList = new List<CtbExcecaoParametrosTipo>();
			((List<CtbExcecaoParametrosTipo>)_obj[0].CtbExcecaoParametrosTipoList).Add(new CtbExcecaoParametrosTipo());
			_obj[0].CtbExcecaoParametrosFiltroList = new List<CtbExcecaoParametrosFiltro>();
			((List<CtbExcecaoParametrosFiltro>)_obj[0].CtbExcecaoParametrosFiltroList).Add(new CtbExcecaoParametrosFiltro());

			return _obj;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<CtbExcecaoImpostoItem> ClearJsonCtbExcecaoImpostoItem()
		{
			return ClearCtbExcecaoImpostoItem();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<CtbExcecaoImpostoItem> ClearCtbExcecaoImpostoItem()
		{
			return new List<CtbExcecaoImpostoItem>(){ new CtbExcecaoImpostoItem() };
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<CtbExcecaoParametrosTipo> ClearJsonCtbExcecaoParametrosTipo()
		{
			return ClearCtbExcecaoParametrosTipo();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<CtbExcecaoParametrosTipo> ClearCtbExcecaoParametrosTipo()
		{
			return new List<CtbExcecaoParametrosTipo>(){ new CtbExcecaoParametrosTipo() };
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<CtbExcecaoParametrosFiltro> ClearJsonCtbExcecaoParametrosFiltro()
		{
			return ClearCtbExcecaoParametrosFiltro();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<CtbExcecaoParametrosFiltro> ClearCtbExcecaoParametrosFiltro()
		{
			return new List<CtbExcecaoParametrosFiltro>(){ new CtbExcecaoParametrosFiltro() };
		}

		[CtbExcecaoImpostoQueryCustomAuthorizationAuto]
		[CtbExcecaoImpostoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<CtbExcecaoImposto> GetJsonCtbExcecaoImposto()
		{
			// The two authorization attributes guard this entry point, which returns the same
			// query as GetCtbExcecaoImposto.
			return GetCtbExcecaoImposto();
		}

	}
}
