/*
 * Exposes an Entity Framework context as a WCF RIA Services domain service for two entity types:
 * their metadata, blank "clear" templates, queries and server-side saves. SaveEntities and both
 * SubmitData overloads wrap entities in a ChangeSet and pass it to the overridden Submit. Submit
 * runs the base pipeline, whose PersistChangeSet override opens a ReadCommitted TransactionScope
 * held in a field. After a successful base submit, Submit refreshes keys of inserted entities, can
 * record temporary-to-real key pairs, and completes the scope; it disposes the scope in every
 * case. Initialize installs a service provider that hands this same service to the authorization
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
  #region Contexto

  // Implementação do domínio baseado no contexto:
  // Nome do contexto: "POS9508"
  // Atributo de Autenticação: Ativo
  [global::System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
  [global::System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewLorveRexEstoqueProdutosDomainService", CodeProcessor=typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
  [global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.LorveRexEstoqueProdutosDomainServiceCustomAuthorization()]
    public partial class LorveRexEstoqueProdutosDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext
    {
      // Necessários para comunicação com o cliente
      private bool _controlKeyMapping = false;
      /// <summary>
      /// Submit fills this list only while _controlKeyMapping is true. SaveEntities clears it and
      /// returns the list itself rather than a copy, so a later SaveEntities call empties a list an
      /// earlier caller still holds.
      /// </summary>
      private List<global::Beltaro.Data.DataKeyMapping> _keyMappings = new List<global::Beltaro.Data.DataKeyMapping>();
      /// <summary>
      /// Comes from the constructor or is created lazily in CreateObjectContext; once set, it is
      /// reused for the life of the service.
      /// </summary>
      private global::Beltaro.POS9508.EDM.POS9508 dataContext;
      private string connectionString;
      /// <summary>
      /// Lets Initialize run its body once, even though each SubmitData call invokes Initialize
      /// again.
      /// </summary>
      private bool _isInitialized = false;
      /// <summary>
      /// Holds the adjusted change set of the latest Submit for GetChangeSet, and keeps it after
      /// Submit returns.
      /// </summary>
      private global::System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet;
      /// <summary>
      /// Non-null only from PersistChangeSet until Submit's finally block disposes it and sets it
      /// back to null.
      /// </summary>
      private global::System.Transactions.TransactionScope transactionScope;
      public bool IsSecure { get; set; }
      public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

      // Construtores da classe
      public LorveRexEstoqueProdutosDomainService() : this("") { }

      public LorveRexEstoqueProdutosDomainService(string connectionString) : this(connectionString, null, null) { }

      public LorveRexEstoqueProdutosDomainService(global::System.Collections.Generic.Dictionary<string, string> headers) : this("", null, headers) { }

      public LorveRexEstoqueProdutosDomainService(global::Beltaro.POS9508.EDM.POS9508 dataContext, global::System.Collections.Generic.Dictionary<string, string> headers) : this("", dataContext, headers) { }

      /// <summary>
      /// Only stores the arguments; no context exists until CreateObjectContext is first called
      /// through ObjectContext.
      /// </summary>
      public LorveRexEstoqueProdutosDomainService(string connectionString, global::Beltaro.POS9508.EDM.POS9508 dataContext, global::System.Collections.Generic.Dictionary<string, string> headers)
      {
        this.connectionString = connectionString;
        this.dataContext = dataContext;
        this.Headers = headers;
      }

      // Métodos necessários para comunicação com o cliente.
      [Ignore]
      public List<global::Beltaro.Data.DataKeyMapping> SaveEntities(global::System.Collections.Generic.List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
      {
        // An empty input returns null, not an empty list, and submits nothing.
        if (changeSetEntries.Count == 0)
        {
          return null;
        }
        _keyMappings.Clear();
        // The flag makes Submit record a key mapping for every entry of this change set.
        _controlKeyMapping = true;
        this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
        _controlKeyMapping = false;
        return _keyMappings;
      }

      public override void Initialize(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context)
      {
        // Prevents base.Initialize from running twice when a caller and SubmitData both initialize
        // the service.
        if (!_isInitialized)
        {
          base.Initialize(context);
          // Authorization attributes can resolve this service through the provider's GetService.
          this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.LorveRexEstoqueProdutosServiceProvider(this));
          _isInitialized = true;
        }
      }

      protected override global::Beltaro.POS9508.EDM.POS9508 CreateObjectContext()
      {
        if (dataContext == null)
        {
          // Runs only when no context was supplied; the command timeout is set to int.MaxValue.
          dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(connectionString, this.Headers) { CommandTimeout = int.MaxValue };
          dataContext.RefreshMetadata();
        }
        return dataContext;
      }

      [Ignore]
      public global::System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
      {
        return currentChangeSet;
      }

      [Ignore]
      public global::Beltaro.POS9508.EDM.POS9508 GetEDM()
      {
        // The base ObjectContext property gets its value from CreateObjectContext, so this returns
        // the injected or lazily built context.
        return this.ObjectContext;
      }

      /// <summary>
      /// Change current entity to apply changes.
      /// </summary>
      [Ignore]
      public void AddCustomChanges(global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation)
      {
        // Applies the change directly to the context with null as the last argument; nothing is
        // saved until SaveChanges runs.
        changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
      }

      [Ignore]
      public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation)
      {
        // Maps ChangeOperation to DomainOperation by name, e.g. ChangeOperation.Insert becomes
        // "Insert" and then DomainOperation.Insert; Enum.Parse throws ArgumentException for a name
        // with no match. The single entry gets id 0.
        global::System.ServiceModel.DomainServices.Server.ChangeSetEntry[] changesets = new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry[] {
          new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString())) };
        // Submit needs an initialized service, so Initialize runs first; the guard makes repeated
        // calls harmless.
        this.Initialize(context);
        this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(changesets));
      }

      [Ignore]
      public void SubmitData(global::System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<global::Beltaro.Data.EntityChange> entityChanges)
      {
        // An empty list returns before Initialize, so nothing is initialized or submitted.
        if (entityChanges.Count == 0)
        {
          return;
        }
        List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> changesets = new List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
        for (int i = 0; i < entityChanges.Count; i++)
        {
          // Each entry id is its list index, so three changes get ids 0, 1 and 2.
          changesets.Add(new global::System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (global::System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(global::System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString())));
        }
        this.Initialize(context);
        this.Submit(new global::System.ServiceModel.DomainServices.Server.ChangeSet(changesets));
      }

      [Ignore]
      public void SaveCustomChanges()
      {
        // Saves through the context directly, outside Submit and its TransactionScope, and accepts
        // changes after the save.
        this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
      }

      // Implementar os eventos essenciais do RIA Services para processar os ChangeSet
      // Este método será chamado antes da inserção, alteração e exclusão acontecerem.
      // Note que quando este método retornar false, a submissão do ChangeSet será cancelada silenciosamente.

      private bool OnValidatingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
        // Returning false here makes Submit return false before base.Submit, with no error raised.
        return true;
      }

      // Este método será chamado após a validação, antes da transação.
      private void OnSavingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
      }

      // Este métod será chamado depois que a transação acabe.
      private void OnSavedChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
      }

      // Este métod será chamado no início da transação, antes da persistência.
      private void OnTransactingChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
      }

      // Este métod será chamado antes que a transação termine.
      private void OnTransactedChanges(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
      }

      /// <summary>
      /// Returns its input unchanged; Submit stores the result in currentChangeSet and uses it for
      /// the rest of the call.
      /// </summary>
      private global::System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
        return changeSet;
      }

      public override bool Submit(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
      {
        bool result = false;

        try
        {

          currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

          if (!(this.OnValidatingChanges(changeSet)))
          {
            return false;
          }

          this.OnSavingChanges(changeSet);
          // The base pipeline validates, runs the domain operations and calls PersistChangeSet,
          // which opens transactionScope.
          result = base.Submit(changeSet);

          // Runs only when the change set has no errors and a scope was opened; otherwise the
          // finally block disposes the scope without Complete, which rolls the transaction back.
          if (!changeSet.HasError && !transactionScope.IsNull())
          {
            object controlKeyValueRealValue = null;
            object controlKeyValueTempValue = null;
            string controlKeyName = string.Empty;
            foreach (global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
              // Se está fazendo mapeamento de chaves, registrar qual era a chave temporária na entidade.
              if (_controlKeyMapping)
              {
                // Uses the first key property of the entity type and reads its temporary value
                // before RefreshKeys. For example, an insert holding key -1 that the database
                // assigns 42 yields TempValue -1 and RealValue 42.
                controlKeyName = entry.Entity.GetType().GetKeyProperties().First();
                controlKeyValueTempValue = entry.Entity.GetPropertyValue(controlKeyName);
              }

              // Verifica se a operação em questão é de inclusão para atualizar as chaves na entidade.
              if ((entry.Entity is global::Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert))
              {
                ((global::Beltaro.Data.Entity)(object)entry.Entity).RefreshKeys();
              }

              // Se está fazendo mapeamento de chaves, registrar qual nova chave real na entidade.
              if (_controlKeyMapping)
              {
                // Non-insert entries also get a mapping, with the key read before and after and no
                // RefreshKeys in between.
                controlKeyValueRealValue = entry.Entity.GetPropertyValue(controlKeyName);
                _keyMappings.Add(new global::Beltaro.Data.DataKeyMapping()
                {
                  EntityTypeName = entry.Entity.GetType().FullName,
                  RealValue = controlKeyValueRealValue,
                  TempValue = controlKeyValueTempValue
                });
              }
            }
            this.OnTransactedChanges(changeSet);
            // Complete must come before Dispose in the finally block, or the transaction is rolled
            // back.
            transactionScope.Complete();
          }
        }
        catch (Exception ex)
        {
          // The new DomainException takes the caught exception's message and that exception's
          // InnerException, not the caught exception itself.
          throw new global::System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
        }
        finally
        {
          // Runs on the early false return and on exceptions too; setting the field to null lets
          // the next Submit start without a scope.
          if (!transactionScope.IsNull())
          {
            transactionScope.Dispose();
            transactionScope = null;
          }
        }

        // Este método será chamado após o término da transação.
        this.OnSavedChanges(changeSet);

        return result;
      }

      protected override bool PersistChangeSet()
      {
        // Required joins any ambient transaction, else creates one; Submit completes and disposes
        // this scope after base.Submit returns.
        transactionScope = new global::System.Transactions.TransactionScope(global::System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

        // Uses the base ChangeSet property, which holds the change set being persisted.
        this.OnTransactingChanges(this.ChangeSet);
        bool result = base.PersistChangeSet();

        return result;
      }

      #region Get metadata meta data

      /// <summary>
      /// Gives the same result as GetMetaData and differs only in being marked free of side
      /// effects.
      /// </summary>
      [Invoke(HasSideEffects = false)]
      public string GetJsonMetaData(string entityName)
      {
        return GetMetaData(entityName);
      }

      [Invoke(HasSideEffects = true)]
      public string GetMetaData(string entityName)
      {
        // One entry is added for each type name that InList matches; when neither matches, an
        // empty list is serialized.
        List<global::Beltaro.Tools.BeltaroEntityReferenceInfo> referenceInfo = new List<global::Beltaro.Tools.BeltaroEntityReferenceInfo>();
        if (entityName.InList("Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos"))
        {
          referenceInfo.Add(new global::Beltaro.Tools.BeltaroEntityReferenceInfo()
          {
            ClassName = "EstoqueProdutos",
            NameSpace = "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos",
            ParentClassName = null,
            DisplayName = "EstoqueProdutos",
            ClearMethodName = "ClearEstoqueProdutos",
            QueryMethodName = "GetPagedEstoqueProdutos",
            CountingMethodName = "GetEstoqueProdutosCounting",
            Properties = global::System.Type.GetType("Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos").GetFunctionalPoints(false)
          });
        }
        if (entityName.InList("Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto"))
        {
          referenceInfo.Add(new global::Beltaro.Tools.BeltaroEntityReferenceInfo()
          {
            ClassName = "WEtlEstoqueProduto",
            NameSpace = "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos",
            ParentClassName = null,
            DisplayName = "WEtlEstoqueProduto",
            ClearMethodName = "ClearWEtlEstoqueProduto",
            QueryMethodName = "GetPagedWEtlEstoqueProduto",
            CountingMethodName = "GetWEtlEstoqueProdutoCounting",
            Properties = global::System.Type.GetType("Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto").GetFunctionalPoints(false)
          });
        }
        // Serializes the whole list to a string for the caller.
        return global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(referenceInfo);
      }

      #endregion Get meta data

      #region Get Methods EstoqueProdutos

      /// <summary>
      /// Returns the same single blank entity as ClearEstoqueProdutos and differs only in the
      /// side-effects flag.
      /// </summary>
      [Query(HasSideEffects = false)]
      public IEnumerable<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos> ClearJsonEstoqueProdutos()
      {
        return ClearEstoqueProdutos();
      }

      /// <summary>
      /// Returns a one-item list holding a new default entity, usable as a blank template.
      /// </summary>
      [Query(HasSideEffects = true)]
      public IEnumerable<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos> ClearEstoqueProdutos()
      {
        return new List<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos>() { new global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos() };
      }

      /// <summary>
      /// Delegates to GetEstoqueProdutos with two authorization attributes applied.
      /// </summary>
      [EstoqueProdutosQueryCustomAuthorizationAuto]
      [Query(HasSideEffects = false)]
      [EstoqueProdutosQueryCustomAuthorization]
      public IQueryable<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos> GetJsonEstoqueProdutos()
      {
        return GetEstoqueProdutos();
      }

      #endregion Get Methods EstoqueProdutos

      #region Get Methods WEtlEstoqueProduto

      /// <summary>
      /// Same as ClearWEtlEstoqueProduto except for the side-effects flag.
      /// </summary>
      [Query(HasSideEffects = false)]
      public IEnumerable<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto> ClearJsonWEtlEstoqueProduto()
      {
        return ClearWEtlEstoqueProduto();
      }

      [Query(HasSideEffects = true)]
      public IEnumerable<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto> ClearWEtlEstoqueProduto()
      {
        // Returns a one-item list with a new default entity as a blank template.
        return new List<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto>() { new global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto() };
      }

      #endregion Get Methods WEtlEstoqueProduto
    }

  // Implementação do provedor de serviços do domínio baseado no contexto:
  // Nome do contexto: "POS9508"
  // Atributo de Autenticação: Ativo
    public class LorveRexEstoqueProdutosServiceProvider : global::System.IServiceProvider
    {
      /// <summary>
      /// The service handed to the authorization context; GetService returns it for requests of its
      /// own type.
      /// </summary>
      private global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.LorveRexEstoqueProdutosDomainService domainService;

      public LorveRexEstoqueProdutosServiceProvider(global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.LorveRexEstoqueProdutosDomainService domainService)
      {
        this.domainService = domainService;
      }

      public object GetService(global::System.Type serviceType)
      {
        // IValidatableObject gets an explicit null, the domain service type gets the stored
        // instance, and any other type also gets null.
        if (serviceType == typeof(global::System.ComponentModel.DataAnnotations.IValidatableObject))
        {
          return null;
        }
        if (serviceType == typeof(global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.LorveRexEstoqueProdutosDomainService))
        {
          return this.domainService;
        }
        return null;
      }
    }
  #endregion
}
